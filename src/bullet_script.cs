/*
 * Turns a 2D trigger contact into a hit. OnTriggerEnter2D first computes a damage value from the
 * selected character's level, item upgrade, boss count and global multipliers, all read from
 * static fields on game_manager. It then checks the name of the object touched, writes the hit
 * effect's position into static fields on hit_effect_script, and asks the referenced
 * hit_effect_script instance to show it. Boss objects also start the boss_hit_img coroutine and
 * show a damage number through hit_damage_script. Zombie objects get their static hit flag raised
 * on zombie_script and the damage added to their stored total. OnTriggerExit2D lowers every zombie
 * hit flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class bullet_script : MonoBehaviour
{
    /// <summary>
    /// Instance whose boss_hit_img coroutine is started by this component on each boss hit, so
    /// Unity ties that coroutine's lifetime to this component rather than to the boss.
    /// </summary>
    public boss_script boss_boss_script;
    public zombie_script zombie_zombie_script;

    /// <summary>
    /// These instances draw the damage number and the hit effect, and get their inputs through
    /// static fields rather than parameters, so those fields must be written before each view call.
    /// </summary>
    public hit_damage_script hit_damage_num_hit_damage_script;
    public hit_effect_script hit_effect_hit_effect_script;

    /// <summary>
    /// Scratch values that are overwritten at the start of each trigger enter for any selection
    /// that reaches the damage formula.
    /// </summary>
    private int damage;
    private int player_damage;
    private float player_item_damage;

    /// <summary>
    /// Random offsets for the hit effect. The first pair spreads effects widely over a boss and the
    /// _2 pair keeps them close around a zombie.
    /// </summary>
    private int ran_hit_x;
    private int ran_hit_y;
    private int ran_hit_x_2;
    private int ran_hit_y_2;

    /// <summary>
    /// Builds damage in fixed stages: a per-character level curve, a boss-count bonus, an item
    /// multiplier, two reward multipliers and an integer gift factor. Each float stage is rounded
    /// to an int before the next one is applied.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {
        // Every branch runs the same pipeline and differs only in its level curve and the
        // game_manager fields it reads.
        if (game_manager.player_select == 0)
        {
            // Worked example for selection 0: level 10 gives 10*10*0.4+0.2 = 40.2, which rounds to
            // 40.
            player_damage = Mathf.RoundToInt(game_manager.player_level * game_manager.player_level * 0.4f + 0.2f);
            // Item multiplier is the item's base value plus 0.05 for each upgrade level above 1,
            // so a base of 1 at level 3 gives 1.1.
            player_item_damage = game_manager.item_player_damage + (game_manager.item_player_damage_level-1) * 0.05f;
            // Each boss adds 10% of the base plus a flat 0.3 before the item multiplier is
            // applied, so a base of 40 with 2 bosses and a multiplier of 1.0 gives 40+8+0.6 =
            // 48.6, which rounds to 49.
            damage = Mathf.RoundToInt((player_damage + player_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * player_item_damage);
            // Rounding after each multiplier, instead of once at the end, lets small values drift.
            // With both reward multipliers at 1.0 the 49 passes through unchanged.
            damage = Mathf.RoundToInt(damage * game_manager.reward_all_damage);
            damage = Mathf.RoundToInt(damage * game_manager.reward_dna_plus);
            // Plain integer product with no rounding: a gift_damage of 2 turns 49 into 98, and 0
            // turns any damage into 0.
            damage = damage * game_manager.gift_damage;
        }else if(game_manager.player_select == 1)
        {          
            // Friend 1 curve adds the level itself, so level 10 gives 50+10 = 60.
            player_damage = Mathf.RoundToInt(game_manager.friend_1_level * game_manager.friend_1_level * 0.5f +  game_manager.friend_1_level);
            player_item_damage = game_manager.item_friend_1_damage + (game_manager.item_friend_1_damage_level-1) * 0.05f;
            damage = Mathf.RoundToInt((player_damage + player_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * player_item_damage);
            damage = Mathf.RoundToInt(damage * game_manager.reward_all_damage);
            damage = Mathf.RoundToInt(damage * game_manager.reward_dna_plus);
            damage = damage * game_manager.gift_damage;
        }
        else if (game_manager.player_select == 2)
        {
            // Friend 2 curve: level 10 gives 30+10 = 40.
            player_damage = Mathf.RoundToInt(game_manager.friend_2_level * game_manager.friend_2_level * 0.3f + game_manager.friend_2_level);
            player_item_damage = game_manager.item_friend_2_damage + (game_manager.item_friend_2_damage_level-1) * 0.05f;
            damage = Mathf.RoundToInt((player_damage + player_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * player_item_damage);
            damage = Mathf.RoundToInt(damage * game_manager.reward_all_damage);
            damage = Mathf.RoundToInt(damage * game_manager.reward_dna_plus);
            damage = damage * game_manager.gift_damage;
        }
        else if (game_manager.player_select == 5)
        {
            // Friend 5 curve weighs both terms more heavily, so level 10 gives 70+50 = 120.
            player_damage = Mathf.RoundToInt(game_manager.friend_5_level * game_manager.friend_5_level * 0.7f + game_manager.friend_5_level * 5);
            player_item_damage = game_manager.item_friend_5_damage + (game_manager.item_friend_5_damage_level - 1) * 0.05f;
            damage = Mathf.RoundToInt((player_damage + player_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * player_item_damage);
            damage = Mathf.RoundToInt(damage * game_manager.reward_all_damage);
            damage = Mathf.RoundToInt(damage * game_manager.reward_dna_plus);
            damage = damage * game_manager.gift_damage;
        }
        else if (game_manager.player_select == 6)
        {
            // Same curve as selection 2, read from the friend_6 fields.
            player_damage = Mathf.RoundToInt(game_manager.friend_6_level * game_manager.friend_6_level * 0.3f + game_manager.friend_6_level);
            player_item_damage = game_manager.item_friend_6_damage + (game_manager.item_friend_6_damage_level - 1) * 0.05f;
            damage = Mathf.RoundToInt((player_damage + player_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * player_item_damage);
            damage = Mathf.RoundToInt(damage * game_manager.reward_all_damage);
            damage = Mathf.RoundToInt(damage * game_manager.reward_dna_plus);
            damage = damage * game_manager.gift_damage;
        }
        else if (game_manager.player_select == 9)
        {
            // Same curve as selection 0, read from the friend_9 fields.
            player_damage = Mathf.RoundToInt(game_manager.friend_9_level * game_manager.friend_9_level * 0.4f + 0.2f);
            player_item_damage = game_manager.item_friend_9_damage + (game_manager.item_friend_9_damage_level - 1) * 0.05f;
            damage = Mathf.RoundToInt((player_damage + player_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * player_item_damage);
            damage = Mathf.RoundToInt(damage * game_manager.reward_all_damage);
            damage = Mathf.RoundToInt(damage * game_manager.reward_dna_plus);
            damage = damage * game_manager.gift_damage;
        }
        else
        {
            // Any other selection value leaves here without an effect, a damage number or zombie
            // damage, so only 0, 1, 2, 5, 6 and 9 register hits.
            return;
        }

        // Integer Random.Range excludes its upper bound, so x runs from 50 to 169 and y from -200
        // to 99. Both pairs are drawn before the target is known: boss hits use this pair and
        // zombie hits use the next.
        ran_hit_x = Random.Range(50, 170);
        ran_hit_y = Random.Range(-200, 100);

        // Gives x from 60 to 69 and y from -40 to 39.
        ran_hit_x_2 = Random.Range(60, 70);
        ran_hit_y_2 = Random.Range(-40, 40);


            // Matches the exact GameObject name against the five boss names. This check is
            // separate from the zombie chain below, but the names are disjoint, so at most one of
            // them runs per contact.
            if (col.gameObject.name == "boss_set_1" || col.gameObject.name == "boss_set_2" || col.gameObject.name == "boss_set_3" || col.gameObject.name == "boss_set_4" || col.gameObject.name == "boss_set_5")
            {
            // From boss_set_now 4 upward the effect is shifted further right and not raised. With
            // the boss at x=0 and ran_hit_x=100, x is 400 here versus 250 in the else branch.
            if (boss_script.boss_set_now >= 4)
            {
                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + 300f + ran_hit_x;            
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + ran_hit_y;
                
            }
            else
            {                
                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + 150f + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + 50f + ran_hit_y;
            }
                // The effect is placed 1 unit lower on z than the boss, whereas zombie hits keep
                // the zombie's own z.
                hit_effect_script.hit_effect_pos_z = col.gameObject.transform.position.z - 1f;
                // All three static position fields must already be written here, because
                // hit_effect_view takes no arguments.
                hit_effect_hit_effect_script.hit_effect_view();
                StartCoroutine(boss_boss_script.boss_hit_img());

                // Only boss hits show a damage number. The static damage_count must be set before
                // hit_damage_view reads it.
                hit_damage_script.damage_count = damage;
                hit_damage_num_hit_damage_script.hit_damage_view();
            }

            // Each zombie branch raises that zombie's static hit flag and adds damage onto the
            // stored total rather than replacing it. It then places a close-range effect at the
            // zombie's own z.
            if (col.gameObject.name == "zombie_1_1")
            {
                zombie_script.zombie_1_1_hit_bool = true;
                zombie_script.zombie_1_1_hit_damage = zombie_script.zombie_1_1_hit_damage + damage;

                // Uses the narrow _2 offsets, so a zombie at (0,0) gets an effect between x 60 and
                // 69 and y -40 and 39.
                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + ran_hit_x_2;
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + ran_hit_y_2;
                hit_effect_script.hit_effect_pos_z = col.gameObject.transform.position.z;
                hit_effect_hit_effect_script.hit_effect_view();
            }
            else if (col.gameObject.name == "zombie_1_2")
            {
                zombie_script.zombie_1_2_hit_bool = true;
                zombie_script.zombie_1_2_hit_damage = zombie_script.zombie_1_2_hit_damage + damage;

                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + ran_hit_x_2;
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + ran_hit_y_2;
                hit_effect_script.hit_effect_pos_z = col.gameObject.transform.position.z;
                hit_effect_hit_effect_script.hit_effect_view();
            }
            else if (col.gameObject.name == "zombie_2_1")
            {
                zombie_script.zombie_2_1_hit_bool = true;
                zombie_script.zombie_2_1_hit_damage = zombie_script.zombie_2_1_hit_damage + damage;

                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + ran_hit_x_2;
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + ran_hit_y_2;
                hit_effect_script.hit_effect_pos_z = col.gameObject.transform.position.z;
                hit_effect_hit_effect_script.hit_effect_view();
            }
            else if (col.gameObject.name == "zombie_2_2")
            {
                zombie_script.zombie_2_2_hit_bool = true;
                zombie_script.zombie_2_2_hit_damage = zombie_script.zombie_2_2_hit_damage + damage;

                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + ran_hit_x_2;
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + ran_hit_y_2;
                hit_effect_script.hit_effect_pos_z = col.gameObject.transform.position.z;
                hit_effect_hit_effect_script.hit_effect_view();
            }
            else if (col.gameObject.name == "zombie_3_1")
            {
                zombie_script.zombie_3_1_hit_bool = true;
                zombie_script.zombie_3_1_hit_damage = zombie_script.zombie_3_1_hit_damage + damage;

                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + ran_hit_x_2;
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + ran_hit_y_2;
                hit_effect_script.hit_effect_pos_z = col.gameObject.transform.position.z;
                hit_effect_hit_effect_script.hit_effect_view();
            }
            else if (col.gameObject.name == "zombie_3_2")
            {
                zombie_script.zombie_3_2_hit_bool = true;
                zombie_script.zombie_3_2_hit_damage = zombie_script.zombie_3_2_hit_damage + damage;

                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + ran_hit_x_2;
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + ran_hit_y_2;
                hit_effect_script.hit_effect_pos_z = col.gameObject.transform.position.z;
                hit_effect_hit_effect_script.hit_effect_view();
            }
            else if (col.gameObject.name == "zombie_4_1")
            {
                zombie_script.zombie_4_1_hit_bool = true;
                zombie_script.zombie_4_1_hit_damage = zombie_script.zombie_4_1_hit_damage + damage;

                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + ran_hit_x_2;
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + ran_hit_y_2;
                hit_effect_script.hit_effect_pos_z = col.gameObject.transform.position.z;
                hit_effect_hit_effect_script.hit_effect_view();
            }
            else if (col.gameObject.name == "zombie_4_2")
            {
                zombie_script.zombie_4_2_hit_bool = true;
                zombie_script.zombie_4_2_hit_damage = zombie_script.zombie_4_2_hit_damage + damage;

                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + ran_hit_x_2;
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + ran_hit_y_2;
                hit_effect_script.hit_effect_pos_z = col.gameObject.transform.position.z;
                hit_effect_hit_effect_script.hit_effect_view();
            }
            else if (col.gameObject.name == "zombie_5_1")
            {
                zombie_script.zombie_5_1_hit_bool = true;
                zombie_script.zombie_5_1_hit_damage = zombie_script.zombie_5_1_hit_damage + damage;

                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + ran_hit_x_2;
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + ran_hit_y_2;
                hit_effect_script.hit_effect_pos_z = col.gameObject.transform.position.z;
                hit_effect_hit_effect_script.hit_effect_view();
            }
            else if (col.gameObject.name == "zombie_5_2")
            {
                // Last of the ten zombie names. A name that matches neither a boss nor a zombie
                // produces nothing beyond the damage calculation and random draws already done.
                zombie_script.zombie_5_2_hit_bool = true;
                zombie_script.zombie_5_2_hit_damage = zombie_script.zombie_5_2_hit_damage + damage;

                hit_effect_script.hit_effect_pos_x = col.gameObject.transform.position.x + ran_hit_x_2;
                hit_effect_script.hit_effect_pos_y = col.gameObject.transform.position.y + ran_hit_y_2;
                hit_effect_script.hit_effect_pos_z = col.gameObject.transform.position.z;
                hit_effect_hit_effect_script.hit_effect_view();
            }
        
    }

    /// <summary>
    /// Any object leaving the trigger clears all ten zombie hit flags at once, not just the flag of
    /// the departing collider. A flag raised by one zombie is therefore lowered when any other
    /// object exits.
    /// </summary>
    void OnTriggerExit2D(Collider2D col)
    {

        zombie_script.zombie_1_1_hit_bool = false;
        zombie_script.zombie_1_2_hit_bool = false;
        zombie_script.zombie_2_1_hit_bool = false;
        zombie_script.zombie_2_2_hit_bool = false;
        zombie_script.zombie_3_1_hit_bool = false;
        zombie_script.zombie_3_2_hit_bool = false;
        zombie_script.zombie_4_1_hit_bool = false;
        zombie_script.zombie_4_2_hit_bool = false;
        zombie_script.zombie_5_1_hit_bool = false;
        zombie_script.zombie_5_2_hit_bool = false;

    }

}

/*
 * Each time this rocket's trigger touches another collider, it works out a damage value and sends
 * it to a target chosen by that collider's object name. The amount is built from friend_3_level,
 * the item bonus, boss_count and several game_manager multipliers. For the five boss names it is
 * shown on a hit-number display; for the ten zombie names it is added to a static damage total on
 * zombie_script. Leaving a trigger clears every zombie hit flag.
 */
using UnityEngine;

public class friend_3_roket : MonoBehaviour {

    public boss_script boss_boss_script;
    public zombie_script zombie_zombie_script;
    public hit_damage_script_f_3 hit_damage_num_hit_damage_script_f_3;
    public hit_damage_script hit_damage_num_hit_damage_script;
    private int friend_3_damage;
  
    private int real_damage_friend_3;
    private float friend_3_item_damage;

 
    void OnTriggerEnter2D (Collider2D col)
    {
        // Base damage is level squared plus ten times level. For example, level 2 gives 4 + 20 =
        // 24. It is recomputed on every contact, so a level change counts from the next hit.
        friend_3_damage = (int)Mathf.Round(game_manager.friend_3_level * game_manager.friend_3_level + game_manager.friend_3_level * 10);

        // The item multiplier is the item's base value plus 0.05 per item level above 1. For
        // example, base 1.0 at item level 3 gives 1.1.
        friend_3_item_damage = game_manager.item_friend_3_damage + (game_manager.item_friend_3_damage_level - 1) * 0.05f;

       
        // Each unit of boss_count adds 10% of base damage plus a flat 0.3, and the item multiplier
        // is applied after that. For example, base 24 with boss_count 2 and multiplier 1.1 gives
        // (24 + 4.8 + 0.6) * 1.1 = 32.34, which rounds to 32.
        real_damage_friend_3 = (int)Mathf.Round((friend_3_damage + (friend_3_damage * game_manager.boss_count) * 0.1f + (game_manager.boss_count * 0.3f)) * friend_3_item_damage);
        // The two reward multipliers are applied and rounded one at a time, so rounding happens
        // after each step. Mathf.Round sends exact halves to the even integer.
        real_damage_friend_3 = (int)Mathf.Round(real_damage_friend_3 * game_manager.reward_all_damage);
        real_damage_friend_3 = (int)Mathf.Round(real_damage_friend_3 * game_manager.reward_dna_plus);

        // gift_damage is an integer factor applied last, so this step needs no rounding.
        real_damage_friend_3 = real_damage_friend_3 * game_manager.gift_damage;


        // The same damage value is shared by all five boss object names.
        if (col.gameObject.name == "boss_set_1" || col.gameObject.name == "boss_set_2" || col.gameObject.name == "boss_set_3" || col.gameObject.name == "boss_set_4" || col.gameObject.name == "boss_set_5")
        {
            StartCoroutine(boss_boss_script.boss_hit_img());
            // When selection 3 is active, the number goes to the shared display; otherwise it goes
            // to this friend's own display. damage_count is static, so it must be set before
            // hit_damage_view reads it.
            if (game_manager.player_select == 3)
            {
                hit_damage_script.damage_count = real_damage_friend_3;
                hit_damage_num_hit_damage_script.hit_damage_view();
               
            }
            else
            {
                hit_damage_script_f_3.damage_count = real_damage_friend_3;
                hit_damage_num_hit_damage_script_f_3.hit_damage_view();
              
            }
        }

        // The names are distinct, so at most one zombie branch runs. A collider with any other
        // name still runs the calculation above but gets nothing.
        if (col.gameObject.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_3;
           
        }
        if (col.gameObject.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_3;
         
        }
        if (col.gameObject.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_3;
            
        }
        if (col.gameObject.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_3;
           
        }
        if (col.gameObject.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_3;
           
        }
        if (col.gameObject.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_3;
            
        }
        if (col.gameObject.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_3;
          
        }
        if (col.gameObject.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_3;
           
        }
        if (col.gameObject.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_3;
         
        }
        if (col.gameObject.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_3;
           
        }
    }

    /// <summary>
    /// Runs when any collider leaves and resets all ten zombie hit flags, not only the flag for the
    /// collider that left.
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

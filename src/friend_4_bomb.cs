/*
 * Each time this bomb's trigger touches another collider, it computes a damage value and routes it
 * by the collider's object name. The formula uses friend_4_level, item bonuses, boss_count and
 * game_manager multipliers. For a boss, the value goes to a hit-number display chosen by which
 * character is selected. For a named zombie, it is added to that zombie's static damage total on
 * zombie_script. When a collider leaves, every zombie hit flag is cleared.
 */
using UnityEngine;

public class friend_4_bomb : MonoBehaviour {

    public boss_script boss_boss_script;

    public zombie_script zombie_zombie_script;

    public hit_damage_script_f_4 hit_damage_num_hit_damage_script_f_4;

    public hit_damage_script hit_damage_num_hit_damage_script;
    private int friend_4_damage;

    private int real_damage_friend_4;
    private float friend_4_item_damage;
   
   
    void OnTriggerEnter2D (Collider2D col)
    {
        // The base uses 0.8 times level squared plus five times level. For example, level 2 gives
        // 3.2 + 10 = 13.2, which rounds to 13. Level 0 gives 0.
        friend_4_damage = (int)Mathf.Round(game_manager.friend_4_level * game_manager.friend_4_level * 0.8f + game_manager.friend_4_level * 5);

        // The item level adds 0.05 per level above 1, so item level 1 leaves the item's base value
        // unchanged.
        friend_4_item_damage = game_manager.item_friend_4_damage + (game_manager.item_friend_4_damage_level - 1) * 0.05f;

       
        // boss_count scales the base by 10% per unit and adds 0.3 per unit before the item factor.
        // For example, base 13 with boss_count 3 and factor 1.0 gives 13 + 3.9 + 0.9 = 17.8, which
        // rounds to 18.
        real_damage_friend_4 = (int)Mathf.Round((friend_4_damage + (friend_4_damage * game_manager.boss_count) * 0.1f + (game_manager.boss_count * 0.3f)) * friend_4_item_damage);
        // Each reward multiplier is rounded on its own, so small values can round down to 0. For
        // example, 1 * 0.4 gives 0.
        real_damage_friend_4 = (int)Mathf.Round(real_damage_friend_4 * game_manager.reward_all_damage);
        real_damage_friend_4 = (int)Mathf.Round(real_damage_friend_4 * game_manager.reward_dna_plus);

        // The integer gift multiplier comes last and does not change the value's rounding.
        real_damage_friend_4 = real_damage_friend_4 * game_manager.gift_damage;


        // Any of the five boss names takes this branch, and the value is sent only to a hit-number
        // display.
        if (col.gameObject.name == "boss_set_1" || col.gameObject.name == "boss_set_2" || col.gameObject.name == "boss_set_3" || col.gameObject.name == "boss_set_4" || col.gameObject.name == "boss_set_5")
        {
            StartCoroutine(boss_boss_script.boss_hit_img());
            // Selection 4 uses the shared display, and any other selection uses the
            // friend-specific display. The static damage_count must be assigned before the view
            // call reads it.
            if (game_manager.player_select == 4)
            {
                hit_damage_script.damage_count = real_damage_friend_4;
                hit_damage_num_hit_damage_script.hit_damage_view();
               
            }
            else
            {
                hit_damage_script_f_4.damage_count = real_damage_friend_4;
                hit_damage_num_hit_damage_script_f_4.hit_damage_view();
              
            }
        }

        // Each zombie name maps to its own static accumulator. Repeated entries keep adding,
        // because nothing here resets the totals.
        if (col.gameObject.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_4;
           
        }
        if (col.gameObject.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_4;
         
        }
        if (col.gameObject.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_4;
            
        }
        if (col.gameObject.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_4;
           
        }
        if (col.gameObject.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_4;
           
        }
        if (col.gameObject.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_4;
            
        }
        if (col.gameObject.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_4;
          
        }
        if (col.gameObject.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_4;
           
        }
        if (col.gameObject.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_4;
         
        }
        if (col.gameObject.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_4;
           
        }
    }
    /// <summary>
    /// Fires for any collider leaving and clears all ten zombie hit flags together.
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

/*
 * Each time this electric trigger touches a collider named as a zombie, it adds a damage value to
 * that zombie's static total on zombie_script. The value depends only on friend_7_level,
 * boss_count and gift_damage, with no item or reward multipliers. When any collider leaves, all
 * zombie hit flags are cleared. Boss names are not handled.
 */
using UnityEngine;

public class friend_7_elect : MonoBehaviour {
    public zombie_script zombie_zombie_script;
    private int friend_7_damage;
    private int real_damage_friend_7;
   
    void OnTriggerEnter2D(Collider2D col)
    {
        // Base damage is 0.4 times level squared plus 0.2. For example, level 3 gives 3.8, which
        // rounds to 4. Level 1 gives 0.6, which rounds to 1. Level 0 gives 0.2, which rounds to 0.
        friend_7_damage = (int)Mathf.Round(game_manager.friend_7_level * game_manager.friend_7_level * 0.4f + 0.2f);

        // boss_count adds 10% of the base plus 0.3 per unit. For example, base 4 with boss_count 2
        // gives 4 + 0.8 + 0.6 = 5.4, which rounds to 5.
        real_damage_friend_7 = (int)Mathf.Round(friend_7_damage + (friend_7_damage * game_manager.boss_count) * 0.1f + (game_manager.boss_count * 0.3f));

        // The integer gift factor multiplies the rounded value, so a zero base stays zero.
        real_damage_friend_7 = real_damage_friend_7 * game_manager.gift_damage;

        // Only one name can match, so each contact adds to at most one zombie's total.
        if (col.gameObject.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_7;
           
        }
        if (col.gameObject.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_7;
           
        }
        if (col.gameObject.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_7;
            
        }
        if (col.gameObject.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_7;
          
        }
        if (col.gameObject.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_7;
           
        }
        if (col.gameObject.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_7;
           
        }
        if (col.gameObject.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_7;
         
        }
        if (col.gameObject.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_7;
         
        }
        if (col.gameObject.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_7;
           
        }
        if (col.gameObject.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_7;
         
        }
    }
    /// <summary>
    /// Any exit, whatever the collider, resets every zombie hit flag.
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

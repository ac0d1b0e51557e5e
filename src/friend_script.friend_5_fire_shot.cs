/*
 * Fires one automatic shot for the fifth friend. It moves the fire origin to one of three heights
 * and casts a 2D ray to the right. On a hit, it works out a scaled damage value and sends it by
 * collider name, either to the boss damage display or into one zombie's accumulated damage and hit
 * flag. It then places and shows a hit effect through hit_effect_script. The zombie hit flags stay
 * true only for the rest of this call and are cleared after hit_effect_view runs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class friend_script: MonoBehaviour
{
    private void friend_5_fire_shot()
    {
        // Integer Random.Range excludes its upper bound, so the boss offsets fall in 30..169 and
        // -120..49. The zombie offsets used below fall in 30..49 and -50..49.
        ran_hit_x = UnityEngine.Random.Range(30,170);
        ran_hit_y = UnityEngine.Random.Range(-120, 50);
        ran_hit_x_2 = UnityEngine.Random.Range(30, 50);
        ran_hit_y_2 = UnityEngine.Random.Range(-50, 50);
    
        // The roll is 0, 1 or 2, and the chain below turns it into a lane height. For example, 1
        // becomes 100. Because the branches are else-if, the new value is not tested again.
        auto_fire_pos_y = UnityEngine.Random.Range(0, 3);
        if(auto_fire_pos_y==1)
		{
            auto_fire_pos_y = 100;
        }else if (auto_fire_pos_y == 2)
        {
            auto_fire_pos_y = -180;
        }
        else if (auto_fire_pos_y == 0)
        {
            auto_fire_pos_y = -50;
        }

        // Only the y coordinate changes, and x and z keep their current values.
        auto_fire_friend_5_obj.transform.position = new Vector3(auto_fire_friend_5_obj.transform.position.x, auto_fire_pos_y, auto_fire_friend_5_obj.transform.position.z);
        // No distance argument is passed, so the ray length is the overload's default, not
        // anything derived from the 300 factor.
        RaycastHit2D hit = Physics2D.Raycast(auto_fire_friend_5_obj.transform.position, Vector2.right * 300);
        // A miss ends the shot early, with no damage and no effect shown. The random offsets and
        // the new origin height are still kept.
        if (hit.collider == null)
        {
            return;
        }


        // Base damage grows with the square of the friend level. At level 10 it is 10*10*0.7 +
        // 10*5 = 120.
        int friend_5_damage = (int)Mathf.Round(game_manager.friend_5_level * game_manager.friend_5_level * 0.7f + (game_manager.friend_5_level * 5));
        int real_damage_friend_5;
        // Each item level above 1 adds 0.05 to the item multiplier. An item value of 1.0 at level
        // 3 gives 1.1.
        float item_friend_damage = game_manager.item_friend_5_damage + ((game_manager.item_friend_5_damage_level-1) * 0.05f);
        // Each boss in boss_count adds 10% of base damage plus a flat 0.3. With 120 base,
        // boss_count 2 and a 1.1 multiplier: (120 + 24 + 0.6) * 1.1 = 159.06, which rounds to 159.
        real_damage_friend_5 = (int)Mathf.Round((friend_5_damage + (friend_5_damage * game_manager.boss_count * 0.1f) + (game_manager.boss_count * 0.3f)) * item_friend_damage);

        // This step is rounded separately, so fractions from the earlier step do not carry over.
        real_damage_friend_5 = (int)Mathf.Round((real_damage_friend_5 * game_manager.reward_all_damage));


        // This multiply is applied to the already rounded integer.
        real_damage_friend_5 *= game_manager.gift_damage;



        // Boss hits only display the damage number. Nothing is accumulated here.
        if( hit.collider.name == "boss_set_1" || hit.collider.name == "boss_set_2" || hit.collider.name == "boss_set_3" ||
            hit.collider.name == "boss_set_4" || hit.collider.name == "boss_set_5")
		{

            hit_damage_script_f_5.damage_count =  real_damage_friend_5;        
            hit_damage_num_hit_damage_script_f_5.hit_damage_view();

            

            // From boss set 4 onward the effect sits 300 to the right of the collider instead of
            // 150. For example, a roll of 100 puts it at x + 400 rather than x + 250.
            if (boss_script.boss_set_now>=4) {
				hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + 300 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + 50 + ran_hit_y;
			} else{
				hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + 150 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + 50 + ran_hit_y;
			}
                
                // Only boss hits move the effect depth. Zombie hits keep whatever z was last
                // stored.
                hit_effect_script.hit_effect_pos_z = hit.collider.transform.position.z-1;
              
		}



        //좀비1_1정보
        if (hit.collider.name == "zombie_1_1")
        {
            

            // Damage is added to the existing total, so hits build up until something else
            // consumes or resets it.
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_5;
            hit_effect_script.hit_effect_pos_x =hit.collider.transform.position.x+ ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;       
            zombie_script.zombie_1_1_hit_bool = true;
        }

       //좀비1_2정보
       if (hit.collider.name == "zombie_1_2")
        {

            
            zombie_script.zombie_1_2_hit_damage +=  real_damage_friend_5;
            hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;     
            zombie_script.zombie_1_2_hit_bool = true;
        }



        //좀비2_1정보
        if (hit.collider.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage +=  real_damage_friend_5;
            hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
            zombie_script.zombie_2_1_hit_bool = true;
        }

        //좀비2_2정보
        if (hit.collider.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage +=  real_damage_friend_5;
            hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
            zombie_script.zombie_2_2_hit_bool = true;
        }


        //좀비3_1정보
        if (hit.collider.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage +=  real_damage_friend_5;
            hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
            zombie_script.zombie_3_1_hit_bool = true;
        }

        //좀비3_2정보
        if (hit.collider.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage +=  real_damage_friend_5;
            hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
            zombie_script.zombie_3_2_hit_bool = true;
        }


        //좀비4_1정보
        if (hit.collider.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage +=real_damage_friend_5;
            hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
            zombie_script.zombie_4_1_hit_bool = true;
        }

        //좀비4_2정보
        if (hit.collider.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage +=real_damage_friend_5;
            hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
            zombie_script.zombie_4_2_hit_bool = true;
        }


        //좀비5_1정보
        if (hit.collider.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage +=real_damage_friend_5;
            hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
            zombie_script.zombie_5_1_hit_bool = true;
        }

        //좀비5_2정보
        if (hit.collider.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage +=real_damage_friend_5;
            hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
            zombie_script.zombie_5_2_hit_bool = true;
        }


     
        // This runs for any collider that was hit, even one matching no name above. In that case
        // it uses whatever position the effect script already held.
        hit_effect_hit_effect_script.hit_effect_view();


        // All ten flags are cleared, whichever branch ran, so none stays true past this shot.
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

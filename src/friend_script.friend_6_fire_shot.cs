using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class friend_script : MonoBehaviour
{
    // 친구 6 포격 효과
    IEnumerator friend_6_fire_shot()
    {
        // 무작위 데미지
        ran_hit_x = Random.Range(30, 170); // x 위치 효과 난수
        // Int Random.Range excludes its upper bound, so the x jitter is 30 to 169 and the y jitter
        // is -120 to 49. These offsets only move the boss hit effect.
        ran_hit_y = Random.Range(-120, 50);    // y 위치 효과 난수

        // The second jitter pair is used only for zombie hits. It is smaller (x 30 to 49, y -50 to
        // 49) so the effect stays close to the zombie.
        ran_hit_x_2 = Random.Range(30, 50); // x 위치 효과 난수 (데미지 효과 2)
        ran_hit_y_2 = Random.Range(-50, 50);  // y 위치 효과 난수 (데미지 효과 2)
        

        // Each of the three shots waits 0.1 seconds first, so the volley spreads over about 0.3
        // seconds. Game state can change between shots.
        yield return new WaitForSeconds(0.1f); // 0.1초 뒤

        // Only y is set, to the first lane (100). x and z carry over from wherever the fire point
        // already is. The later shots move it to -50 and -180.
        auto_fire_friend_6_obj.transform.position = new Vector3(auto_fire_friend_6_obj.transform.position.x, 100, auto_fire_friend_6_obj.transform.position.z);  // 발사 포인트 위치 이동

        // Physics2D.Raycast treats this vector only as a direction and uses its default unlimited
        // distance. The 300 does not limit the range; the first collider to the right is the hit.
        RaycastHit2D hit_6_1 = Physics2D.Raycast(auto_fire_friend_6_obj.transform.position, Vector2.right * 300f);  // 레이저


        // Base damage is level² × 0.3 + level, rounded. For example, level 10 gives 30 + 10 = 40.
        // This value and the item factor are computed once and reused by all three shots.
        int friend_6_damage = (int)Mathf.Round(game_manager.friend_6_level* game_manager.friend_6_level*0.3f + game_manager.friend_6_level);   // 친구 6 데미지
        // The item factor adds 0.05 per upgrade level above 1. For example, 1.0 at level 3 gives
        // 1.0 + 2 × 0.05 = 1.1.
        float friend_6_item_damage = game_manager.item_friend_6_damage+(game_manager.item_friend_6_damage_level-1)* 0.05f; // 친구 아이템 데미지 강화


        // Each boss beaten adds 10% of base damage plus a flat 0.3, then the item factor is
        // applied. With base 40, boss_count 2 and factor 1.1: (40 + 8 + 0.6) × 1.1 = 53.46, which
        // rounds to 53. Mathf.Round sends an exact .5 to the even integer.
        int real_damage_friend_6_1 = (int)Mathf.Round((friend_6_damage + (friend_6_damage * game_manager.boss_count *0.1f)
            + (game_manager.boss_count * 0.3f))* friend_6_item_damage);   // 친구 6 데미지 (보정치 +) (친구 아이템 보정치 +) * x1 
        // The gift bonus is an integer multiplier applied after rounding. For example, 53 × 2 =
        // 106, so this step never adds a fraction.
        real_damage_friend_6_1 *= game_manager.gift_damage;  // 선물 아이템 데미지 적용


        if (hit_6_1.collider != null) {
        // A boss is recognised only by these exact object names. Renaming a boss object in the
        // scene stops this branch from matching it.
        if (hit_6_1.collider.name == "boss_set_1" || hit_6_1.collider.name == "boss_set_2" || hit_6_1.collider.name == "boss_set_3" || hit_6_1.collider.name == "boss_set_4" || hit_6_1.collider.name == "boss_set_5") // boss라면
        {
            // The boss display gets the damage by assignment, while zombies below accumulate it
            // with +=. A boss hit replaces the shown value instead of adding to it.
            hit_damage_script_f_6.damage_count = real_damage_friend_6_1;  // 보정된 데미지 전달
            hit_damage_num_hit_damage_script_f_6.hit_damage_view();  // 데미지 효과 보내기

            // From boss set 4 up, the effect is pushed 300 to the right instead of 150. The offset
            // is added to the collider's own position.
            if (boss_script.boss_set_now >= 4)  // 4세트 이상이면
            {
                hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + 300 + ran_hit_x;  // x위치 + 난수값
                hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + 50 + ran_hit_y;  // y위치 + 난수값
            }
            else  // 4세트 미만이면
            {
                hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + 150 + ran_hit_x;  // x위치 + 난수값
                hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + 50 + ran_hit_y;  // y위치 + 난수값
            }

            // Only boss hits set z, one unit in front of the collider. Zombie hits leave z at
            // whatever it was last set to.
            hit_effect_script.hit_effect_pos_z = hit_6_1.collider.transform.position.z - 1;  // z위치
        }

        // Each zombie is matched by exact name. Damage piles up in its own field until
        // zombie_script consumes it.
        if (hit_6_1.collider.name == "zombie_1_1") // 좀비 1-1
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_6_1;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;   // y 위치
            // This flag stays true through the later shots' waits. All ten flags are cleared only
            // after the third shot.
            zombie_script.zombie_1_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_1.collider.name == "zombie_1_2") // 좀비 1-2
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_6_1;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_1_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_1.collider.name == "zombie_2_1") // 좀비 2-1
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_6_1;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_2_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_1.collider.name == "zombie_2_2") // 좀비 2-2
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_6_1;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_2_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_1.collider.name == "zombie_3_1") // 좀비 3-1
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_6_1;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_3_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_1.collider.name == "zombie_3_2") // 좀비 3-2
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_6_1;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_3_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_1.collider.name == "zombie_4_1") // 좀비 4-1
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_6_1;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_4_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_1.collider.name == "zombie_4_2") // 좀비 4-2
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_6_1;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_4_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_1.collider.name == "zombie_5_1") // 좀비 5-1
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_6_1;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_5_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_1.collider.name == "zombie_5_2") // 좀비 5-2
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_6_1;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_5_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        // The effect is shown after every shot that hits a collider. It uses whatever position
        // fields hold at this point.
        hit_effect_hit_effect_script.hit_effect_view();  // 데미지 효과 보내기
        }






        /// <소환수 2>

        // 무작위 데미지
        ran_hit_x = Random.Range(30, 170); // x 위치 효과 난수
        // The y jitter is wider here (-150 to 49) than for the first shot.
        ran_hit_y = Random.Range(-150, 50);    // y 위치 효과 난수

        ran_hit_x_2 = Random.Range(30, 50); // x 위치 효과 난수 (데미지 효과 2)
        ran_hit_y_2 = Random.Range(-50, 50);  // y 위치 효과 난수 (데미지 효과 2)


        yield return new WaitForSeconds(0.1f); // 0.1초 뒤

        // This moves the shot to the second lane (y = -50).
        auto_fire_friend_6_obj.transform.position = new Vector3(auto_fire_friend_6_obj.transform.position.x, -50, auto_fire_friend_6_obj.transform.position.z);  // 발사 포인트 위치 이동

        RaycastHit2D hit_6_2 = Physics2D.Raycast(auto_fire_friend_6_obj.transform.position, Vector2.right * 300f);  // 레이저


        // This shot recomputes damage after its wait, so a change to boss_count or gift_damage
        // during the volley applies to it. Level and item upgrades still use the values read
        // before the first shot.
        int real_damage_friend_6_2 = (int)Mathf.Round((friend_6_damage + (friend_6_damage * game_manager.boss_count * 0.1f)
            + (game_manager.boss_count * 0.3f))* friend_6_item_damage);   // 친구 6 데미지 (보정치 +) (친구 아이템 보정치 +) * x1
        real_damage_friend_6_2 *= game_manager.gift_damage;  // 선물 아이템 데미지 적용

        if (hit_6_2.collider != null) {
        if (hit_6_2.collider.name == "boss_set_1" || hit_6_2.collider.name == "boss_set_2" || hit_6_2.collider.name == "boss_set_3" || hit_6_2.collider.name == "boss_set_4" || hit_6_2.collider.name == "boss_set_5") // boss라면
        {
            hit_damage_script_f_6.damage_count = real_damage_friend_6_2;  // 보정된 데미지 전달
            hit_damage_num_hit_damage_script_f_6.hit_damage_view();  // 데미지 효과 보내기

            if (boss_script.boss_set_now >= 4)  // 4세트 이상이면
            {
                hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + 300 + ran_hit_x;  // x위치 + 난수값
                hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + 50 + ran_hit_y;  // y위치 + 난수값
            }
            else  // 4세트 미만이면
            {
                hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + 150 + ran_hit_x;  // x위치 + 난수값
                hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + 50 + ran_hit_y;  // y위치 + 난수값
            }

            hit_effect_script.hit_effect_pos_z = hit_6_2.collider.transform.position.z - 1;  // z위치


        }

        if (hit_6_2.collider.name == "zombie_1_1") // 좀비 1-1
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_6_2;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_1_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_2.collider.name == "zombie_1_2") // 좀비 1-2
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_6_2;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_1_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_2.collider.name == "zombie_2_1") // 좀비 2-1
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_6_2;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_2_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_2.collider.name == "zombie_2_2") // 좀비 2-2
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_6_2;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_2_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_2.collider.name == "zombie_3_1") // 좀비 3-1
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_6_2;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_3_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_2.collider.name == "zombie_3_2") // 좀비 3-2
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_6_2;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_3_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_2.collider.name == "zombie_4_1") // 좀비 4-1
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_6_2;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_4_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_2.collider.name == "zombie_4_2") // 좀비 4-2
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_6_2;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_4_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_2.collider.name == "zombie_5_1") // 좀비 5-1
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_6_2;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_5_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_2.collider.name == "zombie_5_2") // 좀비 5-2
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_6_2;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_5_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        hit_effect_hit_effect_script.hit_effect_view();  // 데미지 효과 보내기
        }













        /// <소환수 3>

        // 무작위 데미지
        ran_hit_x = Random.Range(30, 170); // x 위치 효과 난수
        ran_hit_y = Random.Range(-150, 50);    // y 위치 효과 난수

        ran_hit_x_2 = Random.Range(30, 50); // x 위치 효과 난수 (데미지 효과 2)
        ran_hit_y_2 = Random.Range(-50, 50);  // y 위치 효과 난수 (데미지 효과 2)



        // The third shot follows the same pattern: wait 0.1 seconds, then fire in the third lane.
        yield return new WaitForSeconds(0.1f); // 0.1초 뒤

        // This moves the shot to the third lane (y = -180), the lowest of the three.
        auto_fire_friend_6_obj.transform.position = new Vector3(auto_fire_friend_6_obj.transform.position.x, -180, auto_fire_friend_6_obj.transform.position.z);  // 발사 포인트 위치 이동

        RaycastHit2D hit_6_3 = Physics2D.Raycast(auto_fire_friend_6_obj.transform.position, Vector2.right * 300f);  // 레이저


        // The same formula as the earlier shots, re-read after the third wait.
        int real_damage_friend_6_3 = (int)Mathf.Round((friend_6_damage + (friend_6_damage * game_manager.boss_count * 0.1f)
            + (game_manager.boss_count * 0.3f))* friend_6_item_damage);   // 친구 6 데미지 (보정치 +) (친구 아이템 보정치 +) * x1 
        real_damage_friend_6_3 *= game_manager.gift_damage;  // 선물 아이템 데미지 적용

        if (hit_6_3.collider != null) {
        if (hit_6_3.collider.name == "boss_set_1" || hit_6_3.collider.name == "boss_set_2" || hit_6_3.collider.name == "boss_set_3" || hit_6_3.collider.name == "boss_set_4" || hit_6_3.collider.name == "boss_set_5") // boss라면
        {
            hit_damage_script_f_6.damage_count = real_damage_friend_6_3;  // 보정된 데미지 전달
            hit_damage_num_hit_damage_script_f_6.hit_damage_view();  // 데미지 효과 보내기

            if (boss_script.boss_set_now >= 4)  // 4세트 이상이면
            {
                hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + 300 + ran_hit_x;  // x위치 + 난수값
                hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + 50 + ran_hit_y;  // y위치 + 난수값
            }
            else  // 4세트 미만이면
            {
                hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + 150 + ran_hit_x;  // x위치 + 난수값
                hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + 50 + ran_hit_y;  // y위치 + 난수값
            }

            hit_effect_script.hit_effect_pos_z = hit_6_3.collider.transform.position.z - 1;  // z위치
        }

        if (hit_6_3.collider.name == "zombie_1_1") // 좀비 1-1
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_6_3;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_1_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_3.collider.name == "zombie_1_2") // 좀비 1-2
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_6_3;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_1_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_3.collider.name == "zombie_2_1") // 좀비 2-1
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_6_3;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_2_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_3.collider.name == "zombie_2_2") // 좀비 2-2
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_6_3;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_2_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_3.collider.name == "zombie_3_1") // 좀비 3-1
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_6_3;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_3_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_3.collider.name == "zombie_3_2") // 좀비 3-2
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_6_3;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_3_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_3.collider.name == "zombie_4_1") // 좀비 4-1
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_6_3;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_4_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_3.collider.name == "zombie_4_2") // 좀비 4-2
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_6_3;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_4_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        if (hit_6_3.collider.name == "zombie_5_1") // 좀비 5-1
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_6_3;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_5_1_hit_bool = true;   // 좀비 데미지 표기 On
        }
        if (hit_6_3.collider.name == "zombie_5_2") // 좀비 5-2
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_6_3;  // 데미지 전달
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;   // x 위치
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;   // y 위치
            zombie_script.zombie_5_2_hit_bool = true;   // 좀비 데미지 표기 On
        }

        hit_effect_hit_effect_script.hit_effect_view();  // 데미지 효과 보내기
        }


        // 좀비 데미지 표기 Off
        zombie_script.zombie_1_1_hit_bool = false;
        // All ten display flags are reset together here, whichever zombies were hit, so every hit
        // in the volley shares one On period.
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

/*
 * Fires one shot for friend 9 and handles test buttons that pick the active friend.
 * friend_9_fire_shot moves the firing object to one of three heights and casts a 2D ray to the
 * right. It builds the damage from the friend level, the boss count, the item bonus and the reward
 * and gift multipliers, then routes it by the name of the collider hit. A boss collider gets a
 * floating damage number. A zombie collider adds the damage to that zombie's running total and
 * raises its hit flag. The hit effect is then shown and every zombie hit flag is cleared. The
 * select methods set game_manager.player_select and then call friend_pos_set.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class friend_script : MonoBehaviour{

	private void friend_9_fire_shot() {
		//레이저 위치 변환
		ran_hit_x = UnityEngine.Random.Range(30, 170); //히트위치 보정
		ran_hit_y = UnityEngine.Random.Range(-120, 50);

		// Smaller spread (x 30 to 49, y -50 to 49) used to place the effect on zombie hits.
		ran_hit_x_2 = UnityEngine.Random.Range(30, 50); //히트위치 보정
		ran_hit_y_2 = UnityEngine.Random.Range(-50, 50);


		// Range(0, 3) gives 0, 1 or 2, and the same variable is overwritten with the lane height:
		// 0 becomes -50, 1 becomes 100 and 2 becomes -180.
		auto_fire_pos_y = UnityEngine.Random.Range(0, 3); //히트위치 보정
		if (auto_fire_pos_y == 1) {
			auto_fire_pos_y = 100;
		}
		else if(auto_fire_pos_y == 2){
			auto_fire_pos_y = -180;
		}
		else if (auto_fire_pos_y == 0)
		{
			auto_fire_pos_y = -50;
		}
		// Only y changes; x and z of the firing object are kept.
		auto_fire_friend_9_obj.transform.position = new Vector3(auto_fire_friend_9_obj.transform.position.x, auto_fire_pos_y, auto_fire_friend_9_obj.transform.position.z);


		RaycastHit2D hit = Physics2D.Raycast(auto_fire_friend_9_obj.transform.position, Vector2.right * 300); //레이저 
		// Grows with the square of the level, for example level 1 gives 0.6, rounded to 1, and
		// level 5 gives 10.2, rounded to 10.
		int friend_9_damage = Mathf.RoundToInt(game_manager.friend_9_level * game_manager.friend_9_level * 0.4f + 0.2F); //피격대미지 1 + 랭크증가

		int shot_damage;
		// Adds 0.05 per item level above 1, so an item damage of 1 at level 3 gives 1.1.
		float friend_9_item_damage = game_manager.item_friend_9_damage + (game_manager.item_friend_9_damage_level - 1) * 0.05f;
		// For example, base 10, boss_count 2 and item 1.1 give (10 + 2 + 0.6) * 1.1 = 13.86,
		// rounded to 14.
		shot_damage = Mathf.RoundToInt((friend_9_damage + friend_9_damage * game_manager.boss_count * 0.1f+ game_manager.boss_count * 0.3f)* friend_9_item_damage);

		// The reward multiplier is applied and rounded before the gift multiplier.
		shot_damage = Mathf.RoundToInt(shot_damage * game_manager.reward_all_damage);
		shot_damage *= game_manager.gift_damage;

		// Damage is computed before this check; a miss returns early, so no effect is shown and
		// the flags are left as they were.
		if (hit.collider == null) {
			return;
		}

		// All five boss collider names take the same path, which shows the number but adds nothing
		// to a zombie damage field.
		if ((hit.collider.name) == "boss_set_1"|| (hit.collider.name) == "boss_set_2"|| (hit.collider.name) == "boss_set_3"|| (hit.collider.name) == "boss_set_4"|| (hit.collider.name) == "boss_set_5") {
			hit_damage_script_f_9.damage_count = shot_damage;
			hit_damage_num_hit_damage_script_f_9.hit_damage_view();

			//히트 위치 설정
			if (boss_script.boss_set_now >= 4)
			{
				// From boss set 4 upward the effect sits 300 units right of the collider instead
				// of 150; y is always raised by 50 plus the random offset.
				hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + 300 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y+ 50 + ran_hit_y;
			}
			else
			{
				hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + 150 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y+ 50 + ran_hit_y;
			}

			// One unit lower z than the collider.
			hit_effect_script.hit_effect_pos_z = hit.collider.transform.position.z - 1;
		}

		// Each zombie branch adds to that zombie's accumulated damage rather than replacing it.
		// The names are distinct, so at most one of these ifs runs for a given hit.
		if ((hit.collider.name) == "zombie_1_1"){
			zombie_script.zombie_1_1_hit_damage = zombie_script.zombie_1_1_hit_damage + shot_damage;
			
			hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;

			zombie_script.zombie_1_1_hit_bool = true;
		}
		
		if ((hit.collider.name) == "zombie_1_2"){
			zombie_script.zombie_1_2_hit_damage = zombie_script.zombie_1_2_hit_damage + shot_damage;


			
			hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
			
			zombie_script.zombie_1_2_hit_bool = true;
		}
		//1-2
		if ((hit.collider.name) == "zombie_2_1"){
			zombie_script.zombie_2_1_hit_damage = zombie_script.zombie_2_1_hit_damage + shot_damage;

			
			hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
			
			zombie_script.zombie_2_1_hit_bool = true;
		}
		
		if ((hit.collider.name) == "zombie_2_2"){
			zombie_script.zombie_2_2_hit_damage = zombie_script.zombie_2_2_hit_damage + shot_damage;


			
			hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
			
			zombie_script.zombie_2_2_hit_bool = true;
		}
		//1-3
		if ((hit.collider.name) == "zombie_3_1"){
			zombie_script.zombie_3_1_hit_damage = zombie_script.zombie_3_1_hit_damage + shot_damage;
			
			hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
			
			zombie_script.zombie_3_1_hit_bool = true;
		}
		
		if ((hit.collider.name) == "zombie_3_2"){
			zombie_script.zombie_3_2_hit_damage = zombie_script.zombie_3_2_hit_damage + shot_damage;

			
			hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
			
			zombie_script.zombie_3_2_hit_bool = true;
		}
		//1-4
		if ((hit.collider.name) == "zombie_4_1"){
			zombie_script.zombie_4_1_hit_damage = zombie_script.zombie_4_1_hit_damage + shot_damage;
			
			hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
			
			zombie_script.zombie_4_1_hit_bool = true;
		}
		
		if ((hit.collider.name) == "zombie_4_2"){
			zombie_script.zombie_4_2_hit_damage = zombie_script.zombie_4_2_hit_damage + shot_damage;

			
			hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
			
			zombie_script.zombie_4_2_hit_bool = true;
		}
		//1-5
		if ((hit.collider.name) == "zombie_5_1"){
			zombie_script.zombie_5_1_hit_damage = zombie_script.zombie_5_1_hit_damage + shot_damage;
			
			hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
			
			zombie_script.zombie_5_1_hit_bool = true;
		}
		
		if ((hit.collider.name) == "zombie_5_2"){
			zombie_script.zombie_5_2_hit_damage = zombie_script.zombie_5_2_hit_damage + shot_damage;

			
			hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;
			
			zombie_script.zombie_5_2_hit_bool = true;
		}


		// Runs for any collider hit, even one matching no name, using whatever effect position was
		// set last.
		hit_effect_hit_effect_script.hit_effect_view();


		// All ten flags are cleared at the end of every shot that hits, so a flag stays true only
		// while this call runs.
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
	

	/// <summary>
	/// Selections 0 and 1 need no check. There is no handler for 7.
	/// </summary>
	public void test_f_0_select(){
		//0. 초기값
		game_manager.player_select = 0;
		friend_pos_set();
	}
	public void test_f_1_select(){
		game_manager.player_select = 1;
		friend_pos_set();
	}

	public void test_f_2_select(){
		// From friend 2 on, the selection changes only when that friend's flag is exactly 1;
		// otherwise the call does nothing.
		if (game_manager.friend_2 == 1) {
			game_manager.player_select = 2;
			friend_pos_set();
		}
	}

	public void test_f_3_select(){
		if (game_manager.friend_3 == 1) {
			game_manager.player_select = 3;
			friend_pos_set();
		}
	}

	public void test_f_4_select(){
		if (game_manager.friend_4 == 1) {
			game_manager.player_select = 4;
			friend_pos_set();
		}
	}

	public void test_f_5_select(){
		if (game_manager.friend_5 == 1) {
			game_manager.player_select = 5;
			friend_pos_set();
		}
	}

	public void test_f_6_select(){
		if (game_manager.friend_6 == 1) {
			game_manager.player_select = 6;
			friend_pos_set();
		}
	}
	
	public void test_f_8_select(){
		if (game_manager.friend_8 == 1) {
			game_manager.player_select = 8;
			friend_pos_set();
		}
	}

	/// <summary>
	/// Same ownership check as the others, for the friend whose shot is defined above.
	/// </summary>
	public void test_f_9_select(){
		if (game_manager.friend_9 == 1) {
			game_manager.player_select = 9;
			friend_pos_set();
		}
	}
}

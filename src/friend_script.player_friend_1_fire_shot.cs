/*
 * Fires instant rightward raycast shots and turns each hit into damage on a boss or on one of ten
 * named zombies. player_fire_shot casts once from one of three random heights and scales damage by
 * player level, boss_count, item, reward and gift multipliers. friend_1_fire_shot is a coroutine
 * that casts three times, at heights 100, -50 and -180, with short waits between shots. A boss hit
 * sets and shows a damage number, while a zombie hit adds to that zombie's hit_damage and raises
 * its hit_bool. Each shot positions the shared hit effect before calling hit_effect_view, and each
 * method ends by clearing all ten hit_bool flags.
 */
using UnityEngine;
using System.Collections;

public partial class friend_script : MonoBehaviour {

	/// <summary>
	/// Performs one player shot synchronously: picks a height, casts one ray, applies damage, shows
	/// the effect and clears the zombie flags, all within this single call.
	/// </summary>
	void player_fire_shot (){

		// Integer Random.Range excludes its upper bound, so ran_hit_x is 30..199, ran_hit_y is
		// -80..119, ran_hit_x_2 is 30..49 and ran_hit_y_2 is -50..49. Boss hits use the wide pair
		// of offsets and zombie hits use the narrow pair.
		ran_hit_x = Random.Range (30, 200);
		ran_hit_y = Random.Range (-80, 120);
		ran_hit_x_2 = Random.Range (30, 50);
		ran_hit_y_2 = Random.Range (-50, 50);

		// The roll gives 0, 1 or 2, and the chain below maps it onto the same three heights the
		// friend coroutine uses: 0 gives -50, 1 gives 100 and 2 gives -180. The same field first
		// holds the roll and then the height.
		auto_fire_pos_y = Random.Range (0, 3);

		if (auto_fire_pos_y == 1) {
			auto_fire_pos_y = 100;
		} else if (auto_fire_pos_y == 2) {
			auto_fire_pos_y = -180;
		} else if (auto_fire_pos_y == 0) {
			auto_fire_pos_y = -50;
		}

		// Only the emitter's y is moved. Its x and z stay as they are, so the ray always starts
		// from the same column.
		auto_fire_player_obj.transform.position = new Vector3(auto_fire_player_obj.transform.position.x, auto_fire_pos_y , auto_fire_player_obj.transform.position.z);
		// Set on every player shot, before the cast and whether or not anything is hit.
		player_ctr.player_motion_bool = true;

		// The ray is cast to the right from the moved emitter, and only the first collider it
		// meets is handled below.
		RaycastHit2D hit_player = Physics2D.Raycast(auto_fire_player_obj.transform.position, Vector2.right * 400);
		// The base damage grows with the square of the level. For example, level 5 gives
		// 25*0.4+0.2 = 10.2, which rounds to 10, and level 1 gives 0.6, which rounds to 1.
		int player_damage =(int)Mathf.Round(game_manager.player_level * game_manager.player_level * 0.4f + 0.2f);
		int real_damage=0;

		// The item multiplier rises by 0.05 per item level above 1. For example, a base of 1 at
		// level 3 gives 1 + 2*0.05 = 1.1.
		float player_item_damage =game_manager.item_player_damage + (game_manager.item_player_damage_level-1)*0.05f;

		// Each boss_count adds 10% of the base plus a flat 0.3 before the item multiplier applies.
		// For example, base 10 with boss_count 2 gives (10 + 2 + 0.6) * 1.1 = 13.86, which rounds
		// to 14.
		real_damage = (int)Mathf.Round((player_damage + player_damage * game_manager.boss_count * 0.1f +game_manager.boss_count*0.3f)* player_item_damage);
		// The reward multiplier is applied after the first rounding, so the value is rounded
		// twice. For example, 14 * 1.5 = 21.
		real_damage = (int)Mathf.Round (real_damage * game_manager.reward_all_damage);

		// The int compound assignment only compiles if gift_damage converts implicitly to int. The
		// gift multiplier therefore scales the already rounded integer with no further rounding.
		real_damage *= game_manager.gift_damage;
		// A miss skips all damage handling, but the effect view and the flag clearing below still
		// run.
		if (hit_player.collider != null) {

		// Boss colliders are told apart by GameObject name, so renaming a boss object in the scene
		// silently stops it from taking these hits.
		if (hit_player.collider.name == "boss_set_1" 
			|| hit_player.collider.name == "boss_set_2" 
			|| hit_player.collider.name == "boss_set_3" 
			|| hit_player.collider.name == "boss_set_4" 
			|| hit_player.collider.name == "boss_set_5") {

			// On a boss hit, this method sets and shows only the damage number through the f_0
			// display. It adds nothing to zombie damage here.
			hit_damage_script_f_0.damage_count = real_damage;
			hit_damage_num_hit_damage_script_f_0.hit_damage_view ();

			// Later boss sets get a larger x offset. For example, a boss at x = 500 with ran_hit_x
			// = 100 puts the effect at 900 when boss_set_now is 4 or more, and at 750 otherwise.
			if (boss_script.boss_set_now >= 4) {
				hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + 300 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + 50 + ran_hit_y;
			} else {
				hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + 150 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + 50 + ran_hit_y;
			}
			// The effect is placed one unit nearer in z than the boss collider. Zombie branches do
			// not set z, so their effects keep whatever z was last written.
			hit_effect_script.hit_effect_pos_z = hit_player.collider.transform.position.z-1;
		}

		// The zombie checks are separate ifs, but a collider has one name, so at most one branch
		// runs per shot.
		if (hit_player.collider.name == "zombie_1_1") {
			// The damage uses += rather than =, so player and friend hits on the same zombie add
			// up in this shared field.
			zombie_script.zombie_1_1_hit_damage += real_damage;
			// The doubled plus is a unary plus, so this simply adds ran_hit_x_2 to the zombie's x.
			hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + +ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_1_1_hit_bool = true;
		}
		if (hit_player.collider.name == "zombie_1_2") {
			zombie_script.zombie_1_2_hit_damage += real_damage;
			hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + +ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_1_2_hit_bool = true;
		}

		if (hit_player.collider.name == "zombie_2_1") {
			zombie_script.zombie_2_1_hit_damage += real_damage;
			hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + +ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_2_1_hit_bool = true;
		}
		if (hit_player.collider.name == "zombie_2_2") {
			zombie_script.zombie_2_2_hit_damage += real_damage;
			hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + +ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_2_2_hit_bool = true;
		}
		if (hit_player.collider.name == "zombie_3_1") {
			zombie_script.zombie_3_1_hit_damage += real_damage;
			hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + +ran_hit_x_2; 
			hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_3_1_hit_bool = true;
		}
		if (hit_player.collider.name == "zombie_3_2") {
			zombie_script.zombie_3_2_hit_damage += real_damage;
			hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + +ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_3_2_hit_bool = true;
		}
		if (hit_player.collider.name == "zombie_4_1") {
			zombie_script.zombie_4_1_hit_damage += real_damage;
			hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + +ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_4_1_hit_bool = true;
		}
		if (hit_player.collider.name == "zombie_4_2") {
			zombie_script.zombie_4_2_hit_damage += real_damage;
			hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + +ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_4_2_hit_bool = true;
		}
		if (hit_player.collider.name == "zombie_5_1") {
			zombie_script.zombie_5_1_hit_damage += real_damage;
			hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + +ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_5_1_hit_bool = true;
		}
		if (hit_player.collider.name == "zombie_5_2") {
			zombie_script.zombie_5_2_hit_damage += real_damage;
			hit_effect_script.hit_effect_pos_x = hit_player.collider.transform.position.x + +ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_player.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_5_2_hit_bool = true;
		}

		}
		// Called even after a miss, in which case the effect uses the position left over from the
		// last hit.
		hit_effect_hit_effect_script.hit_effect_view ();

		// The flags are raised and cleared within this one call, so once the method returns no
		// other script sees them true. They are cleared whether or not a zombie was hit.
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
	/// Must be started with StartCoroutine. Across about 0.17 seconds of waits it fires three shots
	/// that share one damage base and one item multiplier.
	/// </summary>
	IEnumerator friend_1_fire_shot (){

		// The bounds are exclusive above, so ran_hit_x is 30..169 and ran_hit_y is -120..49. These
		// shared fields are rolled before the wait, so a player shot during the wait can re-roll
		// them.
		ran_hit_x = Random.Range (30, 170);
		ran_hit_y = Random.Range (-120, 50);
		ran_hit_x_2 = Random.Range (30, 50);
		ran_hit_y_2 = Random.Range (-50, 50);


		// The first shot only fires after this 0.1 second wait.
		yield return new WaitForSeconds (0.1f);
		// First shot from the upper height, 100.
		auto_fire_friend_1_obj.transform.position = new Vector3(auto_fire_friend_1_obj.transform.position.x, 100 , auto_fire_friend_1_obj.transform.position.z);
		RaycastHit2D hit_1_1 = Physics2D.Raycast(auto_fire_friend_1_obj.transform.position, Vector2.right * 300);
		// The friend base is L*L*0.5 + L. For example, level 4 gives 8 + 4 = 12.
		int friend_1_damage = (int)Mathf.Round(game_manager.friend_1_level * game_manager.friend_1_level * 0.5f + game_manager.friend_1_level);
		// Same item formula as the player: 0.05 per item level above 1.
		float friend_1_item_damage = game_manager.item_friend_1_damage+ (game_manager.item_friend_1_damage_level-1)*0.05f;
		// Unlike the player damage, no reward_all_damage multiplier is applied here. For example,
		// base 12 with boss_count 0 and an item multiplier of 1 stays 12.
		int real_damage_friend_1_1 = (int)Mathf.Round((friend_1_damage+friend_1_damage * game_manager.boss_count * 0.1f + game_manager.boss_count*0.3f)* friend_1_item_damage);
		real_damage_friend_1_1 *= game_manager.gift_damage;
		// A miss skips damage for this shot only. The following shots still fire.
		if (hit_1_1.collider != null) {
		if (hit_1_1.collider.name == "boss_set_1" 
			|| hit_1_1.collider.name == "boss_set_2" 
			|| hit_1_1.collider.name == "boss_set_3" 
			|| hit_1_1.collider.name == "boss_set_4" 
			|| hit_1_1.collider.name == "boss_set_5") {

			// Friend boss hits show their number through the f_1 display, not the f_0 display used
			// by the player.
			hit_damage_script_f_1.damage_count = real_damage_friend_1_1;
			hit_damage_num_hit_damage_script_f_1.hit_damage_view ();

			// Same boss offset rule as the player shot: x + 300 when boss_set_now is 4 or more,
			// otherwise x + 150.
			if (boss_script.boss_set_now >= 4) {
				hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + 300 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + 50 + ran_hit_y;
			} else {
				hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + 150 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + 50 + ran_hit_y;
			}
			hit_effect_script.hit_effect_pos_z = hit_1_1.collider.transform.position.z-1;
		}

		// Zombie hits from this shot are recorded here; the flag stays true until the end of the
		// coroutine.
		if (hit_1_1.collider.name == "zombie_1_1") {
			zombie_script.zombie_1_1_hit_damage += real_damage_friend_1_1;
			hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + +ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_1_1_hit_bool = true;
		}
		if (hit_1_1.collider.name == "zombie_1_2") {
			zombie_script.zombie_1_2_hit_damage += real_damage_friend_1_1;
			hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_1_2_hit_bool = true;
		}

		if (hit_1_1.collider.name == "zombie_2_1") {
			zombie_script.zombie_2_1_hit_damage += real_damage_friend_1_1;
			hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_2_1_hit_bool = true;
		}
		if (hit_1_1.collider.name == "zombie_2_2") {
			zombie_script.zombie_2_2_hit_damage += real_damage_friend_1_1;
			hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_2_2_hit_bool = true;
		}
		if (hit_1_1.collider.name == "zombie_3_1") {
			zombie_script.zombie_3_1_hit_damage += real_damage_friend_1_1;
			hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2; 
			hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_3_1_hit_bool = true;
		}
		if (hit_1_1.collider.name == "zombie_3_2") {
			zombie_script.zombie_3_2_hit_damage += real_damage_friend_1_1;
			hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_3_2_hit_bool = true;
		}
		if (hit_1_1.collider.name == "zombie_4_1") {
			zombie_script.zombie_4_1_hit_damage += real_damage_friend_1_1;
			hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_4_1_hit_bool = true;
		}
		if (hit_1_1.collider.name == "zombie_4_2") {
			zombie_script.zombie_4_2_hit_damage += real_damage_friend_1_1;
			hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_4_2_hit_bool = true;
		}
		if (hit_1_1.collider.name == "zombie_5_1") {
			zombie_script.zombie_5_1_hit_damage += real_damage_friend_1_1;
			hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_5_1_hit_bool = true;
		}
		if (hit_1_1.collider.name == "zombie_5_2") {
			zombie_script.zombie_5_2_hit_damage += real_damage_friend_1_1;
			hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_5_2_hit_bool = true;
		}
		}

		// Shows the effect for the first shot, at its old position if this shot missed.
		hit_effect_hit_effect_script.hit_effect_view ();

		// Each wait gives a frame between shots, during which other scripts can see the raised
		// flags and the accumulated damage.
		yield return new WaitForSeconds (0.01f);

		// Second shot from the middle height, -50.
		auto_fire_friend_1_obj.transform.position = new Vector3(auto_fire_friend_1_obj.transform.position.x, -50 , auto_fire_friend_1_obj.transform.position.z);
		RaycastHit2D hit_1_2 = Physics2D.Raycast(auto_fire_friend_1_obj.transform.position, Vector2.right * 300);
		// The base and item values from the first shot are reused, but boss_count and gift_damage
		// are read again. A change during the waits therefore changes this shot's damage.
		int real_damage_friend_1_2 = (int)Mathf.Round((friend_1_damage+friend_1_damage * game_manager.boss_count * 0.1f + game_manager.boss_count*0.3f)* friend_1_item_damage);
		real_damage_friend_1_2 *= game_manager.gift_damage;
		if (hit_1_2.collider != null) {
		if (hit_1_2.collider.name == "boss_set_1"
			|| hit_1_2.collider.name == "boss_set_2" 
			|| hit_1_2.collider.name == "boss_set_3" 
			|| hit_1_2.collider.name == "boss_set_4" 
			|| hit_1_2.collider.name == "boss_set_5") {

			// The f_1 number display is overwritten with this shot's value.
			hit_damage_script_f_1.damage_count = real_damage_friend_1_2;
			hit_damage_num_hit_damage_script_f_1.hit_damage_view ();

			if (boss_script.boss_set_now >= 4) {
				hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + 300 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + 50 + ran_hit_y;
			} else {
				hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + 150 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + 50 + ran_hit_y;
			}
			hit_effect_script.hit_effect_pos_z = hit_1_2.collider.transform.position.z-1;
		}

		if (hit_1_2.collider.name == "zombie_1_1") {
			zombie_script.zombie_1_1_hit_damage += real_damage_friend_1_2;
			hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_1_1_hit_bool = true;
		}
		if (hit_1_2.collider.name == "zombie_1_2") {
			zombie_script.zombie_1_2_hit_damage += real_damage_friend_1_2;
			hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_1_2_hit_bool = true;
		}

		if (hit_1_2.collider.name == "zombie_2_1") {
			zombie_script.zombie_2_1_hit_damage += real_damage_friend_1_2;
			hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_2_1_hit_bool = true;
		}
		if (hit_1_2.collider.name == "zombie_2_2") {
			zombie_script.zombie_2_2_hit_damage += real_damage_friend_1_2;
			hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;
			// This branch is the only zombie branch that sets the effect z, using the collider's
			// own z without the -1 applied to boss hits.
			hit_effect_script.hit_effect_pos_z = hit_1_2.collider.transform.position.z;
			zombie_script.zombie_2_2_hit_bool = true;
		}
		if (hit_1_2.collider.name == "zombie_3_1") {
			zombie_script.zombie_3_1_hit_damage += real_damage_friend_1_2;
			hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2; 
			hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_3_1_hit_bool = true;
		}
		if (hit_1_2.collider.name == "zombie_3_2") {
			zombie_script.zombie_3_2_hit_damage += real_damage_friend_1_2;
			hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_3_2_hit_bool = true;
		}
		if (hit_1_2.collider.name == "zombie_4_1") {
			zombie_script.zombie_4_1_hit_damage += real_damage_friend_1_2;
			hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_4_1_hit_bool = true;
		}
		if (hit_1_2.collider.name == "zombie_4_2") {
			zombie_script.zombie_4_2_hit_damage += real_damage_friend_1_2;
			hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_4_2_hit_bool = true;
		}
		if (hit_1_2.collider.name == "zombie_5_1") {
			zombie_script.zombie_5_1_hit_damage += real_damage_friend_1_2;
			hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_5_1_hit_bool = true;
		}
		if (hit_1_2.collider.name == "zombie_5_2") {
			zombie_script.zombie_5_2_hit_damage += real_damage_friend_1_2;
			hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_5_2_hit_bool = true;
		}
		}

		// Shows the effect for the second shot.
		hit_effect_hit_effect_script.hit_effect_view ();

		yield return new WaitForSeconds (0.01f);

		// Third shot from the lowest height, -180.
		auto_fire_friend_1_obj.transform.position = new Vector3(auto_fire_friend_1_obj.transform.position.x, -180 , auto_fire_friend_1_obj.transform.position.z);
		RaycastHit2D hit_1_3 = Physics2D.Raycast(auto_fire_friend_1_obj.transform.position, Vector2.right * 300);
		// Recomputed the same way, so it only differs from the earlier shots if boss_count or
		// gift_damage changed.
		int real_damage_friend_1_3 = (int)Mathf.Round((friend_1_damage+friend_1_damage * game_manager.boss_count * 0.1f + game_manager.boss_count*0.3f)* friend_1_item_damage);
		real_damage_friend_1_3 *= game_manager.gift_damage;
		if (hit_1_3.collider != null) {
		if (hit_1_3.collider.name == "boss_set_1" 
			|| hit_1_3.collider.name == "boss_set_2" 
			|| hit_1_3.collider.name == "boss_set_3" 
			|| hit_1_3.collider.name == "boss_set_4" 
			|| hit_1_3.collider.name == "boss_set_5") {

			// The f_1 display now shows the third shot's value.
			hit_damage_script_f_1.damage_count = real_damage_friend_1_3; 
			hit_damage_num_hit_damage_script_f_1.hit_damage_view ();

			if (boss_script.boss_set_now >= 4) {
				hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + 300 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + 50 + ran_hit_y;
			} else {
				hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + 150 + ran_hit_x;
				hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + 50 + ran_hit_y;
			}
			hit_effect_script.hit_effect_pos_z = hit_1_3.collider.transform.position.z-1;
		}

		// A zombie hit by more than one shot gets each shot's damage added to its field.
		if (hit_1_3.collider.name == "zombie_1_1") {
			zombie_script.zombie_1_1_hit_damage += real_damage_friend_1_3;
			hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_1_1_hit_bool = true;
		}
		if (hit_1_3.collider.name == "zombie_1_2") {
			zombie_script.zombie_1_2_hit_damage += real_damage_friend_1_3;
			hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_1_2_hit_bool = true;
		}

		if (hit_1_3.collider.name == "zombie_2_1") {
			zombie_script.zombie_2_1_hit_damage += real_damage_friend_1_3;
			hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_2_1_hit_bool = true;
		}
		if (hit_1_3.collider.name == "zombie_2_2") {
			zombie_script.zombie_2_2_hit_damage += real_damage_friend_1_3;
			hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_2_2_hit_bool = true;
		}
		if (hit_1_3.collider.name == "zombie_3_1") {
			zombie_script.zombie_3_1_hit_damage += real_damage_friend_1_3;
			hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2; 
			hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_3_1_hit_bool = true;
		}
		if (hit_1_3.collider.name == "zombie_3_2") {
			zombie_script.zombie_3_2_hit_damage += real_damage_friend_1_3;
			hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_3_2_hit_bool = true;
		}
		if (hit_1_3.collider.name == "zombie_4_1") {
			zombie_script.zombie_4_1_hit_damage += real_damage_friend_1_3;
			hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_4_1_hit_bool = true;
		}
		if (hit_1_3.collider.name == "zombie_4_2") {
			zombie_script.zombie_4_2_hit_damage += real_damage_friend_1_3;
			hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_4_2_hit_bool = true;
		}
		if (hit_1_3.collider.name == "zombie_5_1") {
			zombie_script.zombie_5_1_hit_damage += real_damage_friend_1_3;
			hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_5_1_hit_bool = true;
		}
		if (hit_1_3.collider.name == "zombie_5_2") {
			zombie_script.zombie_5_2_hit_damage += real_damage_friend_1_3;
			hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
			hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;
			zombie_script.zombie_5_2_hit_bool = true;
		}
		}
		// Shows the effect for the third shot.
		hit_effect_hit_effect_script.hit_effect_view ();

		// Any flag raised by the first shot stays true through the later waits and this last 0.05
		// second wait, so other scripts can see it across several frames.
		yield return new WaitForSeconds (0.05f);

		// All ten flags are cleared together, including those of zombies this coroutine never hit.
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

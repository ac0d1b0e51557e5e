/*
 * Runs the shot timing for friend 8's arrows and friend 9, and starts every friend whose
 * game_manager flag is set. Each arrow_N_active launches one of five arrows when its flag is
 * clear. The matching arrow_N_fly throws the arrow from friend_8_obj with physics and shows a hit
 * effect after ten short steps. It then parks the arrow at x = -1000, applies one hit through
 * hit_damage_view_player_8, and clears the flag so the arrow can fly again. friend_9_active is an
 * endless loop that fires a two-shot volley or, one time in ten, a twelve-shot burst, then waits a
 * reload shortened by speed upgrades.
 */
using UnityEngine;
using System.Collections;

public partial class friend_script : MonoBehaviour
{
	//arrow_002
	IEnumerator arrow_3_fly ()
	{
		// Tilts the arrow 10 degrees up front. The ten 1-degree turns below undo it exactly, so
		// each flight ends at the rotation it started with: +10 and then ten times -1 gives a net
		// 0.
		arrow_3_obj.transform.Rotate (0, 0, 10);
		// While the arrow flies, its target fields hold x 0 and a random y in -100..99, because
		// the int overload of Random.Range excludes its maximum. They are reset to the parked spot
		// at the end.
		target_arrow_3_x_pos = 0;
		target_arrow_3_y_pos = Random.Range (-100, 100);

		// Gravity 60 against an upward start speed of 400 gives an arc. The horizontal speed is
		// 1200..2999 once boss_set_now reaches 4, and 800..1199 before that.
		arrow_3_obj_Rigidbody2D.gravityScale = 60;
		if (boss_script.boss_set_now >= 4) {
			arrow_3_obj_Rigidbody2D.velocity = new Vector2 (Random.Range (1200, 3000), 400);
		} else {
			arrow_3_obj_Rigidbody2D.velocity = new Vector2 (Random.Range (800, 1200), 400);
		}

		// The arrow starts 20 units above friend_8_obj's current position, so each shot leaves
		// from wherever that object stands at launch.
		arrow_3_obj.transform.position = new Vector3 (friend_8_obj.transform.position.x, friend_8_obj.transform.position.y + 20, -100);

		// Ten steps make up the whole flight time, each turning the arrow 1 degree back and
		// waiting waitsec_003. Adding or removing a step changes both how far the arrow travels
		// before the hit and its final rotation.
		arrow_3_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_3_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_3_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_3_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_3_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_3_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_3_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_3_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_3_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_3_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;

		// The hit effect appears 100 units ahead of the arrow's position after the last step. The
		// static position fields on hit_effect_script are written before hit_effect_view is called
		// on the instance.
		hit_effect_script.hit_effect_pos_x = arrow_3_obj.transform.position.x + 100;
		hit_effect_script.hit_effect_pos_y = arrow_3_obj.transform.position.y;
		hit_effect_hit_effect_script.hit_effect_view ();


		// Targets and position are reset to x = -1000 at friend_8_obj's current height. Gravity
		// and velocity are zeroed so the arrow stays there until its next launch.
		target_arrow_3_x_pos = -1000;
		target_arrow_3_y_pos = friend_8_obj.transform.position.y;

		arrow_3_obj_Rigidbody2D.mass = 0;
		arrow_3_obj_Rigidbody2D.gravityScale = 0;
		arrow_3_obj_Rigidbody2D.velocity = new Vector2 (0, 0);

		arrow_3_obj.transform.position = new Vector3 (-1000, friend_8_obj.transform.position.y, -100);


		// Damage is dealt once per flight after parking, whatever path the arrow took, since
		// nothing here checks where it ended.
		hit_damage_view_player_8 ();

		// Clearing the flag last is what re-arms the arrow. Cleared earlier, a new launch could
		// restart the same arrow object in mid-flight.
		arrow_3_act_bool = false;
	}
	/// <summary>
	/// Launches arrow 4 only while the boss is not dying and the arrow is idle, so a call during
	/// its flight does nothing. Each launch also sets friend_8_fire, resets friend_8_ani_count to 0
	/// and plays friend 8's shot sound.
	/// </summary>
	public IEnumerator arrow_4_active()
	{
		if (!boss_script.boss_dead_ing && !arrow_4_act_bool) {
			arrow_4_act_bool = true;
			friend_8_fire = true;
			friend_8_ani_count = 0;
			sound_script.sound_singleton.friend_8_shot_play ();
			StartCoroutine (arrow_4_fly ());

			// After starting the flight the coroutine waits two waitsec_03 intervals and ends, so
			// a caller that yields on it is held that long. The flight itself runs on its own
			// coroutine.
			yield return waitsec_03;
			yield return waitsec_03;
		}
	}
	/// <summary>
	/// Same flight as arrow_3_fly, driving arrow_4_obj, its Rigidbody2D, its target fields and
	/// arrow_4_act_bool.
	/// </summary>
	private IEnumerator arrow_4_fly ()
	{
		arrow_4_obj.transform.Rotate (0, 0, 10);
		target_arrow_4_x_pos = 0;
		target_arrow_4_y_pos = Random.Range (-100, 100);

		arrow_4_obj_Rigidbody2D.gravityScale = 60;
		if (boss_script.boss_set_now >= 4) {
			arrow_4_obj_Rigidbody2D.velocity = new Vector2 (Random.Range (1200, 3000), 400);
		} else {
			arrow_4_obj_Rigidbody2D.velocity = new Vector2 (Random.Range (800, 1200), 400);
		}

		arrow_4_obj.transform.position = new Vector3 (friend_8_obj.transform.position.x, friend_8_obj.transform.position.y + 20, -100);

		arrow_4_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_4_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_4_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_4_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_4_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_4_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_4_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_4_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_4_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_4_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;

		hit_effect_script.hit_effect_pos_x = arrow_4_obj.transform.position.x + 100;
		hit_effect_script.hit_effect_pos_y = arrow_4_obj.transform.position.y;
		hit_effect_hit_effect_script.hit_effect_view ();


		target_arrow_4_x_pos = -1000;
		target_arrow_4_y_pos = friend_8_obj.transform.position.y;

		arrow_4_obj_Rigidbody2D.mass = 0;
		arrow_4_obj_Rigidbody2D.gravityScale = 0;
		arrow_4_obj_Rigidbody2D.velocity = new Vector2 (0, 0);

		arrow_4_obj.transform.position = new Vector3 (-1000, friend_8_obj.transform.position.y, -100);


		hit_damage_view_player_8 ();

		arrow_4_act_bool = false;
	}
	/// <summary>
	/// Same launch guard and bookkeeping as arrow_4_active, for arrow 5 and arrow_5_act_bool.
	/// </summary>
	public IEnumerator arrow_5_active()
	{
		if (!boss_script.boss_dead_ing && !arrow_5_act_bool) {
			arrow_5_act_bool = true;
			friend_8_fire = true;
			friend_8_ani_count = 0;
			sound_script.sound_singleton.friend_8_shot_play ();
			StartCoroutine (arrow_5_fly ());

			yield return waitsec_03;
			yield return waitsec_03;
		}
	}
	/// <summary>
	/// Same flight as arrow_3_fly, for arrow_5_obj and its own fields and flag.
	/// </summary>
	private IEnumerator arrow_5_fly ()
	{
		arrow_5_obj.transform.Rotate (0, 0, 10);
		target_arrow_5_x_pos = 0;
		target_arrow_5_y_pos = Random.Range (-100, 100);

		arrow_5_obj_Rigidbody2D.gravityScale = 60;
		if (boss_script.boss_set_now >= 4) {
			arrow_5_obj_Rigidbody2D.velocity = new Vector2 (Random.Range (1200, 3000), 400);
		} else {
			arrow_5_obj_Rigidbody2D.velocity = new Vector2 (Random.Range (800, 1200), 400);
		}

		arrow_5_obj.transform.position = new Vector3 (friend_8_obj.transform.position.x, friend_8_obj.transform.position.y + 20, -100);

		arrow_5_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_5_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_5_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_5_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_5_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_5_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_5_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_5_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_5_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_5_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;

		hit_effect_script.hit_effect_pos_x = arrow_5_obj.transform.position.x + 100;
		hit_effect_script.hit_effect_pos_y = arrow_5_obj.transform.position.y;
		hit_effect_hit_effect_script.hit_effect_view ();


		target_arrow_5_x_pos = -1000;
		target_arrow_5_y_pos = friend_8_obj.transform.position.y;

		arrow_5_obj_Rigidbody2D.mass = 0;
		arrow_5_obj_Rigidbody2D.gravityScale = 0;
		arrow_5_obj_Rigidbody2D.velocity = new Vector2 (0, 0);

		arrow_5_obj.transform.position = new Vector3 (-1000, friend_8_obj.transform.position.y, -100);


		hit_damage_view_player_8 ();

		arrow_5_act_bool = false;
	}
	/// <summary>
	/// Same launch guard as arrow_4_active, for arrow 6.
	/// </summary>
	public IEnumerator arrow_6_active()
	{
		if (!boss_script.boss_dead_ing && !arrow_6_act_bool) {
			arrow_6_act_bool = true;
			friend_8_fire = true;
			friend_8_ani_count = 0;
			sound_script.sound_singleton.friend_8_shot_play ();
			StartCoroutine (arrow_6_fly ());

			yield return waitsec_03;
			yield return waitsec_03;
		}
	}
	/// <summary>
	/// Same flight as arrow_3_fly, for arrow_6_obj and its own fields and flag.
	/// </summary>
	private IEnumerator arrow_6_fly ()
	{
		arrow_6_obj.transform.Rotate (0, 0, 10);
		target_arrow_6_x_pos = 0;
		target_arrow_6_y_pos = Random.Range (-100, 100);

		arrow_6_obj_Rigidbody2D.gravityScale = 60;
		if (boss_script.boss_set_now >= 4) {
			arrow_6_obj_Rigidbody2D.velocity = new Vector2 (Random.Range (1200, 3000), 400);
		} else {
			arrow_6_obj_Rigidbody2D.velocity = new Vector2 (Random.Range (800, 1200), 400);
		}

		arrow_6_obj.transform.position = new Vector3 (friend_8_obj.transform.position.x, friend_8_obj.transform.position.y + 20, -100);

		arrow_6_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_6_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_6_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_6_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_6_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_6_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_6_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_6_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_6_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_6_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;

		hit_effect_script.hit_effect_pos_x = arrow_6_obj.transform.position.x + 100;
		hit_effect_script.hit_effect_pos_y = arrow_6_obj.transform.position.y;
		hit_effect_hit_effect_script.hit_effect_view ();


		target_arrow_6_x_pos = -1000;
		target_arrow_6_y_pos = friend_8_obj.transform.position.y;

		arrow_6_obj_Rigidbody2D.mass = 0;
		arrow_6_obj_Rigidbody2D.gravityScale = 0;
		arrow_6_obj_Rigidbody2D.velocity = new Vector2 (0, 0);

		arrow_6_obj.transform.position = new Vector3 (-1000, friend_8_obj.transform.position.y, -100);


		hit_damage_view_player_8 ();

		arrow_6_act_bool = false;
	}
	/// <summary>
	/// Same launch guard as arrow_4_active, for arrow 7.
	/// </summary>
	public IEnumerator arrow_7_active()
	{
		if (!boss_script.boss_dead_ing && !arrow_7_act_bool) {
			arrow_7_act_bool = true;
			friend_8_fire = true;
			friend_8_ani_count = 0;
			sound_script.sound_singleton.friend_8_shot_play ();
			StartCoroutine (arrow_7_fly ());

			yield return waitsec_03;
			yield return waitsec_03;
		}
	}
	/// <summary>
	/// Same flight as arrow_3_fly, for arrow_7_obj and its own fields and flag.
	/// </summary>
	private IEnumerator arrow_7_fly ()
	{
		arrow_7_obj.transform.Rotate (0, 0, 10);
		target_arrow_7_x_pos = 0;
		target_arrow_7_y_pos = Random.Range (-100, 100);

		arrow_7_obj_Rigidbody2D.gravityScale = 60;
		if (boss_script.boss_set_now >= 4) {
			arrow_7_obj_Rigidbody2D.velocity = new Vector2 (Random.Range (1200, 3000), 400);
		} else {
			arrow_7_obj_Rigidbody2D.velocity = new Vector2 (Random.Range (800, 1200), 400);
		}
		arrow_7_obj.transform.position = new Vector3 (friend_8_obj.transform.position.x, friend_8_obj.transform.position.y + 20, -100);

		arrow_7_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_7_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_7_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_7_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_7_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_7_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_7_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_7_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_7_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;
		arrow_7_obj.transform.Rotate (0, 0, -1);
		yield return waitsec_003;

		hit_effect_script.hit_effect_pos_x = arrow_7_obj.transform.position.x + 100;
		hit_effect_script.hit_effect_pos_y = arrow_7_obj.transform.position.y;
		hit_effect_hit_effect_script.hit_effect_view ();


		target_arrow_7_x_pos = -1000;
		target_arrow_7_y_pos = friend_8_obj.transform.position.y;

		arrow_7_obj_Rigidbody2D.mass = 0;
		arrow_7_obj_Rigidbody2D.gravityScale = 0;
		arrow_7_obj_Rigidbody2D.velocity = new Vector2 (0, 0);

		arrow_7_obj.transform.position = new Vector3 (-1000, friend_8_obj.transform.position.y, -100);


		hit_damage_view_player_8 ();

		arrow_7_act_bool = false;
	}
	private void hit_damage_view_player_8()
	{
		// Base damage grows with the square of friend_8_level. Level 10 gives round(10*10*0.7 +
		// 10*5) = 120.
		int friend_8_damage = (int)Mathf.Round (game_manager.friend_8_level * game_manager.friend_8_level * 0.7f + game_manager.friend_8_level * 5);
		int hit_final_damage; //최종데미지

		// Upgrade factor adds 0.05 per upgrade level above 1, so a damage item of 1 at level 3
		// gives 1 + 2*0.05 = 1.1.
		float friend_8_item_damage = game_manager.item_friend_8_damage + (game_manager.item_friend_8_damage_level - 1) * 0.05f;
		
		// Each boss_count adds 10% of the base plus a flat 0.3 before the item factor. Base 120,
		// boss_count 2 and factor 1.1 give (120 + 24 + 0.6) * 1.1 = 159.06, rounded to 159.
		hit_final_damage = (int)Mathf.Round ((friend_8_damage + friend_8_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * friend_8_item_damage);

		// Each reward multiplier is applied and rounded to a whole number separately, so fractions
		// are dropped at every step. Mathf.Round takes an exact .5 to the even neighbour.
		hit_final_damage  = (int)Mathf.Round (hit_final_damage * game_manager.reward_all_damage);
		hit_final_damage = (int)Mathf.Round (hit_final_damage * game_manager.reward_dna_plus);
		// gift_damage is applied as a plain integer multiply with no rounding.
		hit_final_damage *= game_manager.gift_damage;

		// The amount travels through the static damage_count field, so it must be set before
		// hit_damage_view is called on the display instance. The boss hit image coroutine runs on
		// this component.
		hit_damage_script.damage_count = hit_final_damage;     
		hit_damage_num_hit_damage_script. hit_damage_view ();

		StartCoroutine (boss_boss_script.boss_hit_img ());
	}


	/// <summary>
	/// Enables friend_9_obj as soon as it is started, then waits one full friend_9_reload before
	/// the first volley.
	/// </summary>
	public IEnumerator friend_9_active()
	{
		friend_9_obj.SetActive (true);
		yield return new WaitForSeconds (game_manager.friend_9_reload);

		// The loop never ends. While the boss is dying or friend_9_fire is set, the volley is
		// skipped but the reload wait still runs, so the check repeats once per cycle.
		while (true) {
			if (!boss_script.boss_dead_ing && !friend_9_fire) {
				// Random.Range(0, 10) yields 0..9, so quick_shot is 0, and the burst fires, one
				// time in ten.
				int quick_shot = Random.Range (0, 10);
				if (quick_shot == 0) {

					// The burst fires twelve shots, each followed by three waitsec_003 waits, with
					// friend_9_ani_count alternating 0 and 4. Each sound plays just before the
					// next shot, and the last one after the final wait, so the sounds trail the
					// shots by one step.
					friend_9_fire = true;
					friend_9_ani_count = 0;
					friend_9_fire_shot();
					yield return waitsec_003;

					yield return waitsec_003;
					yield return waitsec_003;
					sound_script.sound_singleton.friend_9_shot_play ();
					friend_9_ani_count = 4;
					friend_9_fire_shot();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
					sound_script.sound_singleton.friend_9_shot_play ();
					friend_9_ani_count = 0;
					friend_9_fire_shot();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
					sound_script.sound_singleton.friend_9_shot_play ();
					friend_9_ani_count = 4;
					friend_9_fire_shot();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
					sound_script.sound_singleton.friend_9_shot_play ();
					friend_9_ani_count = 0;
					friend_9_fire_shot();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
					sound_script.sound_singleton.friend_9_shot_play ();
					friend_9_ani_count = 4;
					friend_9_fire_shot();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;

					sound_script.sound_singleton.friend_9_shot_play ();
					friend_9_ani_count = 0;
					friend_9_fire_shot();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
					sound_script.sound_singleton.friend_9_shot_play ();
					friend_9_ani_count = 4;
					friend_9_fire_shot();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
					sound_script.sound_singleton.friend_9_shot_play ();
					friend_9_ani_count = 0;
					friend_9_fire_shot();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
					sound_script.sound_singleton.friend_9_shot_play ();
					friend_9_ani_count = 4;
					friend_9_fire_shot();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
					sound_script.sound_singleton.friend_9_shot_play ();
					friend_9_ani_count = 0;
					friend_9_fire_shot();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
					sound_script.sound_singleton.friend_9_shot_play ();
					friend_9_ani_count = 4;
					friend_9_fire_shot();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
					sound_script.sound_singleton.friend_9_shot_play ();
				}else{
					// The normal volley fires two shots, each with its sound right away and three
					// waitsec_003 waits after it.
					friend_9_fire = true;
					friend_9_ani_count = 0;
					friend_9_fire_shot();
					sound_script.sound_singleton.friend_9_shot_play ();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
					friend_9_fire_shot();
					sound_script.sound_singleton.friend_9_shot_play ();
					yield return waitsec_003;
					yield return waitsec_003;
					yield return waitsec_003;
				}
			}
			// The speed factor is the item value plus 0.03 per upgrade level above 1. An item of
			// 0.2 at level 3 gives 0.26.
			float frient_9_final_speed = game_manager.item_friend_9_speed + (game_manager.item_friend_9_speed_level - 1) * 0.03f;
			// The wait is reload * (1 - all_speed_level - speed factor). Reload 2, all_speed_level
			// 0.1 and factor 0.26 give 2 * 0.64 = 1.28 seconds. A sum of 1 or more leaves no
			// reload time.
			yield return new WaitForSeconds (game_manager.friend_9_reload - (game_manager.friend_9_reload * game_manager.all_speed_level + game_manager.friend_9_reload * frient_9_final_speed));
			// friend_9_fire stays set through the volley and the reload and is cleared only here.
			// The two waitsec_03 waits after it add to every cycle's spacing.
			friend_9_fire = false;

			yield return waitsec_03;
			yield return waitsec_03;
		}
	}
	public IEnumerator friend_set()
	{
		// Delays start-up by 0.01 seconds before the friend_N fields are read.
		yield return new WaitForSeconds (0.01f);

		// Only a value of exactly 1 starts a friend, and any other value skips it. StartCoroutine
		// runs each coroutine up to its first yield at once, so work before that yield, such as
		// friend_9_active enabling friend_9_obj, is done before friend_pos_set runs.
		if (game_manager.friend_1 == 1) {
			StartCoroutine (friend_1_active ());
		}
		if (game_manager.friend_2 == 1) {
			StartCoroutine (friend_2_active ());
		}
		if (game_manager.friend_3 == 1) {
			StartCoroutine (friend_3_active ());
		}
		if (game_manager.friend_4 == 1) {
			StartCoroutine (friend_4_active ());
		}
		if (game_manager.friend_5 == 1) {
			StartCoroutine (friend_5_active ());
		}
		if (game_manager.friend_6 == 1) {
			StartCoroutine (friend_6_active ());
		}
		if (game_manager.friend_7 == 1) {
			StartCoroutine (friend_7_active ());
		}
		if (game_manager.friend_8 == 1) {
			StartCoroutine (friend_8_active ());
		}
		if (game_manager.friend_9 == 1) {
			StartCoroutine (friend_9_active ());
		}
		// Runs once, after every enabled friend has been started.
		friend_pos_set ();
	}
}

/*
 * Drives per-tick sprite animation and motion for the player, the numbered friends and their
 * projectiles, plus the coroutines that pace shots for the player and the first two friends. The
 * coroutines set a fire flag and zero its frame counter. FixedUpdate then steps that counter
 * through the matching sprite_img array, one frame per tick, and clears the flag when the array
 * runs out, so the flag and counter are state shared by both sides. Rockets, bombs and arrows are
 * eased toward target fields that this code only reads. Their extra copies move only when
 * game_manager.player_select is 3, 4 or 8 respectively, while friend 7's four looping effects
 * animate and fade every tick.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



public partial class friend_script : MonoBehaviour
{
	/// <summary>
	/// FixedUpdate runs on the physics step, so each animation here advances one frame per fixed
	/// tick rather than per rendered frame. Time.deltaTime read inside it returns the fixed
	/// timestep, so every Lerp factor below is the same on each tick.
	/// </summary>
	void FixedUpdate()
	{
		// Fire animation for the player, repeated for each friend: with a 4-frame sprite_img the
		// ticks show frames 0, 1, 2 and 3. The fifth tick sees count 4 >= Length, resets the
		// counter to 0, clears the flag and shows frame 0 again. Body and bullet effect share one
		// counter, so the effect array must be at least as long as the body array to stay in
		// range.
		if (player_fire)
		{
			if (player_ani_count >= player_sprite_script.sprite_img.Length)
			{
				player_ani_count = 0;
				player_fire = false;
				player_SpriteRenderer.sprite = player_sprite_script.sprite_img[0];
				player_bullet_effect_SpriteRenderer.sprite = player_bullet_effect_sprite_script.sprite_img[0];
			}
			else
			{
				player_SpriteRenderer.sprite = player_sprite_script.sprite_img[player_ani_count];
				player_bullet_effect_SpriteRenderer.sprite = player_bullet_effect_sprite_script.sprite_img[player_ani_count];

				player_ani_count++;
			}
		}
		else
		{
			// Only the player is forced back to frame 0 while idle; friends keep whatever frame
			// they last showed, which is frame 0 after an animation has completed.
			player_SpriteRenderer.sprite = player_sprite_script.sprite_img[0];
			player_bullet_effect_SpriteRenderer.sprite = player_bullet_effect_sprite_script.sprite_img[0];
		}
		// Friends 1 to 9 repeat the player's sequence without the idle branch.
		if (friend_1_fire)
		{
			if (friend_1_ani_count >= friend_1_sprite_script.sprite_img.Length)
			{
				friend_1_ani_count = 0;
				friend_1_fire = false;

				friend_1_SpriteRenderer.sprite = friend_1_sprite_script.sprite_img[0];
				friend_1_bullet_effect_SpriteRenderer.sprite = friend_1_bullet_effect_sprite_script.sprite_img[0];
			}
			else
			{
				friend_1_SpriteRenderer.sprite = friend_1_sprite_script.sprite_img[friend_1_ani_count];
				friend_1_bullet_effect_SpriteRenderer.sprite = friend_1_bullet_effect_sprite_script.sprite_img[friend_1_ani_count];

				friend_1_ani_count++;
			}
		}
		if (friend_2_fire)
		{
			if (friend_2_ani_count >= friend_2_sprite_script.sprite_img.Length)
			{
				friend_2_ani_count = 0;
				friend_2_fire = false;
				friend_2_SpriteRenderer.sprite = friend_2_sprite_script.sprite_img[0];
				friend_2_bullet_effect_SpriteRenderer.sprite = friend_2_bullet_effect_sprite_script.sprite_img[0];
			}
			else
			{
				friend_2_SpriteRenderer.sprite = friend_2_sprite_script.sprite_img[friend_2_ani_count];
				friend_2_bullet_effect_SpriteRenderer.sprite = friend_2_bullet_effect_sprite_script.sprite_img[friend_2_ani_count];


				friend_2_ani_count++;
			}
		}
		if (friend_3_fire)
		{
			if (friend_3_ani_count >= friend_3_sprite_script.sprite_img.Length)
			{
				friend_3_ani_count = 0;
				friend_3_fire = false;

				friend_3_SpriteRenderer.sprite = friend_3_sprite_script.sprite_img[0];
				friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[0];
			}
			else
			{
				friend_3_SpriteRenderer.sprite = friend_3_sprite_script.sprite_img[friend_3_ani_count];
				friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[friend_3_ani_count];

				friend_3_ani_count++;
			}
		}
		// Friend 4 has no bullet effect renderer stepped here, only its body sprite.
		if (friend_4_fire)
		{
			if (friend_4_ani_count >= friend_4_sprite_script.sprite_img.Length)
			{
				friend_4_ani_count = 0;
				friend_4_fire = false;
				friend_4_SpriteRenderer.sprite = friend_4_sprite_script.sprite_img[0];
			}
			else
			{
				friend_4_SpriteRenderer.sprite = friend_4_sprite_script.sprite_img[friend_4_ani_count];


				friend_4_ani_count++;
			}
		}
		if (friend_5_fire)
		{
			if (friend_5_ani_count >= friend_5_sprite_script.sprite_img.Length)
			{
				friend_5_ani_count = 0;
				friend_5_fire = false;
				friend_5_SpriteRenderer.sprite = friend_5_sprite_script.sprite_img[0];
				friend_5_bullet_effect_SpriteRenderer.sprite = friend_5_bullet_effect_sprite_script.sprite_img[0];
			}
			else
			{
				friend_5_SpriteRenderer.sprite = friend_5_sprite_script.sprite_img[friend_5_ani_count];
				friend_5_bullet_effect_SpriteRenderer.sprite = friend_5_bullet_effect_sprite_script.sprite_img[friend_5_ani_count];

				friend_5_ani_count++;
			}
		}
		if (friend_6_fire)
		{
			if (friend_6_ani_count >= friend_6_sprite_script.sprite_img.Length)
			{
				friend_6_ani_count = 0;
				friend_6_fire = false;

				friend_6_SpriteRenderer.sprite = friend_6_sprite_script.sprite_img[0];
				friend_6_bullet_effect_SpriteRenderer.sprite = friend_6_bullet_effect_sprite_script.sprite_img[0];
			}
			else
			{
				friend_6_SpriteRenderer.sprite = friend_6_sprite_script.sprite_img[friend_6_ani_count];
				friend_6_bullet_effect_SpriteRenderer.sprite = friend_6_bullet_effect_sprite_script.sprite_img[friend_6_ani_count];

				friend_6_ani_count++;
			}
		}
		// Friend 7 likewise animates only its body here; its four effect renderers are faded and
		// looped separately further down.
		if (friend_7_fire)
		{
			if (friend_7_ani_count >= friend_7_sprite_script.sprite_img.Length)
			{
				friend_7_ani_count = 0;
				friend_7_SpriteRenderer.sprite = friend_7_sprite_script.sprite_img[0];
				friend_7_fire = false;
			}
			else
			{
				friend_7_SpriteRenderer.sprite = friend_7_sprite_script.sprite_img[friend_7_ani_count];


				friend_7_ani_count++;
			}
		}
		if (friend_8_fire)
		{
			if (friend_8_ani_count >= friend_8_sprite_script.sprite_img.Length)
			{
				friend_8_ani_count = 0;
				friend_8_fire = false;

				friend_8_SpriteRenderer.sprite = friend_8_sprite_script.sprite_img[0];
				friend_8_bullet_effect_SpriteRenderer.sprite = friend_8_bullet_effect_sprite_script.sprite_img[0];
			}
			else
			{
				friend_8_SpriteRenderer.sprite = friend_8_sprite_script.sprite_img[friend_8_ani_count];
				friend_8_bullet_effect_SpriteRenderer.sprite = friend_8_bullet_effect_sprite_script.sprite_img[friend_8_ani_count];

				friend_8_ani_count++;
			}
		}
		if (friend_9_fire)
		{
			if (friend_9_ani_count >= friend_9_sprite_script.sprite_img.Length)
			{
				friend_9_ani_count = 0;
				friend_9_fire = false;
				friend_9_SpriteRenderer.sprite = friend_9_sprite_script.sprite_img[0];
				friend_9_bullet_effect_SpriteRenderer.sprite = friend_9_bullet_effect_sprite_script.sprite_img[0];
			}
			else
			{
				friend_9_SpriteRenderer.sprite = friend_9_sprite_script.sprite_img[friend_9_ani_count];
				friend_9_bullet_effect_SpriteRenderer.sprite = friend_9_bullet_effect_sprite_script.sprite_img[friend_9_ani_count];

				friend_9_ani_count++;
			}
		}
		// Keeps RGB at white and eases each effect's alpha toward its friend_7_elect_N_alpha
		// target. With a 0.02 s fixed step the factor is 0.1, so an alpha of 0 heading to 1
		// becomes 0.1, 0.19 and 0.271 over three ticks.
		friend_7_bullet_effect_1_SpriteRenderer.color = new Color(1, 1, 1, Mathf.Lerp(friend_7_bullet_effect_1_SpriteRenderer.color.a, friend_7_elect_1_alpha, Time.deltaTime * 5));
		friend_7_bullet_effect_2_SpriteRenderer.color = new Color(1, 1, 1, Mathf.Lerp(friend_7_bullet_effect_2_SpriteRenderer.color.a, friend_7_elect_2_alpha, Time.deltaTime * 5));
		friend_7_bullet_effect_3_SpriteRenderer.color = new Color(1, 1, 1, Mathf.Lerp(friend_7_bullet_effect_3_SpriteRenderer.color.a, friend_7_elect_3_alpha, Time.deltaTime * 5));
		friend_7_bullet_effect_4_SpriteRenderer.color = new Color(1, 1, 1, Mathf.Lerp(friend_7_bullet_effect_4_SpriteRenderer.color.a, friend_7_elect_4_alpha, Time.deltaTime * 5));

		// The rocket travels alongside friend 3: x is friend 3's x plus 110 plus a growing offset,
		// and z copies friend 3. Y eases toward one of two targets, chosen by whether friend 3 is
		// at or below y -122.
		if (roket_fire)
		{
			if (friend_3_obj.transform.position.y <= -122)
			{
				roket_obj.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_x_pos, Mathf.Lerp(roket_obj.transform.position.y, roket_ran_y_1, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
			}
			else
			{
				roket_obj.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_x_pos, Mathf.Lerp(roket_obj.transform.position.y, roket_ran_y_2, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
			}
			// The update x += (x + 1) * dt * 5 multiplies x + 1 by 1 + 5*dt each tick, so the
			// rocket accelerates. With dt 0.02 the offset goes 0, 0.1, 0.21, 0.331. Nothing in
			// this method resets it.
			roket_x_pos = roket_x_pos + ((roket_x_pos * 1 + 1) * Time.deltaTime * 5);
		}
		// Smoke uses color_1 while its animation runs and color_0 once the flag is off. On the
		// tick the counter runs past the end, the color is still color_1 and the last frame stays
		// visible; the next tick applies color_0.
		if (roket_smoke_bool)
		{
			roket_smoke_SpriteRenderer.color = color_1;
			if (roket_smoke_ani_count >= roket_smoke_sprite_script.sprite_img.Length)
			{
				roket_smoke_bool = false;

				roket_smoke_ani_count = 0;
			}
			else
			{
				roket_smoke_SpriteRenderer.sprite = roket_smoke_sprite_script.sprite_img[roket_smoke_ani_count];

				roket_smoke_ani_count++;
			}
		}
		else
		{
			roket_smoke_SpriteRenderer.color = color_0;
		}

		// The six extra rockets and their smoke are updated only when player_select is 3;
		// otherwise those objects are left untouched.
		if (game_manager.player_select == 3)
		{
			if (roket_2_fire)
			{
				if (friend_3_obj.transform.position.y <= -122)
				{
					roket_obj_2.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_2_x_pos, Mathf.Lerp(roket_obj_2.transform.position.y, roket_2_ran_y_1, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				else
				{
					roket_obj_2.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_2_x_pos, Mathf.Lerp(roket_obj_2.transform.position.y, roket_2_ran_y_2, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				roket_2_x_pos = roket_2_x_pos + ((roket_2_x_pos * 1 + 1) * Time.deltaTime * 5);
			}
			else
			{
				// Each idle extra rocket is parked 1000 units left of friend 3 and 50 above it on
				// every tick. The first rocket has no such branch and simply stays where it was
				// while roket_fire is off.
				roket_obj_2.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000f, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z);
			}

			// Same smoke sequence as the first rocket.
			if (roket_2_smoke_bool)
			{
				roket_2_smoke_SpriteRenderer.color = color_1;
				if (roket_2_smoke_ani_count >= roket_2_smoke_sprite_script.sprite_img.Length)
				{
					roket_2_smoke_bool = false;

					roket_2_smoke_ani_count = 0;
				}
				else
				{
					roket_2_smoke_SpriteRenderer.sprite = roket_2_smoke_sprite_script.sprite_img[roket_2_smoke_ani_count];

					roket_2_smoke_ani_count++;
				}
			}
			else
			{
				roket_2_smoke_SpriteRenderer.color = color_0;
			}
			// Rockets 3 to 7 repeat rocket 2's flight, parking and smoke steps with their own
			// fields.
			if (roket_3_fire)
			{
				if (friend_3_obj.transform.position.y <= -122)
				{
					roket_obj_3.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_3_x_pos, Mathf.Lerp(roket_obj_3.transform.position.y, roket_3_ran_y_1, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				else
				{
					roket_obj_3.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_3_x_pos, Mathf.Lerp(roket_obj_3.transform.position.y, roket_3_ran_y_2, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				roket_3_x_pos = roket_3_x_pos + ((roket_3_x_pos * 1 + 1) * Time.deltaTime * 5);
			}
			else
			{
				roket_obj_3.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000f, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z);
			}

			if (roket_3_smoke_bool)
			{
				roket_3_smoke_SpriteRenderer.color = color_1;
				if (roket_3_smoke_ani_count >= roket_3_smoke_sprite_script.sprite_img.Length)
				{
					roket_3_smoke_bool = false;

					roket_3_smoke_ani_count = 0;
				}
				else
				{
					roket_3_smoke_SpriteRenderer.sprite = roket_3_smoke_sprite_script.sprite_img[roket_3_smoke_ani_count];

					roket_3_smoke_ani_count++;
				}
			}
			else
			{
				roket_3_smoke_SpriteRenderer.color = color_0;
			}
			if (roket_4_fire)
			{
				if (friend_3_obj.transform.position.y <= -122)
				{
					roket_obj_4.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_4_x_pos, Mathf.Lerp(roket_obj_4.transform.position.y, roket_4_ran_y_1, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				else
				{
					roket_obj_4.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_4_x_pos, Mathf.Lerp(roket_obj_4.transform.position.y, roket_4_ran_y_2, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				roket_4_x_pos = roket_4_x_pos + ((roket_4_x_pos * 1 + 1) * Time.deltaTime * 5);
			}
			else
			{
				roket_obj_4.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000f, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z);
			}

			if (roket_4_smoke_bool)
			{
				roket_4_smoke_SpriteRenderer.color = color_1;
				if (roket_4_smoke_ani_count >= roket_4_smoke_sprite_script.sprite_img.Length)
				{
					roket_4_smoke_bool = false;

					roket_4_smoke_ani_count = 0;
				}
				else
				{
					roket_4_smoke_SpriteRenderer.sprite = roket_4_smoke_sprite_script.sprite_img[roket_4_smoke_ani_count];

					roket_4_smoke_ani_count++;
				}
			}
			else
			{
				roket_4_smoke_SpriteRenderer.color = color_0;
			}
			if (roket_5_fire)
			{
				if (friend_3_obj.transform.position.y <= -122)
				{
					roket_obj_5.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_5_x_pos, Mathf.Lerp(roket_obj_5.transform.position.y, roket_5_ran_y_1, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				else
				{
					roket_obj_5.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_5_x_pos, Mathf.Lerp(roket_obj_5.transform.position.y, roket_5_ran_y_2, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				roket_5_x_pos = roket_5_x_pos + ((roket_5_x_pos * 1 + 1) * Time.deltaTime * 5);
			}
			else
			{
				roket_obj_5.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000f, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z);
			}

			if (roket_5_smoke_bool)
			{
				roket_5_smoke_SpriteRenderer.color = color_1;
				if (roket_5_smoke_ani_count >= roket_5_smoke_sprite_script.sprite_img.Length)
				{
					roket_5_smoke_bool = false;

					roket_5_smoke_ani_count = 0;
				}
				else
				{
					roket_5_smoke_SpriteRenderer.sprite = roket_5_smoke_sprite_script.sprite_img[roket_5_smoke_ani_count];

					roket_5_smoke_ani_count++;
				}
			}
			else
			{
				roket_5_smoke_SpriteRenderer.color = color_0;
			}
			if (roket_6_fire)
			{
				if (friend_3_obj.transform.position.y <= -122)
				{
					roket_obj_6.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_6_x_pos, Mathf.Lerp(roket_obj_6.transform.position.y, roket_6_ran_y_1, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				else
				{
					roket_obj_6.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_6_x_pos, Mathf.Lerp(roket_obj_6.transform.position.y, roket_6_ran_y_2, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				roket_6_x_pos = roket_6_x_pos + ((roket_6_x_pos * 1 + 1) * Time.deltaTime * 5);
			}
			else
			{
				roket_obj_6.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000f, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z);
			}

			if (roket_6_smoke_bool)
			{
				roket_6_smoke_SpriteRenderer.color = color_1;
				if (roket_6_smoke_ani_count >= roket_6_smoke_sprite_script.sprite_img.Length)
				{
					roket_6_smoke_bool = false;

					roket_6_smoke_ani_count = 0;
				}
				else
				{
					roket_6_smoke_SpriteRenderer.sprite = roket_6_smoke_sprite_script.sprite_img[roket_6_smoke_ani_count];

					roket_6_smoke_ani_count++;
				}
			}
			else
			{
				roket_6_smoke_SpriteRenderer.color = color_0;
			}
			if (roket_7_fire)
			{
				if (friend_3_obj.transform.position.y <= -122)
				{
					roket_obj_7.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_7_x_pos, Mathf.Lerp(roket_obj_7.transform.position.y, roket_7_ran_y_1, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				else
				{
					roket_obj_7.transform.position = new Vector3(friend_3_obj.transform.position.x + 110f + roket_7_x_pos, Mathf.Lerp(roket_obj_7.transform.position.y, roket_7_ran_y_2, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
				}
				roket_7_x_pos = roket_7_x_pos + ((roket_7_x_pos * 1 + 1) * Time.deltaTime * 5);
			}
			else
			{
				roket_obj_7.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000f, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z);
			}

			if (roket_7_smoke_bool)
			{
				roket_7_smoke_SpriteRenderer.color = color_1;
				if (roket_7_smoke_ani_count >= roket_7_smoke_sprite_script.sprite_img.Length)
				{
					roket_7_smoke_bool = false;

					roket_7_smoke_ani_count = 0;
				}
				else
				{
					roket_7_smoke_SpriteRenderer.sprite = roket_7_smoke_sprite_script.sprite_img[roket_7_smoke_ani_count];

					roket_7_smoke_ani_count++;
				}
			}
			else
			{
				roket_7_smoke_SpriteRenderer.color = color_0;
			}
		}



		// The bomb eases toward its target faster on x (rate 2) than on y (rate 1.5), which bends
		// its path. It also spins 6 degrees clockwise about z per tick, about 300 degrees per
		// second at a 0.02 s step.
		bomb_obj.transform.position = new Vector3(Mathf.Lerp(bomb_obj.transform.position.x, target_bomb_x_pos, Time.deltaTime * 2), Mathf.Lerp(bomb_obj.transform.position.y, target_bomb_y_pos, Time.deltaTime * 1.5f), bomb_obj.transform.position.z);
		bomb_obj.transform.Rotate(0, 0, -6);
		// The seven extra bombs move only when player_select is 4.
		if (game_manager.player_select == 4)
		{
			bomb_1_obj.transform.position = new Vector3(Mathf.Lerp(bomb_1_obj.transform.position.x, target_bomb_1_x_pos, Time.deltaTime * 2), Mathf.Lerp(bomb_1_obj.transform.position.y, target_bomb_1_y_pos, Time.deltaTime * 1.5f), bomb_1_obj.transform.position.z);
			bomb_1_obj.transform.Rotate(0, 0, -6);

			bomb_2_obj.transform.position = new Vector3(Mathf.Lerp(bomb_2_obj.transform.position.x, target_bomb_2_x_pos, Time.deltaTime * 2), Mathf.Lerp(bomb_2_obj.transform.position.y, target_bomb_2_y_pos, Time.deltaTime * 1.5f), bomb_2_obj.transform.position.z);
			bomb_2_obj.transform.Rotate(0, 0, -6);

			bomb_3_obj.transform.position = new Vector3(Mathf.Lerp(bomb_3_obj.transform.position.x, target_bomb_3_x_pos, Time.deltaTime * 2), Mathf.Lerp(bomb_3_obj.transform.position.y, target_bomb_3_y_pos, Time.deltaTime * 1.5f), bomb_3_obj.transform.position.z);
			bomb_3_obj.transform.Rotate(0, 0, -6);

			bomb_4_obj.transform.position = new Vector3(Mathf.Lerp(bomb_4_obj.transform.position.x, target_bomb_4_x_pos, Time.deltaTime * 2), Mathf.Lerp(bomb_4_obj.transform.position.y, target_bomb_4_y_pos, Time.deltaTime * 1.5f), bomb_4_obj.transform.position.z);
			bomb_4_obj.transform.Rotate(0, 0, -6);

			bomb_5_obj.transform.position = new Vector3(Mathf.Lerp(bomb_5_obj.transform.position.x, target_bomb_5_x_pos, Time.deltaTime * 2), Mathf.Lerp(bomb_5_obj.transform.position.y, target_bomb_5_y_pos, Time.deltaTime * 1.5f), bomb_5_obj.transform.position.z);
			bomb_5_obj.transform.Rotate(0, 0, -6);

			bomb_6_obj.transform.position = new Vector3(Mathf.Lerp(bomb_6_obj.transform.position.x, target_bomb_6_x_pos, Time.deltaTime * 2), Mathf.Lerp(bomb_6_obj.transform.position.y, target_bomb_6_y_pos, Time.deltaTime * 1.5f), bomb_6_obj.transform.position.z);
			bomb_6_obj.transform.Rotate(0, 0, -6);

			bomb_7_obj.transform.position = new Vector3(Mathf.Lerp(bomb_7_obj.transform.position.x, target_bomb_7_x_pos, Time.deltaTime * 2), Mathf.Lerp(bomb_7_obj.transform.position.y, target_bomb_7_y_pos, Time.deltaTime * 1.5f), bomb_7_obj.transform.position.z);
			bomb_7_obj.transform.Rotate(0, 0, -6);

		}



		// Arrows ease faster than bombs, at rate 8 on x and 5 on y, and do not rotate.
		arrow_obj.transform.position = new Vector3(Mathf.Lerp(arrow_obj.transform.position.x, target_arrow_x_pos, Time.deltaTime * 8), Mathf.Lerp(arrow_obj.transform.position.y, target_arrow_y_pos, Time.deltaTime * 5), arrow_obj.transform.position.z);

		// The extra arrows move only when player_select is 8.
		if (game_manager.player_select == 8)
		{

			arrow_1_obj.transform.position = new Vector3(Mathf.Lerp(arrow_1_obj.transform.position.x, target_arrow_1_x_pos, Time.deltaTime * 8), Mathf.Lerp(arrow_1_obj.transform.position.y, target_arrow_1_y_pos, Time.deltaTime * 5), arrow_1_obj.transform.position.z);
			arrow_2_obj.transform.position = new Vector3(Mathf.Lerp(arrow_2_obj.transform.position.x, target_arrow_2_x_pos, Time.deltaTime * 8), Mathf.Lerp(arrow_2_obj.transform.position.y, target_arrow_2_y_pos, Time.deltaTime * 5), arrow_2_obj.transform.position.z);
			arrow_3_obj.transform.position = new Vector3(Mathf.Lerp(arrow_3_obj.transform.position.x, target_arrow_3_x_pos, Time.deltaTime * 8), Mathf.Lerp(arrow_3_obj.transform.position.y, target_arrow_3_y_pos, Time.deltaTime * 5), arrow_3_obj.transform.position.z);
			arrow_4_obj.transform.position = new Vector3(Mathf.Lerp(arrow_4_obj.transform.position.x, target_arrow_4_x_pos, Time.deltaTime * 8), Mathf.Lerp(arrow_4_obj.transform.position.y, target_arrow_4_y_pos, Time.deltaTime * 5), arrow_4_obj.transform.position.z);
			arrow_5_obj.transform.position = new Vector3(Mathf.Lerp(arrow_5_obj.transform.position.x, target_arrow_5_x_pos, Time.deltaTime * 8), Mathf.Lerp(arrow_5_obj.transform.position.y, target_arrow_5_y_pos, Time.deltaTime * 5), arrow_5_obj.transform.position.z);
			arrow_6_obj.transform.position = new Vector3(Mathf.Lerp(arrow_6_obj.transform.position.x, target_arrow_6_x_pos, Time.deltaTime * 8), Mathf.Lerp(arrow_6_obj.transform.position.y, target_arrow_6_y_pos, Time.deltaTime * 5), arrow_6_obj.transform.position.z);
			arrow_7_obj.transform.position = new Vector3(Mathf.Lerp(arrow_7_obj.transform.position.x, target_arrow_7_x_pos, Time.deltaTime * 8), Mathf.Lerp(arrow_7_obj.transform.position.y, target_arrow_7_y_pos, Time.deltaTime * 5), arrow_7_obj.transform.position.z);


		}


		// Friend 7's effects loop forever, with no flag. On wrap the counter resets without
		// assigning a sprite, so the last frame is held one extra tick. A 3-frame array shows 0,
		// 1, 2, 2, 0, 1, 2, 2, so each cycle takes Length + 1 ticks.
		if (friend_7_bullet_effect_1_ani_count >= friend_7_bullet_effect_1_sprite_script.sprite_img.Length)
		{
			friend_7_bullet_effect_1_ani_count = 0;
		}
		else
		{
			friend_7_bullet_effect_1_SpriteRenderer.sprite = friend_7_bullet_effect_1_sprite_script.sprite_img[friend_7_bullet_effect_1_ani_count];

			friend_7_bullet_effect_1_ani_count++;
		}
		if (friend_7_bullet_effect_2_ani_count >= friend_7_bullet_effect_2_sprite_script.sprite_img.Length)
		{
			friend_7_bullet_effect_2_ani_count = 0;
		}
		else
		{
			friend_7_bullet_effect_2_SpriteRenderer.sprite = friend_7_bullet_effect_2_sprite_script.sprite_img[friend_7_bullet_effect_2_ani_count];

			friend_7_bullet_effect_2_ani_count++;
		}
		if (friend_7_bullet_effect_3_ani_count >= friend_7_bullet_effect_3_sprite_script.sprite_img.Length)
		{
			friend_7_bullet_effect_3_ani_count = 0;
		}
		else
		{
			friend_7_bullet_effect_3_SpriteRenderer.sprite = friend_7_bullet_effect_3_sprite_script.sprite_img[friend_7_bullet_effect_3_ani_count];

			friend_7_bullet_effect_3_ani_count++;
		}
		if (friend_7_bullet_effect_4_ani_count >= friend_7_bullet_effect_4_sprite_script.sprite_img.Length)
		{
			friend_7_bullet_effect_4_ani_count = 0;
		}
		else
		{
			friend_7_bullet_effect_4_SpriteRenderer.sprite = friend_7_bullet_effect_4_sprite_script.sprite_img[friend_7_bullet_effect_4_ani_count];

			friend_7_bullet_effect_4_ani_count++;
		}
	}



	/// <summary>
	/// Paces the player's shots. It waits one reload, then loops, firing only when the boss is not
	/// dying and no shot animation is in progress, and sleeps between attempts for a reload
	/// shortened by upgrades.
	/// </summary>
	public IEnumerator player_active()
	{
		// The first delay uses the unreduced reload, so speed upgrades do not shorten the wait
		// before the first shot.
		yield return new WaitForSeconds(game_manager.player_reload);

		while (true)
		{
			// While boss_dead_ing is true the loop keeps waiting on its normal schedule but starts
			// no shot.
			if (boss_script.boss_dead_ing == false)
			{

				if (player_fire == false)
				{
					// Setting the flag and zeroing the counter hands the animation to FixedUpdate,
					// which plays it and clears the flag when it ends.
					player_fire = true;
					player_ani_count = 0;
					player_fire_shot();
					sound_script.sound_singleton.player_shot_play();
				}
			}

			// Each item level above 1 adds 0.03, so a speed of 0.1 at level 3 gives 0.16.
			float player_final_speed = game_manager.item_player_speed + ((game_manager.item_player_speed_level - 1) * 0.03f);

			// The delay equals reload * (1 - 0.8 * all_speed_level - final speed). Reload 1,
			// all_speed_level 0.1 and final speed 0.16 give 1 - 0.08 - 0.16 = 0.76 seconds. If the
			// subtracted parts reach 1 or more, the computed delay is zero or negative.
			yield return new WaitForSeconds(game_manager.player_reload - (game_manager.player_reload * (game_manager.all_speed_level * 0.8f) + (game_manager.player_reload * player_final_speed)));

			// Clearing the flag here lets the next iteration fire even if the animation has not
			// finished. If the delay is shorter than the animation, FixedUpdate's idle branch
			// snaps the player back to frame 0 mid-animation.
			player_fire = false;

		}
	}
	/// <summary>
	/// Activates friend 1's object, waits one full reload, then loops much like player_active.
	/// </summary>
	public IEnumerator friend_1_active()
	{
		friend_1_obj.SetActive(true);
		yield return new WaitForSeconds(game_manager.friend_1_reload);

		while (true)
		{
			if (boss_script.boss_dead_ing == false)
			{
				if (friend_1_fire == false)
				{
					friend_1_fire = true;
					friend_1_ani_count = 0;

					sound_script.sound_singleton.friend_1_shot_play();

					// The shot runs as its own coroutine, so this loop does not wait for it. The
					// two waitsec_03 yields after it add a fixed pause on top of the reload delay.
					StartCoroutine(friend_1_fire_shot());
					yield return waitsec_03;
					yield return waitsec_03;

				}
			}

			// Same level formula as the player: each level above 1 adds 0.03.
			float frient_1_final_speed = game_manager.item_friend_1_speed + ((game_manager.item_friend_1_speed_level - 1) * 0.03f);

			// Unlike the player, all_speed_level is not scaled by 0.8 here. Reload 2,
			// all_speed_level 0.1 and final speed 0.03 give 2 - (0.2 + 0.06) = 1.74 seconds.
			yield return new WaitForSeconds(game_manager.friend_1_reload - (game_manager.friend_1_reload * game_manager.all_speed_level + (game_manager.friend_1_reload * frient_1_final_speed)));

			// The flag is cleared here as well as by FixedUpdate, and whichever comes first allows
			// the next shot.
			friend_1_fire = false;

			// These two waitsec_03 pauses follow every iteration, including iterations that fired
			// nothing because the boss was dying.
			yield return waitsec_03;
			yield return waitsec_03;
		}
	}


	/// <summary>
	/// Activates friend 2, waits one full reload, then fires a three-shot burst each cycle.
	/// </summary>
	public IEnumerator friend_2_active()
	{
		friend_2_obj.SetActive(true);
		yield return new WaitForSeconds(game_manager.friend_2_reload);

		while (true)
		{
			if (boss_script.boss_dead_ing == false)
			{
				if (friend_2_fire == false)
				{
					friend_2_fire = true;
					friend_2_ani_count = 0;
					sound_script.sound_singleton.friend_2_shot_play();
					// Three friend_2_fire_shot coroutines are started one waitsec_03 apart. A
					// single sound and a single animation cover the whole burst.
					StartCoroutine(friend_2_fire_shot());
					yield return waitsec_03;

					StartCoroutine(friend_2_fire_shot());
					yield return waitsec_03;

					StartCoroutine(friend_2_fire_shot());
				}
			}

			float friend_2_final_speed = game_manager.item_friend_2_speed + ((game_manager.item_friend_2_speed_level - 1) * 0.03f);

			// Same delay formula as friend 1, with all_speed_level unscaled.
			yield return new WaitForSeconds(game_manager.friend_2_reload - (game_manager.friend_2_reload * game_manager.all_speed_level + (game_manager.friend_2_reload * friend_2_final_speed)));

			// This loop never clears friend_2_fire; only FixedUpdate does, when the animation
			// finishes. A new burst therefore waits for that as well as for the reload and these
			// three waitsec_03 pauses.
			yield return waitsec_03;
			yield return waitsec_03;
			yield return waitsec_03;

		}
	}
}

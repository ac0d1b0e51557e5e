/*
 * Refreshes the upgrade panel for the second companion from values on game_manager and writes the
 * next upgrade price into the field friend_2_up_cost. If game_manager.friend_2 equals 1, it shows
 * the companion's level, attack and upgrade cost as rows of per-digit sprites, or a maxed-out
 * layout once the level reaches game_max_level. Any other value hides the stats and cost and shows
 * the in-app purchase objects instead. Each number is turned into a string, and each character is
 * parsed back to an int to index a sprite array. One branch per digit count turns digit slots on
 * or off, recolours them, and moves the container and commas.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class upgrade_script : MonoBehaviour {

	/// <summary>
	/// Rebuilds every part of the panel on each call, so it can be called again after any change to
	/// level, boss_count or the reward multipliers.
	/// </summary>
	public void friend_2_up_set() {
		// Runs before the ownership check, so friend_2 is used directly as an index and must be a
		// valid index into the face sprite array in both branches.
		friend_2_face_Image.sprite = friend_2_face_sprite_script.sprite_img [game_manager.friend_2];

		// Only the exact value 1 takes the owned path; every other value, including 0, falls
		// through to the purchase layout at the bottom.
		if (game_manager.friend_2 == 1) {
			// The name sprite is chosen by title_script.sysLanguage, so that array needs one entry
			// per language index.
			friend_2_name_Image.sprite = friend_2_name_sprite_script.sprite_img[title_script.sysLanguage];

			// Both level digit images start as color_1_0863_0_1; the single-digit branch below
			// then sets the tens image to color_1_0863_0_0.
			friend_2_lv_1_Image.color = color_1_0863_0_1; 
			friend_2_lv_10_Image.color = color_1_0863_0_1;

			// These four calls undo the locked layout set in the final else branch, in case the
			// panel was shown earlier while friend_2 was not 1.
			friend_2_attack_num_set.SetActive (true);
			friend_2_cost_set.SetActive(true);
			friend_2_not_find_Image.color = color_0; 
			friend_2_cost_iap.SetActive(false);
			friend_2_btn_iap.SetActive (false);
			
			// Levels 0 to 9 use the ones image alone, shifted to x = 20. From 10 upward, the ones
			// image moves to x = 35 to make room for the tens digit.
			if (game_manager.friend_2_level < 10) {
				friend_2_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
				friend_2_lv_10_Image.color = color_1_0863_0_0;
				// The level itself is the sprite index here, so the lv_1 sprite array needs at
				// least ten entries.
				friend_2_lv_1_Image.sprite = friend_2_lv_1_sprite_script.sprite_img [game_manager.friend_2_level];
			} else {
				// Only the first two characters are read. Level 12 gives "12", so the tens sprite
				// is index 1 and the ones sprite index 2. A three-digit level would show only its
				// first two digits.
				string local_level_str = game_manager.friend_2_level.ToString ();
				friend_2_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
				friend_2_lv_10_Image.color = color_1_0863_0_1;
				friend_2_lv_10_Image.sprite = friend_2_lv_10_sprite_script.sprite_img [int.Parse (local_level_str.Substring (0, 1))];
				friend_2_lv_1_Image.sprite = friend_2_lv_1_sprite_script.sprite_img [int.Parse (local_level_str.Substring (1, 1))];
			}

			string friend_2_att_str;
			int attack;

			// Base attack grows with the square of the level. At level 4: 4*4*0.3 + 4 = 8.8, which
			// rounds to 9. Mathf.Round sends exact halves to the even integer, so level 5 (12.5)
			// gives 12.
			int local_friend_2_att = (int)Mathf.Round(game_manager.friend_2_level * game_manager.friend_2_level * 0.3f + game_manager.friend_2_level);
			// Item damage level 1 adds nothing, and each level above it adds 0.05. A base of 1.0
			// at item level 3 gives 1.1.
			float local_item_friend_2_damage = game_manager.item_friend_2_damage + ((game_manager.item_friend_2_damage_level - 1) * 0.05f);
			// Each boss_count adds 10% of base attack plus a flat 0.3, and the sum is then scaled
			// by the item multiplier. Base 9 with boss_count 2 and multiplier 1.0 gives 9 + 1.8 +
			// 0.6 = 11.4, which rounds to 11.
			attack = (int)Mathf.Round((local_friend_2_att + (local_friend_2_att * game_manager.boss_count * 0.1f) + (game_manager.boss_count * 0.3f)) * local_item_friend_2_damage);
			// A second rounding happens after the global reward_all_damage multiplier, so the
			// value is rounded twice. With a multiplier of 1.0, the 11 above stays 11.
			attack = (int)Mathf.Round(attack * game_manager.reward_all_damage);
			// The digits are laid out left-aligned. The leading digit always goes into the image
			// named 100000, and each later digit fills the next image to its right. The container
			// shifts 10 units left for each extra digit, from x = 50 down to 0.
			friend_2_att_str = attack.ToString ();
			// A single-digit attack is used directly as the sprite index, so this branch expects a
			// value from 0 to 9.
			if (attack < 10) {
				friend_2_attack_num_set.transform.localPosition = new Vector3(50f, 92f, 0f);
				friend_2_att_comma_1.SetActive (false);
				// The other five attack images are set to color_0 in this branch. The branches
				// with more digits set them to color_1_0863_0_1 or color_1_0863_0_0 instead.
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [attack];
				friend_2_att_10000_Image.color = color_0; 
				friend_2_att_1000_Image.color = color_0; 
				friend_2_att_100_Image.color = color_0; 
				friend_2_att_10_Image.color = color_0; 
				friend_2_att_1_Image.color = color_0; 
			} else if (attack >= 10 && attack < 100) {
				friend_2_attack_num_set.transform.localPosition = new Vector3(40f, 92f, 0f);
				friend_2_att_comma_1.SetActive (false);
				// With attack 11, the string "11" puts sprite 1 in the 100000 image and sprite 1
				// in the 10000 image. The last four images get color_1_0863_0_0.
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (0, 1))];

				friend_2_att_10000_Image.color = color_1_0863_0_1; 
				friend_2_att_10000_Image.sprite = friend_2_att_10000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (1, 1))];
				friend_2_att_1000_Image.color = color_1_0863_0_0; 
				friend_2_att_100_Image.color = color_1_0863_0_0; 
				friend_2_att_10_Image.color = color_1_0863_0_0; 
				friend_2_att_1_Image.color = color_1_0863_0_0; 

			} else if (attack >= 100 && attack < 1000) {
				friend_2_attack_num_set.transform.localPosition = new Vector3(30f, 92f, 0f);
				friend_2_att_comma_1.SetActive (false);
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (0, 1))];

				friend_2_att_10000_Image.color = color_1_0863_0_1; 
				friend_2_att_10000_Image.sprite = friend_2_att_10000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (1, 1))];

				friend_2_att_1000_Image.color = color_1_0863_0_1;
				friend_2_att_1000_Image.sprite = friend_2_att_1000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (2, 1))];

				friend_2_att_100_Image.color = color_1_0863_0_0; 
				friend_2_att_10_Image.color = color_1_0863_0_0; 
				friend_2_att_1_Image.color = color_1_0863_0_0; 
				
			} else if (attack >= 1000 && attack < 10000) {
				// From four digits on, the comma shows after the first digit. For 4 digits it sits
				// at x = -1, and it moves 22 units right for each extra digit (21, then 43). This
				// keeps it after the thousands digit as the left-aligned row grows.
				friend_2_attack_num_set.transform.localPosition = new Vector3(20f, 92f, 0f);
				friend_2_att_comma_1.SetActive (true);
				friend_2_att_comma_1.transform.localPosition = new Vector3 (-1f, friend_2_att_comma_1.transform.localPosition.y, 0f);
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (0, 1))];
				friend_2_att_10000_Image.color = color_1_0863_0_1;
				friend_2_att_10000_Image.sprite = friend_2_att_10000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (1, 1))];
				friend_2_att_1000_Image.color = color_1_0863_0_1;
				friend_2_att_1000_Image.sprite = friend_2_att_1000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (2, 1))];
				friend_2_att_100_Image.color = color_1_0863_0_1;
				friend_2_att_100_Image.sprite = friend_2_att_100_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (3, 1))];
				friend_2_att_10_Image.color = color_1_0863_0_0; 
				friend_2_att_1_Image.color = color_1_0863_0_0; 
				
			} else if (attack >= 10000 && attack < 100000) {
				friend_2_attack_num_set.transform.localPosition = new Vector3(10f, 92f, 0f);
				friend_2_att_comma_1.SetActive (true);
				friend_2_att_comma_1.transform.localPosition = new Vector3 (21f, friend_2_att_comma_1.transform.localPosition.y, 0f);
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (0, 1))];
				friend_2_att_10000_Image.color = color_1_0863_0_1;
				friend_2_att_10000_Image.sprite = friend_2_att_10000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (1, 1))];
				friend_2_att_1000_Image.color = color_1_0863_0_1;
				friend_2_att_1000_Image.sprite = friend_2_att_1000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (2, 1))];
				friend_2_att_100_Image.color = color_1_0863_0_1;
				friend_2_att_100_Image.sprite = friend_2_att_100_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (3, 1))];
				friend_2_att_10_Image.color = color_1_0863_0_1;
				friend_2_att_10_Image.sprite = friend_2_att_10_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (4, 1))];
				friend_2_att_1_Image.color = color_1_0863_0_0; 
				
			} else if (attack >= 100000) {
				// This branch reads exactly six characters, so an attack of seven or more digits
				// shows only its first six, with the comma still placed for six.
				friend_2_attack_num_set.transform.localPosition = new Vector3(0f, 92f, 0f);
				friend_2_att_comma_1.SetActive (true);
				friend_2_att_comma_1.transform.localPosition = new Vector3 (43f, friend_2_att_comma_1.transform.localPosition.y, 0f);
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (0, 1))];
				friend_2_att_10000_Image.color = color_1_0863_0_1;
				friend_2_att_10000_Image.sprite = friend_2_att_10000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (1, 1))];
				friend_2_att_1000_Image.color = color_1_0863_0_1;
				friend_2_att_1000_Image.sprite = friend_2_att_1000_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (2, 1))];
				friend_2_att_100_Image.color = color_1_0863_0_1;
				friend_2_att_100_Image.sprite = friend_2_att_100_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (3, 1))];
				friend_2_att_10_Image.color = color_1_0863_0_1;
				friend_2_att_10_Image.sprite = friend_2_att_10_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (4, 1))];
				friend_2_att_1_Image.color = color_1_0863_0_1;
				friend_2_att_1_Image.sprite = friend_2_att_1_sprite_script.sprite_img [int.Parse (friend_2_att_str.Substring (5, 1))];
				
			}

			// Below game_max_level a price is computed and drawn. At or above it, the else branch
			// shows the max layout and hides the cost digits.
			if (game_manager.friend_2_level < game_manager.game_max_level) {
				// The price is a quartic polynomial in level. Level 3 gives 81*8 + 9*150 + 432 =
				// 648 + 1350 + 432 = 2430, and level 0 gives 432. The whole expression is
				// evaluated in the type of friend_2_level before it is stored.
				friend_2_up_cost = game_manager.friend_2_level * game_manager.friend_2_level * game_manager.friend_2_level * game_manager.friend_2_level * 8 + game_manager.friend_2_level * game_manager.friend_2_level * 150 + 432;
				// reward_up_cost_down scales the price, and the result is rounded back to an
				// integer. A multiplier of 1.0 leaves 2430 unchanged.
				friend_2_up_cost = (int)Mathf.Round (friend_2_up_cost * game_manager.reward_up_cost_down);
				// Cost digits are right-aligned, the opposite of the attack row. The last
				// character always lands in the image named 1, and higher slots switch on as the
				// digit count grows. The icon moves left as the number gets wider.
				string local_up_cost_str = friend_2_up_cost.ToString ();

				// This branch reads three characters, so it expects a price from 100 to 999.
				// Images from 1000 upward get color_1_0863_0_0.
				if (friend_2_up_cost < 1000) {
					friend_2_cost_icon.transform.localPosition = new Vector3 (56f, -154f, 0f);
					friend_2_cost_comma_1.SetActive (false);
					friend_2_cost_comma_2.SetActive (false);
					
					friend_2_cost_100000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_10000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_1000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_100000_Image.color = color_1_0863_0_0; 
					friend_2_cost_10000_Image.color = color_1_0863_0_0;
					friend_2_cost_1000_Image.color = color_1_0863_0_0; 
					
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (0, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (1, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (2, 1))];
				} else if (friend_2_up_cost >= 1000 && friend_2_up_cost < 10000) {
					friend_2_cost_icon.transform.localPosition = new Vector3 (36f, -154f, 0f);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (false);
					
					friend_2_cost_100000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_10000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_1000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_100000_Image.color = color_1_0863_0_0; 
					friend_2_cost_10000_Image.color = color_1_0863_0_0;
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = friend_2_cost_1000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (0, 1))];
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (1, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (2, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (3, 1))];
				} else if (friend_2_up_cost >= 10000 && friend_2_up_cost < 100000) {
					friend_2_cost_icon.transform.localPosition = new Vector3 (16f, -154f, 0f);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (false);
					
					friend_2_cost_100000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_10000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_1000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_100000_Image.color = color_1_0863_0_0; 
					friend_2_cost_10000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (0, 1))];
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = friend_2_cost_1000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (1, 1))];
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (2, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (3, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (4, 1))];
				} else if (friend_2_up_cost >= 100000 && friend_2_up_cost < 1000000) {
					friend_2_cost_icon.transform.localPosition = new Vector3 (-16f, -154f, 0f);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (false);
					
					friend_2_cost_100000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_10000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_1000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_100000_Image.color = color_1_0863_0_1;
					friend_2_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (0, 1))];
					friend_2_cost_10000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (1, 1))];
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = friend_2_cost_1000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (2, 1))];
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (3, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (4, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (5, 1))];
				} else if (friend_2_up_cost >= 1000000 && friend_2_up_cost < 10000000) {
					friend_2_cost_icon.transform.localPosition = new Vector3 (-36f, -154f, 0f);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (true);
					
					friend_2_cost_100000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_10000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_1000000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (0, 1))];
					friend_2_cost_100000_Image.color = color_1_0863_0_1;
					friend_2_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (1, 1))];
					friend_2_cost_10000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (2, 1))];
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (3, 1))];
					friend_2_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (4, 1))];
					friend_2_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (5, 1))];
					friend_2_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (6, 1))];
				} else if (friend_2_up_cost >= 10000000 && friend_2_up_cost < 100000000) {
					friend_2_cost_icon.transform.localPosition = new Vector3 (-56f, -154f, 0f);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (true);
					
					friend_2_cost_100000000_Image.color = color_1_0863_0_0; 
					friend_2_cost_10000000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000000_Image.sprite = friend_2_cost_10000000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (0, 1))];
					friend_2_cost_1000000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000000_Image.sprite = friend_2_cost_1000000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (1, 1))];
					friend_2_cost_100000_Image.color = color_1_0863_0_1;
					friend_2_cost_100000_Image.sprite = friend_2_cost_100000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (2, 1))];
					friend_2_cost_10000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000_Image.sprite = friend_2_cost_10000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (3, 1))];
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = friend_2_cost_1000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (4, 1))];
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (5, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (6, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (7, 1))];
				} else if (friend_2_up_cost >= 100000000 && friend_2_up_cost < 1000000000) {
					friend_2_cost_icon.transform.localPosition = new Vector3 (-76f, -154f, 0f);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (true);
					
					friend_2_cost_100000000_Image.color = color_1_0863_0_1;
					friend_2_cost_100000000_Image.sprite = friend_2_cost_100000000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (0, 1))];
					friend_2_cost_10000000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000000_Image.sprite = friend_2_cost_10000000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (1, 1))];
					friend_2_cost_1000000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000000_Image.sprite = friend_2_cost_1000000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (2, 1))];
					friend_2_cost_100000_Image.color = color_1_0863_0_1;
					friend_2_cost_100000_Image.sprite = friend_2_cost_100000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (3, 1))];
					friend_2_cost_10000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000_Image.sprite = friend_2_cost_10000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (4, 1))];
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = friend_2_cost_1000_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (5, 1))];
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (6, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (7, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (local_up_cost_str.Substring (8, 1))];
				}
			} else {
				// The maxed path writes the same 999999999 that the locked path does, instead of a
				// computed price.
				friend_2_up_cost = 999999999;
				// new Color(0, 0, 0, 0) has zero alpha, so this image is fully transparent.
				friend_2_up_not_Image.color = new Color (0f, 0f, 0f, 0f);
				friend_2_up_btn.SetActive (false);
				friend_2_up_max.SetActive (true);
				// The icon, both commas and all nine cost digits are hidden together, so no
				// leftover digits from an earlier price remain visible.
				friend_2_cost_icon.SetActive(false);
				friend_2_cost_comma_1.SetActive (false);
				friend_2_cost_comma_2.SetActive (false);
				friend_2_cost_100000000_Image.color = color_0; 
				friend_2_cost_10000000_Image.color = color_0; 
				friend_2_cost_1000000_Image.color = color_0; 
				friend_2_cost_100000_Image.color = color_0; 
				friend_2_cost_10000_Image.color = color_0; 
				friend_2_cost_1000_Image.color = color_0; 
				friend_2_cost_100_Image.color = color_0; 
				friend_2_cost_10_Image.color = color_0; 
				friend_2_cost_1_Image.color = color_0; 
			}
		} else {
			// The locked layout also writes 999999999 into friend_2_up_cost, so the field never
			// holds a stale price from the owned path.
			friend_2_up_cost = 999999999;
			// Index 2 is fixed here instead of using sysLanguage, so the locked name sprite is the
			// same whatever the language.
			friend_2_name_Image.sprite = friend_2_name_sprite_script.sprite_img[2];
			// Both level images get zero alpha, while the attack and cost containers are
			// deactivated outright.
			friend_2_lv_1_Image.color = new Color(0f, 0f, 0f, 0f);
			friend_2_lv_10_Image.color = new Color(0f, 0f, 0f, 0f);
			friend_2_attack_num_set.SetActive (false);
			friend_2_cost_set.SetActive(false);
			// The not-found image becomes opaque white, the reverse of the color_0 it gets in the
			// owned branch.
			friend_2_not_find_Image.color = new Color (1f, 1f, 1f, 1f); 
			friend_2_cost_iap.SetActive(true);
			friend_2_btn_iap.SetActive (true);
		}

	}

}

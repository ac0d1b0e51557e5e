/*
 * Redraws one character card on the upgrade screen from values read through game_manager. When
 * game_manager.friend_7 equals 1, it shows the face, the name for the current language, the level,
 * a computed attack value and the next upgrade cost. Each number is drawn digit by digit:
 * characters of the number's decimal string index per-slot sprite arrays. Any other friend_7 value
 * shows the locked card with the _iap objects. The method also writes friend_7_up_cost, setting it
 * to 999999999 whenever the card offers no priced upgrade. Nothing is cached, so each call redraws
 * entirely from the current values.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;

public partial class upgrade_script : MonoBehaviour {
	/// <summary>
	/// Takes no arguments and returns nothing. Input comes from game_manager fields and
	/// title_script.sysLanguage. Output goes into this component's image, object and transform
	/// references and into friend_7_up_cost.
	/// </summary>
	public void friend_7_up_set () {
		// The face sprite is picked by the raw friend_7 value, so the sprite array needs an entry
		// for every value that field can take, whether locked or not.
		friend_7_face_Image.sprite = friend_7_face_sprite_script.sprite_img[game_manager.friend_7];
		if (game_manager.friend_7 == 1) {
			// Only the unlocked card indexes the name sprites by title_script.sysLanguage; the
			// locked branch uses the fixed index 2 instead.
			friend_7_name_Image.sprite = friend_7_name_sprite_script.sprite_img[title_script.sysLanguage];
			// Both level slots start with color_1_0863_0_1 here. The level branch below then
			// switches the tens slot to color_1_0863_0_0 when the level has a single digit.
			friend_7_lv_1_Image.color = color_1_0863_0_1;
			friend_7_lv_10_Image.color = color_1_0863_0_1;
			friend_7_attack_num_set.SetActive(true);
			friend_7_cost_set.SetActive(true);
			// Setting color_0 on the not-found image and deactivating the _iap objects reverses
			// what the locked branch sets. A card that turns unlocked is therefore redrawn
			// correctly on the next call.
			friend_7_not_find_Image.color = color_0;
			friend_7_cost_iap.SetActive(false);
			friend_7_btn_iap.SetActive(false);
			// Single-digit level: the units sprite moves to x 20 and the level itself indexes the
			// sprite array. For example, level 7 puts sprite 7 in the lv_1 slot.
			if (game_manager.friend_7_level < 10) {
				friend_7_lv_1_obj.transform.localPosition = new Vector3 (20, -13.5f, 0);
				friend_7_lv_10_Image.color = color_1_0863_0_0;
				friend_7_lv_1_Image.sprite = friend_7_lv_1_sprite_script.sprite_img[game_manager.friend_7_level];//0~9
			} else {
				// Two-digit level: the number is turned into text, and each character is parsed
				// back to 0–9 to index the digit sprites. Only characters 0 and 1 are read, so
				// this layout covers levels 10 to 99. Level 42 gives tens sprite 4 and units
				// sprite 2, with the units slot at x 35.
				string level_string = game_manager.friend_7_level.ToString ();
				friend_7_lv_1_obj.transform.localPosition = new Vector3 (35, -13.5f, 0);
				friend_7_lv_10_Image.color = color_1_0863_0_1;
				friend_7_lv_10_Image.sprite = friend_7_lv_10_sprite_script.sprite_img[int.Parse (level_string.Substring (0, 1))];//0~9
				friend_7_lv_1_Image.sprite = friend_7_lv_1_sprite_script.sprite_img[int.Parse (level_string.Substring (1, 1))];//0~9
			}
			int friend_7_attack;
			// Base attack is level squared times 0.4 plus 0.2, rounded with Mathf.Round. For
			// example, level 5 gives 25 × 0.4 + 0.2 = 10.2, rounded to 10; level 0 gives 0.2,
			// rounded to 0.
			int friend_7_attack_sum = (int)Mathf.Round (game_manager.friend_7_level * game_manager.friend_7_level * 0.4f + 0.2f);
			// Each unit of boss_count adds ten percent of the base plus a flat 0.3. For example,
			// base 10 with boss_count 3 gives 10 + 3 + 0.9 = 13.9, rounded to 14.
			friend_7_attack = (int)Mathf.Round (friend_7_attack_sum + friend_7_attack_sum * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f);
			// The reward_all_damage multiplier is applied last, after the boss bonus, with a
			// second rounding. With a multiplier of 1.5, the 14 above becomes 21.
			friend_7_attack = (int)Mathf.Round (friend_7_attack * game_manager.reward_all_damage);
			// Attack digits are placed left to right starting from the att_100000 slot, so that
			// slot always holds the most significant digit, whatever the size of the value. The
			// whole attack_num_set then shifts 10 units to the right for each digit fewer than six
			// (x 50 for one digit, down to x 0 for six).
			string attack_string = friend_7_attack.ToString ();
			// One digit: the value itself indexes the sprite with no string parsing, and the five
			// other slots get color_1_0863_0_0.
			if (friend_7_attack < 10) {
				friend_7_attack_num_set.transform.localPosition = new Vector3 (50, 92, 0);
				friend_7_att_comma_1.SetActive(false);
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[friend_7_attack];//0~9
				friend_7_att_10000_Image.color = color_1_0863_0_0;
				friend_7_att_1000_Image.color = color_1_0863_0_0;
				friend_7_att_100_Image.color = color_1_0863_0_0;
				friend_7_att_10_Image.color = color_1_0863_0_0;
				friend_7_att_1_Image.color = color_1_0863_0_0;
			} else if (friend_7_attack >= 10 && friend_7_attack < 100) {
				friend_7_attack_num_set.transform.localPosition = new Vector3 (40, 92, 0);
				friend_7_att_comma_1.SetActive(false);
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[int.Parse (attack_string.Substring (0, 1))];//0~9
				friend_7_att_10000_Image.color = color_1_0863_0_1;
				friend_7_att_10000_Image.sprite = friend_7_att_10000_sprite_script.sprite_img[int.Parse (attack_string.Substring (1, 1))];//0~9
				friend_7_att_1000_Image.color = color_1_0863_0_0;
				friend_7_att_100_Image.color = color_1_0863_0_0;
				friend_7_att_10_Image.color = color_1_0863_0_0;
				friend_7_att_1_Image.color = color_1_0863_0_0;
			} else if (friend_7_attack >= 100 && friend_7_attack  < 1000) {
				friend_7_attack_num_set.transform.localPosition = new Vector3 (30, 92, 0);
				friend_7_att_comma_1.SetActive(false);
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[int.Parse (attack_string.Substring (0, 1))];//0~9
				friend_7_att_10000_Image.color = color_1_0863_0_1;
				friend_7_att_10000_Image.sprite = friend_7_att_10000_sprite_script.sprite_img[int.Parse (attack_string.Substring (1, 1))];//0~9
				friend_7_att_1000_Image.color = color_1_0863_0_1;
				friend_7_att_1000_Image.sprite = friend_7_att_1000_sprite_script.sprite_img[int.Parse (attack_string.Substring (2, 1))];//0~9
				friend_7_att_100_Image.color = color_1_0863_0_0;
				friend_7_att_10_Image.color = color_1_0863_0_0;
				friend_7_att_1_Image.color = color_1_0863_0_0;
			} else if (friend_7_attack >= 1000 && friend_7_attack  < 10000) {
				friend_7_attack_num_set.transform.localPosition = new Vector3 (20, 92, 0);
				friend_7_att_comma_1.SetActive(true);
				friend_7_att_comma_1.transform.localPosition = new Vector3 (-1, friend_7_att_comma_1.transform.localPosition.y, 0);
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[int.Parse (attack_string.Substring (0, 1))];//0~9
				friend_7_att_10000_Image.color = color_1_0863_0_1;
				friend_7_att_10000_Image.sprite = friend_7_att_10000_sprite_script.sprite_img[int.Parse (attack_string.Substring (1, 1))];//0~9
				friend_7_att_1000_Image.color = color_1_0863_0_1;
				friend_7_att_1000_Image.sprite = friend_7_att_1000_sprite_script.sprite_img[int.Parse (attack_string.Substring (2, 1))];//0~9
				friend_7_att_100_Image.color = color_1_0863_0_1;
				friend_7_att_100_Image.sprite = friend_7_att_100_sprite_script.sprite_img[int.Parse (attack_string.Substring (3, 1))];//0~9
				friend_7_att_10_Image.color = color_1_0863_0_0;
				friend_7_att_1_Image.color = color_1_0863_0_0;
			} else if (friend_7_attack >= 10000 && friend_7_attack < 100000) {
				friend_7_attack_num_set.transform.localPosition = new Vector3 (10, 92, 0);
				friend_7_att_comma_1.SetActive(true);
				friend_7_att_comma_1.transform.localPosition = new Vector3 (21, friend_7_att_comma_1.transform.localPosition.y, 0);
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[int.Parse (attack_string.Substring (0, 1))];//0~9
				friend_7_att_10000_Image.color = color_1_0863_0_1;
				friend_7_att_10000_Image.sprite = friend_7_att_10000_sprite_script.sprite_img[int.Parse (attack_string.Substring (1, 1))];//0~9
				friend_7_att_1000_Image.color = color_1_0863_0_1;
				friend_7_att_1000_Image.sprite = friend_7_att_1000_sprite_script.sprite_img[int.Parse (attack_string.Substring (2, 1))];//0~9
				friend_7_att_100_Image.color = color_1_0863_0_1;
				friend_7_att_100_Image.sprite = friend_7_att_100_sprite_script.sprite_img[int.Parse (attack_string.Substring (3, 1))];//0~9
				friend_7_att_10_Image.color = color_1_0863_0_1;
				friend_7_att_10_Image.sprite = friend_7_att_10_sprite_script.sprite_img[int.Parse (attack_string.Substring (4, 1))];//0~9
				friend_7_att_1_Image.color = color_1_0863_0_0;
			} else if (friend_7_attack >= 100000) {
				friend_7_attack_num_set.transform.localPosition = new Vector3 (0, 92, 0);
				friend_7_att_comma_1.SetActive(true);
				friend_7_att_comma_1.transform.localPosition = new Vector3 (43, friend_7_att_comma_1.transform.localPosition.y, 0);
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[int.Parse (attack_string.Substring (0, 1))];//0~9
				friend_7_att_10000_Image.color = color_1_0863_0_1;
				friend_7_att_10000_Image.sprite = friend_7_att_10000_sprite_script.sprite_img[int.Parse (attack_string.Substring (1, 1))];//0~9
				friend_7_att_1000_Image.color = color_1_0863_0_1;
				friend_7_att_1000_Image.sprite = friend_7_att_1000_sprite_script.sprite_img[int.Parse (attack_string.Substring (2, 1))];//0~9
				friend_7_att_100_Image.color = color_1_0863_0_1;
				friend_7_att_100_Image.sprite = friend_7_att_100_sprite_script.sprite_img[int.Parse (attack_string.Substring (3, 1))];//0~9
				friend_7_att_10_Image.color = color_1_0863_0_1;
				friend_7_att_10_Image.sprite = friend_7_att_10_sprite_script.sprite_img[int.Parse (attack_string.Substring (4, 1))];//0~9
				friend_7_att_1_Image.color = color_1_0863_0_1;
				friend_7_att_1_Image.sprite = friend_7_att_1_sprite_script.sprite_img[int.Parse (attack_string.Substring (5, 1))];//0~9
			}
			// A cost is only computed below game_max_level; at or above that level the card
			// switches to the maxed state in the else branch.
			if(game_manager.friend_7_level<game_manager.game_max_level){
				// Cost is 3·L⁴ + 150·L² + 247 in integer arithmetic. For example, level 1 gives 3
				// + 150 + 247 = 400, and level 10 gives 30000 + 15000 + 247 = 45247.
				friend_7_up_cost = game_manager.friend_7_level*game_manager.friend_7_level*game_manager.friend_7_level*game_manager.friend_7_level*3+game_manager.friend_7_level*game_manager.friend_7_level*150+247;
				// The reward_up_cost_down multiplier scales the price, which is then rounded to
				// the nearest integer. With a multiplier of 0.9, 45247 becomes 40722.3, stored as
				// 40722.
				friend_7_up_cost = (int)Mathf.Round (friend_7_up_cost * game_manager.reward_up_cost_down);
				// Unlike the attack, the cost digits are right-aligned. The last three characters
				// always go to the 100, 10 and 1 slots, and each longer branch turns on and fills
				// one more slot to the left. The cost icon moves left as digits are added.
				string cost_string = friend_7_up_cost.ToString ();
				// Below 1000 no comma shows. This branch reads three characters, so it relies on
				// the scaled cost being at least 100.
				if (friend_7_up_cost < 1000) {
						friend_7_cost_icon.transform.localPosition = new Vector3 (56, -154, 0);
						friend_7_cost_comma_1.SetActive(false);
						friend_7_cost_comma_2.SetActive(false);
						friend_7_cost_100000000_Image.color = color_1_0863_0_0;
						friend_7_cost_10000000_Image.color = color_1_0863_0_0;
						friend_7_cost_1000000_Image.color = color_1_0863_0_0;
						friend_7_cost_100000_Image.color = color_1_0863_0_0;
						friend_7_cost_10000_Image.color = color_1_0863_0_0;
						friend_7_cost_1000_Image.color = color_1_0863_0_0;
						friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img [int.Parse (cost_string.Substring (0, 1))];
						friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img [int.Parse (cost_string.Substring (1, 1))];
						friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img [int.Parse (cost_string.Substring (2, 1))];
				} else if (friend_7_up_cost >= 1000 && friend_7_up_cost < 10000) {
						friend_7_cost_icon.transform.localPosition = new Vector3 (36, -154, 0);
						friend_7_cost_comma_1.SetActive(true);
						friend_7_cost_comma_2.SetActive(false);
						friend_7_cost_100000000_Image.color = color_1_0863_0_0;
						friend_7_cost_10000000_Image.color = color_1_0863_0_0;
						friend_7_cost_1000000_Image.color = color_1_0863_0_0;
						friend_7_cost_100000_Image.color = color_1_0863_0_0;
						friend_7_cost_10000_Image.color = color_1_0863_0_0;
						friend_7_cost_1000_Image.color = color_1_0863_0_1;
						friend_7_cost_1000_Image.sprite = friend_7_cost_1000_sprite_script.sprite_img [int.Parse (cost_string.Substring (0, 1))];
						friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img [int.Parse (cost_string.Substring (1, 1))];
						friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img [int.Parse (cost_string.Substring (2, 1))];
						friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img [int.Parse (cost_string.Substring (3, 1))];
				} else if (friend_7_up_cost >= 10000 && friend_7_up_cost < 100000) {
						friend_7_cost_icon.transform.localPosition = new Vector3 (16, -154, 0);
						friend_7_cost_comma_1.SetActive(true);
						friend_7_cost_comma_2.SetActive(false);
						friend_7_cost_100000000_Image.color = color_1_0863_0_0;
						friend_7_cost_10000000_Image.color = color_1_0863_0_0;
						friend_7_cost_1000000_Image.color = color_1_0863_0_0;
						friend_7_cost_100000_Image.color = color_1_0863_0_0;
						friend_7_cost_10000_Image.color = color_1_0863_0_1;
						friend_7_cost_10000_Image.sprite = friend_7_cost_100_sprite_script.sprite_img [int.Parse (cost_string.Substring (0, 1))];
						friend_7_cost_1000_Image.color = color_1_0863_0_1;
						friend_7_cost_1000_Image.sprite = friend_7_cost_1000_sprite_script.sprite_img [int.Parse (cost_string.Substring (1, 1))];
						friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img [int.Parse (cost_string.Substring (2, 1))];
						friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img [int.Parse (cost_string.Substring (3, 1))];
						friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img [int.Parse (cost_string.Substring (4, 1))];
				} else if (friend_7_up_cost >= 100000 && friend_7_up_cost < 1000000) {
						friend_7_cost_icon.transform.localPosition = new Vector3 (-16, -154, 0);
						friend_7_cost_comma_1.SetActive(true);
						friend_7_cost_comma_2.SetActive(false);
						friend_7_cost_100000000_Image.color = color_1_0863_0_0;
						friend_7_cost_10000000_Image.color = color_1_0863_0_0;
						friend_7_cost_1000000_Image.color = color_1_0863_0_0;
						friend_7_cost_100000_Image.color = color_1_0863_0_1;
						friend_7_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (cost_string.Substring (0, 1))];
						friend_7_cost_10000_Image.color = color_1_0863_0_1;
						friend_7_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (cost_string.Substring (1, 1))];
						friend_7_cost_1000_Image.color = color_1_0863_0_1;
						friend_7_cost_1000_Image.sprite = friend_7_cost_1000_sprite_script.sprite_img [int.Parse (cost_string.Substring (2, 1))];
						friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img [int.Parse (cost_string.Substring (3, 1))];
						friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img [int.Parse (cost_string.Substring (4, 1))];
						friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img [int.Parse (cost_string.Substring (5, 1))];
				} else if (friend_7_up_cost >= 1000000 && friend_7_up_cost < 10000000) {
						friend_7_cost_icon.transform.localPosition = new Vector3 (-36, -154, 0);
						friend_7_cost_comma_1.SetActive(true);
						friend_7_cost_comma_2.SetActive(true);
						friend_7_cost_100000000_Image.color = color_1_0863_0_0;
						friend_7_cost_10000000_Image.color = color_1_0863_0_0;
						friend_7_cost_1000000_Image.color = color_1_0863_0_1;
						friend_7_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img [int.Parse (cost_string.Substring (0, 1))];
						friend_7_cost_100000_Image.color = color_1_0863_0_1;
						friend_7_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (cost_string.Substring (1, 1))];
						friend_7_cost_10000_Image.color = color_1_0863_0_1;
						friend_7_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (cost_string.Substring (2, 1))];
						friend_7_cost_1000_Image.color = color_1_0863_0_1;
						friend_7_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (cost_string.Substring (3, 1))];
						friend_7_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (cost_string.Substring (4, 1))];
						friend_7_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (cost_string.Substring (5, 1))];
						friend_7_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (cost_string.Substring (6, 1))];
				} else if (friend_7_up_cost >= 10000000 && friend_7_up_cost < 100000000) {
						friend_7_cost_icon.transform.localPosition = new Vector3 (-56, -154, 0);
						friend_7_cost_comma_1.SetActive(true);
						friend_7_cost_comma_2.SetActive(true);
						friend_7_cost_100000000_Image.color = color_1_0863_0_0;
						friend_7_cost_10000000_Image.color = color_1_0863_0_1;
						friend_7_cost_10000000_Image.sprite = friend_7_cost_10000000_sprite_script.sprite_img [int.Parse (cost_string.Substring (0, 1))];
						friend_7_cost_1000000_Image.color = color_1_0863_0_1;
						friend_7_cost_1000000_Image.sprite = friend_7_cost_1000000_sprite_script.sprite_img [int.Parse (cost_string.Substring (1, 1))];
						friend_7_cost_100000_Image.color = color_1_0863_0_1;
						friend_7_cost_100000_Image.sprite = friend_7_cost_100000_sprite_script.sprite_img [int.Parse (cost_string.Substring (2, 1))];
						friend_7_cost_10000_Image.color = color_1_0863_0_1;
						friend_7_cost_10000_Image.sprite = friend_7_cost_10000_sprite_script.sprite_img [int.Parse (cost_string.Substring (3, 1))];
						friend_7_cost_1000_Image.color = color_1_0863_0_1;
						friend_7_cost_1000_Image.sprite = friend_7_cost_1000_sprite_script.sprite_img [int.Parse (cost_string.Substring (4, 1))];
						friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img [int.Parse (cost_string.Substring (5, 1))];
						friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img [int.Parse (cost_string.Substring (6, 1))];
						friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img [int.Parse (cost_string.Substring (7, 1))];
				} else if (friend_7_up_cost >= 100000000 && friend_7_up_cost < 1000000000) {
						friend_7_cost_icon.transform.localPosition = new Vector3 (-76, -154, 0);
						friend_7_cost_comma_1.SetActive(true);
						friend_7_cost_comma_2.SetActive(true);
						friend_7_cost_100000000_Image.color = color_1_0863_0_1;
						friend_7_cost_100000000_Image.sprite = friend_7_cost_100000000_sprite_script.sprite_img [int.Parse (cost_string.Substring (0, 1))];
						friend_7_cost_10000000_Image.color = color_1_0863_0_1;
						friend_7_cost_10000000_Image.sprite = friend_7_cost_10000000_sprite_script.sprite_img [int.Parse (cost_string.Substring (1, 1))];
						friend_7_cost_1000000_Image.color = color_1_0863_0_1;
						friend_7_cost_1000000_Image.sprite = friend_7_cost_1000000_sprite_script.sprite_img [int.Parse (cost_string.Substring (2, 1))];
						friend_7_cost_100000_Image.color = color_1_0863_0_1;
						friend_7_cost_100000_Image.sprite = friend_7_cost_100000_sprite_script.sprite_img [int.Parse (cost_string.Substring (3, 1))];
						friend_7_cost_10000_Image.color = color_1_0863_0_1;
						friend_7_cost_10000_Image.sprite = friend_7_cost_10000_sprite_script.sprite_img [int.Parse (cost_string.Substring (4, 1))];
						friend_7_cost_1000_Image.color = color_1_0863_0_1;
						friend_7_cost_1000_Image.sprite = friend_7_cost_1000_sprite_script.sprite_img [int.Parse (cost_string.Substring (5, 1))];
						friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img [int.Parse (cost_string.Substring (6, 1))];
						friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img [int.Parse (cost_string.Substring (7, 1))];
						friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img [int.Parse (cost_string.Substring (8, 1))];
				}
			}else{
				// At max level, the price field gets 999999999 and the upgrade button is swapped
				// for the max marker. The cost icon and both commas are deactivated, and all nine
				// cost digit slots are set to color_0.
				friend_7_up_cost = 999999999;
				friend_7_up_not_Image.color = new Color(0, 0, 0, 0);
				friend_7_up_btn.SetActive (false);
				friend_7_up_max.SetActive (true);
				friend_7_cost_icon.SetActive(false);
				friend_7_cost_comma_1.SetActive(false);
				friend_7_cost_comma_2.SetActive(false);
				friend_7_cost_100000000_Image.color = color_0;
				friend_7_cost_10000000_Image.color = color_0;
				friend_7_cost_1000000_Image.color = color_0;
				friend_7_cost_100000_Image.color = color_0;
				friend_7_cost_10000_Image.color = color_0;
				friend_7_cost_1000_Image.color = color_0;
				friend_7_cost_100_Image.color = color_0;
				friend_7_cost_10_Image.color = color_0;
				friend_7_cost_1_Image.color = color_0;
			}
		
		} else {
			// Locked card: friend_7_up_cost gets the same 999999999 as the max branch. Both level
			// slots are made fully transparent, and the attack and cost groups are deactivated.
			friend_7_up_cost = 999999999;
			// Name sprite index 2 is used here whatever the language.
			friend_7_name_Image.sprite = friend_7_name_sprite_script.sprite_img[2];
			friend_7_lv_1_Image.color = new Color(0, 0 , 0, 0);
			friend_7_lv_10_Image.color = new Color(0, 0 , 0, 0);
			friend_7_attack_num_set.SetActive(false);
			friend_7_cost_set.SetActive(false);
			// The not-found image turns opaque white, and friend_7_cost_iap and friend_7_btn_iap
			// are activated. The unlocked branch reverses both on a later call.
			friend_7_not_find_Image.color = new Color(1, 1 , 1, 1);
			friend_7_cost_iap.SetActive(true);
			friend_7_btn_iap.SetActive(true);
		}
	}
}

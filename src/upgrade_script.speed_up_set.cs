/*
 * Refreshes the speed-upgrade panel from game_manager.all_speed_level. The level is first mapped,
 * in bands of 0.05, to a price in speed_up_cost and to digit sprites for the level number and the
 * current speed. At 0.75 or above, the panel switches to its maxed state instead. Otherwise the
 * price is then drawn into fixed per-place digit images, one sprite per decimal digit, and the
 * currency icon and commas are moved to fit the digit count. speed_up_cost is a field, so the
 * price left here persists after the call and stays readable by the rest of the class.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour {
	/// <summary>
	/// Reads only game_manager.all_speed_level and the panel's fields. A level that falls in no
	/// band below, such as 0.02 or a negative value, sets no price and no level sprites, so the
	/// cost digits are redrawn from whatever speed_up_cost already held.
	/// </summary>
	public void speed_up_set () {
		// Levels of 0.75 and above are the cap: the price becomes 999999999, the buy button, cost
		// icon and commas are hidden, and the max marker is shown.
		if (game_manager.all_speed_level >= 0.75f) {
			speed_up_cost = 999999999;
			// Two-digit level: the tens image gets color_1_0863_0_1 and the units object moves
			// right to x 35 to make room. Sprites 1 and 6 show 16, one step past the 15 shown in
			// the last band.
			speed_lv_10_Image.color = color_1_0863_0_1;
			speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0f);
			speed_lv_10_Image.sprite = speed_lv_10_sprite_script.sprite_img [1];
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [6];
			// Speed digits 1, 7, 5 follow the rule used in every band below: 100 plus
			// all_speed_level times 100.
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [7];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];
			speed_up_not_Image.color = color_0;
			speed_up_btn.SetActive (false);
			speed_up_max.SetActive (true);
			speed_cost_icon.SetActive (false);
			speed_cost_comma_1.SetActive (false);
			speed_cost_comma_2.SetActive (false);
			// All nine cost slots get color_0 here. The digit-building code sits in the else path
			// and is skipped, so none of the slots receives a new sprite.
			speed_cost_100000000_Image.color = color_0;
			speed_cost_10000000_Image.color = color_0;
			speed_cost_1000000_Image.color = color_0;
			speed_cost_100000_Image.color = color_0;
			speed_cost_10000_Image.color = color_0;
			speed_cost_1000_Image.color = color_0;
			speed_cost_100_Image.color = color_0;
			speed_cost_10_Image.color = color_0;
			speed_cost_1_Image.color = color_0;
		} else {
		// Exact equality: only a level of precisely 0 takes this branch. Each later branch covers
		// a half-open 0.05 band, and the level digit shown is the band's position plus one.
		if (game_manager.all_speed_level == 0) {
			speed_up_cost = 7000;
			speed_lv_10_Image.color = color_0;
			// Single-digit levels put the units object at x 20. The bands from 0.05 to 0.35 do not
			// set it and keep the position left by an earlier call.
			speed_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0f);
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
			// Speed reads 1, 0, 0, i.e. 100 plus 0 times 100.
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [0];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];
		} else if (game_manager.all_speed_level >= 0.05f && game_manager.all_speed_level < 0.1f) {
			speed_up_cost = 20000;
			speed_lv_10_Image.color = color_0;
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [2];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [0];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];
		} else if (game_manager.all_speed_level >= 0.1f && game_manager.all_speed_level < 0.15f) {
			// The price rises with every band, from 7000 at level 0 to 70000000 in the band just
			// below the cap.
			speed_up_cost = 50000;
			speed_lv_10_Image.color = color_0;
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [3];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [1];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];
		} else if (game_manager.all_speed_level >= 0.15f && game_manager.all_speed_level < 0.2f) {
			speed_up_cost = 120000;
			speed_lv_10_Image.color = color_0;
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [4];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [1];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];
		} else if (game_manager.all_speed_level >= 0.2f && game_manager.all_speed_level < 0.25f) {
			speed_up_cost = 250000;
			speed_lv_10_Image.color = color_0;
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [5];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [2];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];
		} else if (game_manager.all_speed_level >= 0.25f && game_manager.all_speed_level < 0.3f) {
			speed_up_cost = 550000;
			speed_lv_10_Image.color = color_0;
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [6];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [2];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];
		} else if (game_manager.all_speed_level >= 0.3f && game_manager.all_speed_level < 0.35f) {
			speed_up_cost = 1200000;
			speed_lv_10_Image.color = color_0;
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [7];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [3];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];
		} else if (game_manager.all_speed_level >= 0.35f && game_manager.all_speed_level < 0.4f) {
			speed_up_cost = 2500000;
			speed_lv_10_Image.color = color_0;
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [8];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [3];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];
		} else if (game_manager.all_speed_level >= 0.4f && game_manager.all_speed_level < 0.45f) {
			// Last single-digit level, 9. The position is set back to x 20 here, as at level 0, so
			// it no longer holds the x 35 used by the two-digit bands.
			speed_up_cost = 5200000;
			speed_lv_10_Image.color = color_0;
			speed_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0f);
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [9];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [4];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];
		} else if (game_manager.all_speed_level >= 0.45f && game_manager.all_speed_level < 0.5f) {
			// First two-digit level, 10: the tens image takes sprite 1 and the units sprite 0. In
			// these bands both sprites come from speed_lv_1_sprite_script, while the cap branch
			// uses speed_lv_10_sprite_script for the tens.
			speed_up_cost = 10000000;
			speed_lv_10_Image.color = color_1_0863_0_1;
			speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0f);
			speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [0];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [4];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];
		} else if (game_manager.all_speed_level >= 0.5f && game_manager.all_speed_level < 0.55f) {
			speed_up_cost = 17000000;
			speed_lv_10_Image.color = color_1_0863_0_1;
			speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0f);
			speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			// Speed 1, 5, 0: at 0.5 the band rule gives 100 plus 50.
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [5];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];
		} else if (game_manager.all_speed_level >= 0.55f && game_manager.all_speed_level < 0.6f) {
			speed_up_cost = 25000000;
			speed_lv_10_Image.color = color_1_0863_0_1;
			speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0f);
			speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [2];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [5];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];
		} else if (game_manager.all_speed_level >= 0.6f && game_manager.all_speed_level < 0.65f) {
			speed_up_cost = 34000000;
			speed_lv_10_Image.color = color_1_0863_0_1;
			speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0f);
			speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [3];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [6];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];
		} else if (game_manager.all_speed_level >= 0.65f && game_manager.all_speed_level < 0.7f) {
			speed_up_cost = 45000000;
			speed_lv_10_Image.color = color_1_0863_0_1;
			speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0f);
			speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [4];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [6];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];
		} else if (game_manager.all_speed_level >= 0.7f && game_manager.all_speed_level < 0.75f) {
			// Last band before the cap, showing level 15 and speed 170. One more 0.05 step reaches
			// the cap branch.
			speed_up_cost = 70000000;
			speed_lv_10_Image.color = color_1_0863_0_1;
			speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0f);
			speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
			speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [5];
			speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
			speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [7];
			speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];
		}
			// The price is shown one digit image per slot. Each branch below picks how many slots
			// to fill from the price's magnitude. Index 0 of speed_up_cost_str is then always the most significant
			// digit. For example, 250000 gives "250000": six slots from the 100000 slot down get
			// 2, 5, 0, 0, 0, 0.
			string speed_up_cost_str = speed_up_cost.ToString ();
			// Expects exactly three characters. None of the prices set above falls here, and a
			// shorter string would make Substring throw. The six upper slots get color_1_0863_0_0
			// while the 100, 10 and 1 slots receive digits.
			if (speed_up_cost < 1000) {
				speed_cost_icon.transform.localPosition = new Vector3 (56f, -154f, 0f);
				speed_cost_comma_1.SetActive (false);
				speed_cost_comma_2.SetActive (false);
				speed_cost_100000000_Image.color = color_1_0863_0_0;
				speed_cost_10000000_Image.color = color_1_0863_0_0;
				speed_cost_1000000_Image.color = color_1_0863_0_0;
				speed_cost_100000_Image.color = color_1_0863_0_0;
				speed_cost_10000_Image.color = color_1_0863_0_0;
				speed_cost_1000_Image.color = color_1_0863_0_0;
				// Each digit character is parsed and used as an index, so every sprite_img array
				// read here must hold at least ten entries.
				speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (0, 1))];
				speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (1, 1))];
				speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (2, 1))];
			} else if (speed_up_cost >= 1000 && speed_up_cost < 10000) {
				speed_cost_icon.transform.localPosition = new Vector3 (36f, -154f, 0f);
				speed_cost_comma_1.SetActive (true);
				speed_cost_comma_2.SetActive (false);
				speed_cost_100000000_Image.color = color_1_0863_0_0;
				speed_cost_10000000_Image.color = color_1_0863_0_0;
				speed_cost_1000000_Image.color = color_1_0863_0_0;
				speed_cost_100000_Image.color = color_1_0863_0_0;
				speed_cost_10000_Image.color = color_1_0863_0_0;
				// Only the 1000 slot is given color_1_0863_0_1 in this branch; the slots above it
				// get color_1_0863_0_0.
				speed_cost_1000_Image.color = color_1_0863_0_1;
				speed_cost_1000_Image.sprite = speed_cost_1000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (0, 1))];
				speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (1, 1))];
				speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (2, 1))];
				speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (3, 1))];
			} else if (speed_up_cost >= 10000 && speed_up_cost < 100000) {
				speed_cost_icon.transform.localPosition = new Vector3 (16f, -154f, 0f);
				speed_cost_comma_1.SetActive (true);
				speed_cost_comma_2.SetActive (false);
				speed_cost_100000000_Image.color = color_1_0863_0_0;
				speed_cost_10000000_Image.color = color_1_0863_0_0;
				speed_cost_1000000_Image.color = color_1_0863_0_0;
				speed_cost_100000_Image.color = color_1_0863_0_0;
				speed_cost_10000_Image.color = color_1_0863_0_1;
				// The 10000 slot takes its sprite from speed_cost_100_sprite_script, indexed by
				// the leading digit, so 20000 puts sprite 2 there and zeros below.
				speed_cost_10000_Image.sprite = speed_cost_100_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (0, 1))];
				speed_cost_1000_Image.color = color_1_0863_0_1;
				speed_cost_1000_Image.sprite = speed_cost_1000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (1, 1))];
				speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (2, 1))];
				speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (3, 1))];
				speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (4, 1))];
			} else if (speed_up_cost >= 100000 && speed_up_cost < 1000000) {
				// Six digits, such as 120000 to 550000: the icon moves to x -16. The 100000 and
				// 10000 slots draw from air_strike_cost sprite arrays rather than the speed_cost
				// ones.
				speed_cost_icon.transform.localPosition = new Vector3 (-16f, -154f, 0f);
				speed_cost_comma_1.SetActive (true);
				speed_cost_comma_2.SetActive (false);
				speed_cost_100000000_Image.color = color_1_0863_0_0;
				speed_cost_10000000_Image.color = color_1_0863_0_0;
				speed_cost_1000000_Image.color = color_1_0863_0_0;
				speed_cost_100000_Image.color = color_1_0863_0_1;
				// For 250000 the string is "250000", so this slot gets sprite 2 and the next five
				// slots get 5, 0, 0, 0, 0.
				speed_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (0, 1))];
				speed_cost_10000_Image.color = color_1_0863_0_1;
				speed_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (1, 1))];
				speed_cost_1000_Image.color = color_1_0863_0_1;
				speed_cost_1000_Image.sprite = speed_cost_1000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (2, 1))];
				speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (3, 1))];
				speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (4, 1))];
				speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (5, 1))];
			} else if (speed_up_cost >= 1000000 && speed_up_cost < 10000000) {
				speed_cost_icon.transform.localPosition = new Vector3 (-36f, -154f, 0f);
				speed_cost_comma_1.SetActive (true);
				speed_cost_comma_2.SetActive (true);
				speed_cost_100000000_Image.color = color_1_0863_0_0;
				speed_cost_10000000_Image.color = color_1_0863_0_0;
				speed_cost_1000000_Image.color = color_1_0863_0_1;
				speed_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (0, 1))];
				speed_cost_100000_Image.color = color_1_0863_0_1;
				speed_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (1, 1))];
				speed_cost_10000_Image.color = color_1_0863_0_1;
				speed_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (2, 1))];
				speed_cost_1000_Image.color = color_1_0863_0_1;
				speed_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (3, 1))];
				speed_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (4, 1))];
				speed_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (5, 1))];
				speed_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (6, 1))];
			} else if (speed_up_cost >= 10000000 && speed_up_cost < 100000000) {
				speed_cost_icon.transform.localPosition = new Vector3 (-56f, -154f, 0f);
				speed_cost_comma_1.SetActive (true);
				speed_cost_comma_2.SetActive (true);
				// The top slot stays at color_1_0863_0_0 because an eight-digit price leaves it
				// unused.
				speed_cost_100000000_Image.color = color_1_0863_0_0;
				speed_cost_10000000_Image.color = color_1_0863_0_1;
				speed_cost_10000000_Image.sprite = speed_cost_10000000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (0, 1))];
				speed_cost_1000000_Image.color = color_1_0863_0_1;
				speed_cost_1000000_Image.sprite = speed_cost_1000000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (1, 1))];
				speed_cost_100000_Image.color = color_1_0863_0_1;
				speed_cost_100000_Image.sprite = speed_cost_100000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (2, 1))];
				speed_cost_10000_Image.color = color_1_0863_0_1;
				speed_cost_10000_Image.sprite = speed_cost_10000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (3, 1))];
				speed_cost_1000_Image.color = color_1_0863_0_1;
				speed_cost_1000_Image.sprite = speed_cost_1000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (4, 1))];
				speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (5, 1))];
				speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (6, 1))];
				speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (7, 1))];
			} else if (speed_up_cost >= 100000000 && speed_up_cost < 1000000000) {
				speed_cost_icon.transform.localPosition = new Vector3 (-76f, -154f, 0f);
				speed_cost_comma_1.SetActive (true);
				speed_cost_comma_2.SetActive (true);
				// Every slot from 100000000 down to 1000 gets color_1_0863_0_1 here. The 100, 10
				// and 1 slots, as in every branch, receive only sprites.
				speed_cost_100000000_Image.color = color_1_0863_0_1;
				speed_cost_100000000_Image.sprite = speed_cost_100000000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (0, 1))];
				speed_cost_10000000_Image.color = color_1_0863_0_1;
				speed_cost_10000000_Image.sprite = speed_cost_10000000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (1, 1))];
				speed_cost_1000000_Image.color = color_1_0863_0_1;
				speed_cost_1000000_Image.sprite = speed_cost_1000000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (2, 1))];
				speed_cost_100000_Image.color = color_1_0863_0_1;
				speed_cost_100000_Image.sprite = speed_cost_100000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (3, 1))];
				speed_cost_10000_Image.color = color_1_0863_0_1;
				speed_cost_10000_Image.sprite = speed_cost_10000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (4, 1))];
				speed_cost_1000_Image.color = color_1_0863_0_1;
				speed_cost_1000_Image.sprite = speed_cost_1000_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (5, 1))];
				speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (6, 1))];
				speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (7, 1))];
				speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [int.Parse (speed_up_cost_str.Substring (8, 1))];
			}
		}
	}
}

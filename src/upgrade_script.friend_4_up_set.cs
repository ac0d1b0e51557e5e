/*
 * Refreshes the fourth friend's upgrade panel from game_manager state, drawing every number as a
 * row of single-digit sprites. friend_4_up_set works out attack damage and upgrade cost from
 * friend_4_level, boss_count and the item and reward multipliers. It turns each value into a
 * string and puts one digit sprite into each Image, then moves the digit group and its commas
 * according to how many digits there are. It also writes the price into the class field
 * friend_4_up_cost, or 999999999 when the level cap is reached or friend_4 is not 1. Images that a
 * branch does not touch keep whatever state an earlier call left them in.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour {

	/// <summary>
	/// Branches on game_manager.friend_4. The value 1 fills in level, attack and cost. Any other
	/// value shows the not-find image and the IAP cost and button objects instead.
	/// </summary>
	public void friend_4_up_set(){
		
		// The face sprite is picked by the raw friend_4 value, so sprite_img must hold an entry
		// for every value friend_4 can take, both 1 and the other values.
		friend_4_face_Image.sprite = friend_4_face_sprite_script.sprite_img[game_manager.friend_4];

		if(game_manager.friend_4 == 1){
			

			// The name sprite is indexed by title_script.sysLanguage, so the name array needs one
			// entry per language index. The other branch uses fixed index 2 instead.
			friend_4_name_Image.sprite = friend_4_name_sprite_script.sprite_img[title_script.sysLanguage];
			
			// Both level digits start with color_1_0863_0_1. The level check below can then switch
			// the tens digit to color_1_0863_0_0 for single-digit levels.
			friend_4_lv_1_Image.color = color_1_0863_0_1;
			friend_4_lv_10_Image.color = color_1_0863_0_1;
			
			// These objects undo what the other branch of friend_4 sets. The stat and cost groups
			// are re-enabled, not_find_Image is given color_0 and the IAP objects are turned off.
			friend_4_attack_num_set.SetActive(true);
			friend_4_cost_set.SetActive(true);
			friend_4_not_find_Image.color = color_0;


			friend_4_cost_iap.SetActive(false);
			friend_4_btn_iap.SetActive(false);
			
			
			//attack lv
			if(game_manager.friend_4_level < 10){
				// For levels 0–9 the units image sits at x=20 and is the only digit drawn. The
				// tens image is given color_1_0863_0_0.
				friend_4_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
				friend_4_lv_10_Image.color = color_1_0863_0_0;
				
				// friend_4_level indexes the sprite array directly, so the level must be 0–9 on
				// this path.
				friend_4_lv_1_Image.sprite = friend_4_lv_1_sprite_script.sprite_img[game_manager.friend_4_level];
			}else{
				// From 10 up, the level is read as text. The first character goes to the tens
				// image and the second to the units image, which moves right to x=35. Only two
				// characters are read, so a three-digit level would show just its first two
				// digits.
				string str_level = game_manager.friend_4_level.ToString();
				friend_4_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
				friend_4_lv_10_Image.color = color_1_0863_0_1;
				
				friend_4_lv_10_Image.sprite = friend_4_lv_10_sprite_script.sprite_img[int.Parse(str_level.Substring(0,1))];
				friend_4_lv_1_Image.sprite = friend_4_lv_1_sprite_script.sprite_img[int.Parse(str_level.Substring(1,1))];
			}
			
			//attack damage
			string attack_string;
			int attack_damage;
			// Base attack is round(0.8·L² + 5·L). For example, L=3 gives 7.2 + 15 = 22.2, which
			// rounds to 22.
			float friend_4_level_pow = (game_manager.friend_4_level*game_manager.friend_4_level);
			int friend_4_attack = (int)Mathf.Round(friend_4_level_pow*0.8f + (game_manager.friend_4_level * 5));
			
			// The item multiplier is item_friend_4_damage plus 0.05 for each item level above 1.
			// For example, a base of 1 at item level 3 gives 1.1.
			float item_damage = game_manager.item_friend_4_damage + (game_manager.item_friend_4_damage_level-1) * 0.05f;

			// Scales base attack by 10% per boss, adds a flat 0.3 per boss, multiplies by the item
			// factor, and rounds. For example, base 22 with boss_count 2 and item factor 1 gives
			// 22 + 4.4 + 0.6 = 27.
			attack_damage = (int)Mathf.Round((friend_4_attack + (friend_4_attack*game_manager.boss_count * 0.1f) + (game_manager.boss_count * 0.3f))*item_damage);
			// A second rounding applies the global reward_all_damage multiplier on top of the
			// already rounded value.
			attack_damage = (int)Mathf.Round(attack_damage * game_manager.reward_all_damage);

			// The digits are taken from this string by position. Each branch below assumes the
			// string has exactly the number of characters its range implies.
			attack_string = attack_damage.ToString();
			
			
			// The attack digits are filled from the left. The first character always goes into
			// att_100000_Image, the next into att_10000_Image, and so on. The whole group moves 10
			// units left for each extra digit, from x=50 for one digit to x=0 for six.
			if(attack_damage < 10){
				friend_4_attack_num_set.transform.localPosition = new Vector3(50f, 92f, 0f);
				friend_4_att_comma_1.SetActive(false);
				
				// A single digit indexes the sprite array with attack_damage itself instead of
				// parsing the string.
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[attack_damage];
				friend_4_att_10000_Image.color = color_1_0863_0_0;
				friend_4_att_1000_Image.color = color_1_0863_0_0;
				friend_4_att_100_Image.color = color_1_0863_0_0;
				friend_4_att_10_Image.color = color_1_0863_0_0;
				friend_4_att_1_Image.color = color_1_0863_0_0;
			}
			else if(attack_damage >= 10 && attack_damage < 100){
				// For two digits such as 27, "2" goes to the att_100000 slot and "7" to att_10000.
				// The group sits at x=40.
				friend_4_attack_num_set.transform.localPosition = new Vector3(40f, 92f, 0f);
				friend_4_att_comma_1.SetActive(false);
				
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0,1))];
				friend_4_att_10000_Image.color = color_1_0863_0_1;
				friend_4_att_10000_Image.sprite = friend_4_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1,1))];
				friend_4_att_1000_Image.color = color_1_0863_0_0;
				friend_4_att_100_Image.color = color_1_0863_0_0;
				friend_4_att_10_Image.color = color_1_0863_0_0;
				friend_4_att_1_Image.color = color_1_0863_0_0;
			}
			else if(attack_damage >= 100 && attack_damage < 1000){
				friend_4_attack_num_set.transform.localPosition = new Vector3(30f, 92f, 0f);
				friend_4_att_comma_1.SetActive(false);
				
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0,1))];
				friend_4_att_10000_Image.color = color_1_0863_0_1;
				friend_4_att_10000_Image.sprite = friend_4_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1,1))];
				friend_4_att_1000_Image.color = color_1_0863_0_1;
				friend_4_att_1000_Image.sprite = friend_4_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2,1))];
				friend_4_att_100_Image.color = color_1_0863_0_0;
				friend_4_att_10_Image.color = color_1_0863_0_0;
				friend_4_att_1_Image.color = color_1_0863_0_0;
			}
			else if(attack_damage >= 1000 && attack_damage < 10000){
				// From four digits the thousands comma is shown. It is placed by hand because the
				// slots fill from the left, so the comma has to follow the first digit.
				friend_4_attack_num_set.transform.localPosition = new Vector3(20f, 92f, 0f);
				friend_4_att_comma_1.SetActive(true);
				// The comma's x moves 22 units for each added digit: -1 for four digits, 21 for
				// five, 43 for six. Its y is kept as it is.
				friend_4_att_comma_1.transform.localPosition = new Vector3(-1f, friend_4_att_comma_1.transform.localPosition.y, 0f);
				
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0,1))];
				friend_4_att_10000_Image.color = color_1_0863_0_1;
				friend_4_att_10000_Image.sprite = friend_4_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1,1))];
				friend_4_att_1000_Image.color = color_1_0863_0_1;
				friend_4_att_1000_Image.sprite = friend_4_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2,1))];
				friend_4_att_100_Image.color = color_1_0863_0_1;
				friend_4_att_100_Image.sprite = friend_4_att_100_sprite_script.sprite_img[int.Parse(attack_string.Substring(3,1))];
				friend_4_att_10_Image.color = color_1_0863_0_0;
				friend_4_att_1_Image.color = color_1_0863_0_0;
			}
			else if(attack_damage >= 10000 && attack_damage < 100000){
				// For five digits, the first two characters fill the att_100000 and att_10000
				// slots before the comma, and the units slot gets color_1_0863_0_0.
				friend_4_attack_num_set.transform.localPosition = new Vector3(10f, 92f, 0f);
				friend_4_att_comma_1.SetActive(true);
				friend_4_att_comma_1.transform.localPosition = new Vector3(21f, friend_4_att_comma_1.transform.localPosition.y, 0f);
				
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0,1))];
				friend_4_att_10000_Image.color = color_1_0863_0_1;
				friend_4_att_10000_Image.sprite = friend_4_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1,1))];
				friend_4_att_1000_Image.color = color_1_0863_0_1;
				friend_4_att_1000_Image.sprite = friend_4_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2,1))];
				friend_4_att_100_Image.color = color_1_0863_0_1;
				friend_4_att_100_Image.sprite = friend_4_att_100_sprite_script.sprite_img[int.Parse(attack_string.Substring(3,1))];
				friend_4_att_10_Image.color = color_1_0863_0_1;
				friend_4_att_10_Image.sprite = friend_4_att_10_sprite_script.sprite_img[int.Parse(attack_string.Substring(4,1))];
				friend_4_att_1_Image.color = color_1_0863_0_0;
			}
			else if(attack_damage >= 100000){
				// Every damage of six or more digits lands here. Only the first six characters are
				// read, so a seven-digit value would show its leading six digits.
				friend_4_attack_num_set.transform.localPosition = new Vector3(0f, 92f, 0f);
				friend_4_att_comma_1.SetActive(true);
				friend_4_att_comma_1.transform.localPosition = new Vector3(43f, friend_4_att_comma_1.transform.localPosition.y, 0f);
				
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0,1))];
				friend_4_att_10000_Image.color = color_1_0863_0_1;
				friend_4_att_10000_Image.sprite = friend_4_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1,1))];
				friend_4_att_1000_Image.color = color_1_0863_0_1;
				friend_4_att_1000_Image.sprite = friend_4_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2,1))];
				friend_4_att_100_Image.color = color_1_0863_0_1;
				friend_4_att_100_Image.sprite = friend_4_att_100_sprite_script.sprite_img[int.Parse(attack_string.Substring(3,1))];
				friend_4_att_10_Image.color = color_1_0863_0_1;
				friend_4_att_10_Image.sprite = friend_4_att_10_sprite_script.sprite_img[int.Parse(attack_string.Substring(4,1))];
				friend_4_att_1_Image.color = color_1_0863_0_1;
				friend_4_att_1_Image.sprite = friend_4_att_1_sprite_script.sprite_img[int.Parse(attack_string.Substring(5,1))];
			}
			
			
			
			
			//cost
			if(game_manager.friend_4_level < game_manager.game_max_level){
				// Raw cost is 7·L⁴ + 150·L² + 443, computed in int arithmetic. For example, L=1
				// gives 600, L=2 gives 1155 and L=10 gives 85443.
				friend_4_up_cost = game_manager.friend_4_level * game_manager.friend_4_level * game_manager.friend_4_level * game_manager.friend_4_level * 7 + game_manager.friend_4_level * game_manager.friend_4_level * 150 + 443;
				// reward_up_cost_down scales the price and the result is rounded back to int. This
				// stored value is the one the field keeps for the next step.
				friend_4_up_cost = (int)Mathf.Round(friend_4_up_cost * game_manager.reward_up_cost_down);
				
				string str_cost = friend_4_up_cost.ToString();
				
				// The cost digits are aligned to the right. The last character always goes to
				// cost_1_Image and leading slots that are not needed get color_1_0863_0_0. This is
				// the opposite of how the attack digits are filled.
				if(friend_4_up_cost < 1000){
					// The cost icon sits to the left of the number, so it moves left as the number
					// grows. It goes from x=56 for three digits down to x=-76 for nine.
					friend_4_cost_icon.transform.localPosition = new Vector3(56f, -154f, 0f);
					friend_4_cost_comma_1.SetActive(false);
					friend_4_cost_comma_2.SetActive(false);
					
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000000_Image.color = color_1_0863_0_0;
					friend_4_cost_100000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000_Image.color = color_1_0863_0_0;
					
					// Below 1000 the string is assumed to be three characters. A cost under 100
					// would leave Substring(2,1) out of range.
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(0,1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(1,1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(2,1))];
				}
				else if(friend_4_up_cost >= 1000 && friend_4_up_cost < 10000){
					// For four digits, such as 1155, the first character goes to the thousands
					// slot and comma_1 is shown. The icon moves 20 units left to x=36.
					friend_4_cost_icon.transform.localPosition = new Vector3(36f, -154f, 0f);
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(false);
					
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000000_Image.color = color_1_0863_0_0;
					friend_4_cost_100000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					
					friend_4_cost_1000_Image.sprite = friend_4_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(0,1))];
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(1,1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(2,1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(3,1))];
				}
				else if(friend_4_up_cost >= 10000 && friend_4_up_cost < 100000){
					friend_4_cost_icon.transform.localPosition = new Vector3(16f, -154f, 0f);
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(false);
					
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000000_Image.color = color_1_0863_0_0;
					friend_4_cost_100000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000_Image.color = color_1_0863_0_1;
					
					// For five digits the leading digit goes into cost_10000_Image, with its
					// sprite taken from cost_100_sprite_script's array.
					friend_4_cost_10000_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(0,1))];
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000_Image.sprite = friend_4_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(1,1))];
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(2,1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(3,1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(4,1))];
				}
				else if(friend_4_up_cost >= 100000 && friend_4_up_cost < 1000000){
					// From six digits the icon takes bigger steps: it jumps from 16 to -16 here
					// and then moves 20 units per digit again.
					friend_4_cost_icon.transform.localPosition = new Vector3(-16f, -154f, 0f);
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(false);
					
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000000_Image.color = color_1_0863_0_0;
					
					friend_4_cost_100000_Image.color = color_1_0863_0_1;
					// In this range the two leading digits come from the air_strike sprite arrays,
					// and the lower four from friend_4's arrays.
					friend_4_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(str_cost.Substring(0,1))];
					friend_4_cost_10000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(str_cost.Substring(1,1))];
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000_Image.sprite = friend_4_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(2,1))];
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(3,1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(4,1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(5,1))];
				}
				else if(friend_4_up_cost >= 1000000 && friend_4_up_cost < 10000000){
					// From seven digits both commas are shown. The digit sprites in this range all
					// come from air_strike arrays.
					friend_4_cost_icon.transform.localPosition = new Vector3(-36f, -154f, 0f);
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(true);
					
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000000_Image.color = color_1_0863_0_0;
					
					friend_4_cost_1000000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(0,1))];
					friend_4_cost_100000_Image.color = color_1_0863_0_1;
					friend_4_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(str_cost.Substring(1,1))];
					friend_4_cost_10000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(str_cost.Substring(2,1))];
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(3,1))];
					friend_4_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(4,1))];
					friend_4_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(5,1))];
					friend_4_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(6,1))];
				}
				else if(friend_4_up_cost >= 10000000 && friend_4_up_cost < 100000000){
					// For eight digits only the hundred-million slot gets color_1_0863_0_0, and
					// every other slot gets a digit from friend_4's sprite arrays.
					friend_4_cost_icon.transform.localPosition = new Vector3(-56f, -154f, 0f);
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(true);
					
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					
					friend_4_cost_10000000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000000_Image.sprite = friend_4_cost_10000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(0,1))];
					friend_4_cost_1000000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000000_Image.sprite = friend_4_cost_1000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(1,1))];
					friend_4_cost_100000_Image.color = color_1_0863_0_1;
					friend_4_cost_100000_Image.sprite = friend_4_cost_100000_sprite_script.sprite_img[int.Parse(str_cost.Substring(2,1))];
					friend_4_cost_10000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000_Image.sprite = friend_4_cost_10000_sprite_script.sprite_img[int.Parse(str_cost.Substring(3,1))];
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000_Image.sprite = friend_4_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(4,1))];
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(5,1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(6,1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(7,1))];
				}
				else if(friend_4_up_cost >= 100000000 && friend_4_up_cost < 1000000000){
					// Nine digits fill every slot. A cost of 1,000,000,000 or more matches no
					// branch, so the cost images keep their previous state.
					friend_4_cost_icon.transform.localPosition = new Vector3(-76f, -154f, 0f);
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(true);
					
					friend_4_cost_100000000_Image.color = color_1_0863_0_1;
					friend_4_cost_100000000_Image.sprite = friend_4_cost_100000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(0,1))];
					friend_4_cost_10000000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000000_Image.sprite = friend_4_cost_10000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(1,1))];
					friend_4_cost_1000000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000000_Image.sprite = friend_4_cost_1000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(2,1))];
					friend_4_cost_100000_Image.color = color_1_0863_0_1;
					friend_4_cost_100000_Image.sprite = friend_4_cost_100000_sprite_script.sprite_img[int.Parse(str_cost.Substring(3,1))];
					friend_4_cost_10000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000_Image.sprite = friend_4_cost_10000_sprite_script.sprite_img[int.Parse(str_cost.Substring(4,1))];
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000_Image.sprite = friend_4_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(5,1))];
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(6,1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(7,1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(8,1))];
				}
				
			}else{
				//max level
				friend_4_up_cost = 999999999;
				// At the level cap the upgrade button is swapped for the max marker.
				// friend_4_up_not_Image gets an all-zero Color, which is fully transparent.
				friend_4_up_not_Image.color = new Color(0f, 0f, 0f, 0f);
				friend_4_up_btn.SetActive(false);
				friend_4_up_max.SetActive(true);
				
				// The icon, both commas and all nine cost digits are cleared so that no stale
				// price is left next to the max marker.
				friend_4_cost_icon.SetActive(false);
				friend_4_cost_comma_1.SetActive(false);
				friend_4_cost_comma_2.SetActive(false);
				
				friend_4_cost_100000000_Image.color = color_0;
				friend_4_cost_10000000_Image.color = color_0;
				friend_4_cost_1000000_Image.color = color_0;
				friend_4_cost_100000_Image.color = color_0;
				friend_4_cost_10000_Image.color = color_0;
				friend_4_cost_1000_Image.color = color_0;
				friend_4_cost_100_Image.color = color_0;
				friend_4_cost_10_Image.color = color_0;
				friend_4_cost_1_Image.color = color_0;
			}
		}else{
			// Whenever friend_4 is not 1, the cost field gets the same fixed value as at the level
			// cap.
			friend_4_up_cost = 999999999;
			
			friend_4_name_Image.sprite = friend_4_name_sprite_script.sprite_img[2];
			
			// The level digits get an all-zero Color, which makes them transparent. The stat and
			// cost groups are disabled.
			friend_4_lv_1_Image.color = new Color(0f, 0f, 0f, 0f);
			friend_4_lv_10_Image.color = new Color(0f, 0f, 0f, 0f);
			
			friend_4_attack_num_set.SetActive(false);
			friend_4_cost_set.SetActive(false);
			// Opaque white makes the not-find image visible. The branch above sets it back to
			// color_0.
			friend_4_not_find_Image.color = new Color(1f, 1f, 1f, 1f);


			// The IAP cost and button are shown only on this path. The branch above switches them
			// off again.
			friend_4_cost_iap.SetActive(true);
			friend_4_btn_iap.SetActive(true);

		}


	}

}

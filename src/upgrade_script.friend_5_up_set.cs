/*
 * Fills in the upgrade panel entry for friend 5 from the values held in game_manager. If friend_5
 * is 1, it shows the level, computes and draws the attack number, and computes and draws the
 * upgrade cost, or a max marker at game_max_level. Any other value hides the stats and cost and
 * shows the purchase (iap) button and cost instead. Numbers are drawn as one sprite per digit:
 * each character of the number's string is parsed and used to index a sprite_img array. The
 * computed cost is also stored in the friend_5_up_cost field.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour
{
	//友達5攻撃数セット
	public void friend_5_up_set(){
		//決まり文句
		friend_5_face_Image.sprite = friend_5_face_sprite_script.sprite_img[game_manager.friend_5];
		
		// Only the exact value 1 counts as owned; every other value of friend_5 takes the
		// not-owned branch at the end. The face sprite set just above is indexed by friend_5 in
		// both cases.
		if(game_manager.friend_5 == 1){//友達5入手済み
			//友達5_名前写真
			friend_5_name_Image.sprite = friend_5_name_sprite_script.sprite_img[title_script.sysLanguage];
			friend_5_lv_1_Image.color = color_1_0863_0_1;//友達5_Lv_1
			friend_5_lv_10_Image.color = color_1_0863_0_1;//友達5_Lv_10
			friend_5_attack_num_set.SetActive(true);//友達5_攻撃力
			friend_5_cost_set.SetActive(true);//友達5_コスト数字
			// Owned entries set the not-found image to color_0, where the not-owned branch sets it
			// to opaque white.
			friend_5_not_find_Image.color = color_0;//友達5_見つからない
			friend_5_cost_iap.SetActive(false);//友達5_コスト_iap
			friend_5_btn_iap.SetActive(false);//友達5_ボタン_iap
			
			//モンスターレベル calculate
			if(game_manager.friend_5_level < 10){
				// Levels 0 to 9 use only the ones image, placed at x 20, and the tens image gets
				// color_1_0863_0_0; the level itself indexes the digit sprites.
				friend_5_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
				friend_5_lv_10_Image.color = color_1_0863_0_0;//friend_5_lv_10
				friend_5_lv_1_Image.sprite = friend_5_lv_1_sprite_script.sprite_img[game_manager.friend_5_level];
			}else{
				// Two-digit levels place the ones object at x 35 and split the string by
				// character: level 23 gives sprite 2 for the tens image and sprite 3 for the ones
				// image.
				string friend_5_level_string = game_manager.friend_5_level.ToString();
				friend_5_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
				friend_5_lv_10_Image.color = color_1_0863_0_1;//friend_5_lv_10
				// Only the first two characters of the level string are read.
				friend_5_lv_10_Image.sprite = friend_5_lv_10_sprite_script.sprite_img[int.Parse(friend_5_level_string.Substring(0, 1))];
				friend_5_lv_1_Image.sprite = friend_5_lv_1_sprite_script.sprite_img[int.Parse(friend_5_level_string.Substring(1, 1))];
			}
			
			//モンスター攻撃力 calculate
			string friend_5_att_string;
			// Base attack is round(level² × 0.7 + level × 5); for level 10 that is 70 + 50 = 120.
			// Mathf.Round sends exact .5 values to the even integer.
			int friend_5_att = (int)Mathf.Round(game_manager.friend_5_level * game_manager.friend_5_level * 0.7f + game_manager.friend_5_level * 5);
			// The item multiplier grows by 0.05 per item level above 1: a base of 1 at item level
			// 3 gives 1 + 2 × 0.05 = 1.1.
			float item_friend_5_damage = game_manager.item_friend_5_damage + (game_manager.item_friend_5_damage_level - 1) * 0.05f;
			// Each boss in boss_count adds 10% of the base attack plus a flat 0.3 before the item
			// multiplier: base 120 with 2 bosses and multiplier 1 gives 120 + 24 + 0.6 = 144.6,
			// rounded to 145.
			friend_5_att = (int)Mathf.Round((friend_5_att + friend_5_att * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * item_friend_5_damage);
			
			//報酬２_攻撃力アップ
			friend_5_att = (int)Mathf.Round(friend_5_att * game_manager.reward_all_damage);
			
			// The string is read one character at a time below. Each character picks the digit
			// sprite for one slot.
			friend_5_att_string = friend_5_att.ToString();
			
			//友達5_攻撃数セット
			if(friend_5_att < 10){//1桁
				// Attack digits are filled left to right starting at the _100000 slot, whatever
				// the number's length, so slot names do not match place values. The whole set
				// moves 10 units left per extra digit, from x 50 for one digit to x 0 for six.
				friend_5_attack_num_set.transform.localPosition = new Vector3(50f, 92f, 0f);//友達5_攻撃数セット
				friend_5_att_comma_1.SetActive(false);//カンマ非表示
				// A single digit is used directly as the sprite index, with no string parsing; the
				// other five slots get color_1_0863_0_0.
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img[friend_5_att];//友達5_攻撃数位
				friend_5_att_10000_Image.color = color_1_0863_0_0;
				friend_5_att_1000_Image.color = color_1_0863_0_0;
				friend_5_att_100_Image.color = color_1_0863_0_0;
				friend_5_att_10_Image.color = color_1_0863_0_0;
				friend_5_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_5_att >= 10 && friend_5_att < 100){//2桁
				// Two digits fill the _100000 and _10000 slots; every later slot gets
				// color_1_0863_0_0.
				friend_5_attack_num_set.transform.localPosition = new Vector3(40f, 92f, 0f);//友達5_攻撃数セット
				friend_5_att_comma_1.SetActive(false);//カンマ非表示
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(0, 1))];//友達5_攻撃数位
				friend_5_att_10000_Image.color = color_1_0863_0_1;
				friend_5_att_10000_Image.sprite = friend_5_att_10000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(1, 1))];
				friend_5_att_1000_Image.color = color_1_0863_0_0;
				friend_5_att_100_Image.color = color_1_0863_0_0;
				friend_5_att_10_Image.color = color_1_0863_0_0;
				friend_5_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_5_att >= 100 && friend_5_att < 1000){//3桁
				// With the traced value 120, the characters 1, 2 and 0 go into the _100000, _10000
				// and _1000 slots, and the set sits at x 30.
				friend_5_attack_num_set.transform.localPosition = new Vector3(30f, 92f, 0f);//友達5_攻撃数セット
				friend_5_att_comma_1.SetActive(false);//カンマ非表示
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(0, 1))];//友達5_攻撃数位
				friend_5_att_10000_Image.color = color_1_0863_0_1;
				friend_5_att_10000_Image.sprite = friend_5_att_10000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(1, 1))];
				friend_5_att_1000_Image.color = color_1_0863_0_1;
				friend_5_att_1000_Image.sprite = friend_5_att_1000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(2, 1))];
				friend_5_att_100_Image.color = color_1_0863_0_0;
				friend_5_att_10_Image.color = color_1_0863_0_0;
				friend_5_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_5_att >= 1000 && friend_5_att < 10000){//4桁
				friend_5_attack_num_set.transform.localPosition = new Vector3(20f, 92f, 0f);//友達5_攻撃数セット
				// From four digits on, comma_1 is shown, and its x is set for each length because
				// the digit slots do not move with place value.
				friend_5_att_comma_1.SetActive(true);//カンマ表示
				// The comma moves 22 units right per extra digit (-1, 21, 43) while the digit set
				// moves 10 left.
				friend_5_att_comma_1.transform.localPosition = new Vector3(-1f, friend_5_att_comma_1.transform.localPosition.y, 0f);//カンマの位置調整
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(0, 1))];//友達5_攻撃数位
				friend_5_att_10000_Image.color = color_1_0863_0_1;
				friend_5_att_10000_Image.sprite = friend_5_att_10000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(1, 1))];
				friend_5_att_1000_Image.color = color_1_0863_0_1;
				friend_5_att_1000_Image.sprite = friend_5_att_1000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(2, 1))];
				friend_5_att_100_Image.color = color_1_0863_0_1;
				friend_5_att_100_Image.sprite = friend_5_att_100_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(3, 1))];
				friend_5_att_10_Image.color = color_1_0863_0_0;
				friend_5_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_5_att >= 10000 && friend_5_att < 100000){//5桁
				// Five digits fill every slot but _1, which gets color_1_0863_0_0.
				friend_5_attack_num_set.transform.localPosition = new Vector3(10f, 92f, 0f);//友達5_攻撃数セット
				friend_5_att_comma_1.SetActive(true);//カンマ表示
				friend_5_att_comma_1.transform.localPosition = new Vector3(21f, friend_5_att_comma_1.transform.localPosition.y, 0f);//カンマの位置調整
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(0, 1))];//友達5_攻撃数位
				friend_5_att_10000_Image.color = color_1_0863_0_1;
				friend_5_att_10000_Image.sprite = friend_5_att_10000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(1, 1))];
				friend_5_att_1000_Image.color = color_1_0863_0_1;
				friend_5_att_1000_Image.sprite = friend_5_att_1000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(2, 1))];
				friend_5_att_100_Image.color = color_1_0863_0_1;
				friend_5_att_100_Image.sprite = friend_5_att_100_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(3, 1))];
				friend_5_att_10_Image.color = color_1_0863_0_1;
				friend_5_att_10_Image.sprite = friend_5_att_10_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(4, 1))];
				friend_5_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_5_att >= 100000){//6桁
				// Six or more digits take this branch, and it reads characters 0 to 5.
				friend_5_attack_num_set.transform.localPosition = new Vector3(0f, 92f, 0f);//友達5_攻撃数セット
				friend_5_att_comma_1.SetActive(true);//カンマ表示
				friend_5_att_comma_1.transform.localPosition = new Vector3(43f, friend_5_att_comma_1.transform.localPosition.y, 0f);//カンマの位置調整
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(0, 1))];//友達5_攻撃数位
				friend_5_att_10000_Image.color = color_1_0863_0_1;
				friend_5_att_10000_Image.sprite = friend_5_att_10000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(1, 1))];
				friend_5_att_1000_Image.color = color_1_0863_0_1;
				friend_5_att_1000_Image.sprite = friend_5_att_1000_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(2, 1))];
				friend_5_att_100_Image.color = color_1_0863_0_1;
				friend_5_att_100_Image.sprite = friend_5_att_100_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(3, 1))];
				friend_5_att_10_Image.color = color_1_0863_0_1;
				friend_5_att_10_Image.sprite = friend_5_att_10_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(4, 1))];
				friend_5_att_1_Image.color = color_1_0863_0_1;
				friend_5_att_1_Image.sprite = friend_5_att_1_sprite_script.sprite_img[int.Parse(friend_5_att_string.Substring(5, 1))];
			}
			
			// The cost is computed and shown only below game_max_level. At or above it, the else
			// branch shows the max state.
			if(game_manager.friend_5_level < game_manager.game_max_level){//最高LV未満の処理
				// Cost is level⁴ × 6 + level² × 150 + 394, all in int arithmetic; for level 10
				// that is 60000 + 15000 + 394 = 75394.
				friend_5_up_cost = (game_manager.friend_5_level*game_manager.friend_5_level*game_manager.friend_5_level*game_manager.friend_5_level*6 + game_manager.friend_5_level*game_manager.friend_5_level*150+394);
				
				//報酬３_必要コストダウン
				friend_5_up_cost = (int)Mathf.Round(friend_5_up_cost*game_manager.reward_up_cost_down);
			
				// Unlike the attack digits, the cost digits are right-aligned: the last three
				// characters always go to the _100, _10 and _1 images. Longer numbers switch on
				// more slots to the left.
				string friend_5_up_cost_string = friend_5_up_cost.ToString();
			
				//友達5_アップ
				if(friend_5_up_cost < 1000){//友達5_く1桁位置調整とカンマ設置
					// The three lowest cost images never have their color set in the cost
					// branches, only their sprite. Higher slots are given color_1_0863_0_0 unless
					// they are needed, and both commas are hidden.
					friend_5_cost_icon.transform.localPosition = new Vector3(56f, -154f, 0f);
					friend_5_cost_comma_1.SetActive(false);
					friend_5_cost_comma_2.SetActive(false);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000000_Image.color = color_1_0863_0_0;
					friend_5_cost_100000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000_Image.color = color_1_0863_0_0;
					// This branch reads exactly three characters, so the cost here is expected to
					// have three digits; the formula gives 394 at level 0 before the reward
					// multiplier.
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(0, 1))];//友達5_コスト
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(1, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(2, 1))];
				}else if(friend_5_up_cost >= 1000 && friend_5_up_cost < 10000){//友達5_く2桁位置調整とカンマ設置
					// A four-digit cost turns on comma_1 and the _1000 slot and moves the icon to
					// x 36, 20 units left of the three-digit spot.
					friend_5_cost_icon.transform.localPosition = new Vector3(36f, -154f, 0f);
					friend_5_cost_comma_1.SetActive(true);
					friend_5_cost_comma_2.SetActive(false);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000000_Image.color = color_1_0863_0_0;
					friend_5_cost_100000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = friend_5_cost_1000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(0, 1))];//友達5_コスト
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(1, 1))];
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(2, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(3, 1))];
				}else if(friend_5_up_cost >= 10000 && friend_5_up_cost < 100000){//友達5_く3桁位置調整とカンマ設置
					// For 75394 the characters 7, 5, 3, 9 and 4 go to the _10000, _1000, _100, _10
					// and _1 images, and the icon sits at x 16.
					friend_5_cost_icon.transform.localPosition = new Vector3(16f, -154f, 0f);
					friend_5_cost_comma_1.SetActive(true);
					friend_5_cost_comma_2.SetActive(false);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000000_Image.color = color_1_0863_0_0;
					friend_5_cost_100000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000_Image.sprite = friend_5_cost_100_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(0, 1))];//友達5_コスト
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = friend_5_cost_1000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(1, 1))];
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(2, 1))];
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(3, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(4, 1))];
				}else if(friend_5_up_cost >= 100000 && friend_5_up_cost < 1000000){//友達5_く4桁位置調整とカンマ設置
					// A six-digit cost moves the icon to x -16, a 32-unit step where the other
					// lengths step 20. Some digit sprites here come from the air_strike sprite
					// scripts.
					friend_5_cost_icon.transform.localPosition = new Vector3(-16f, -154f, 0f);
					friend_5_cost_comma_1.SetActive(true);
					friend_5_cost_comma_2.SetActive(false);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000000_Image.color = color_1_0863_0_0;
					friend_5_cost_100000_Image.color = color_1_0863_0_1;
					friend_5_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(0, 1))];//友達5_コスト
					friend_5_cost_10000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(1, 1))];
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = friend_5_cost_1000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(2, 1))];
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(3, 1))];
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(4, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(5, 1))];
				}else if(friend_5_up_cost >= 1000000 && friend_5_up_cost < 10000000){//友達5_く5桁位置調整とカンマ設置
					// From seven digits, comma_2 is also shown. This branch takes every digit
					// sprite except the lowest from the air_strike sprite scripts.
					friend_5_cost_icon.transform.localPosition = new Vector3(-36f, -154f, 0f);
					friend_5_cost_comma_1.SetActive(true);
					friend_5_cost_comma_2.SetActive(true);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(0, 1))];//友達5_コスト
					friend_5_cost_100000_Image.color = color_1_0863_0_1;
					friend_5_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(1, 1))];
					friend_5_cost_10000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(2, 1))];
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(3, 1))];
					friend_5_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(4, 1))];
					friend_5_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(5, 1))];
					friend_5_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(6, 1))];
				}else if(friend_5_up_cost >= 10000000 && friend_5_up_cost < 100000000){//友達5_く6桁位置調整とカンマ設置
					// Eight digits use the friend_5 sprite scripts for every slot and move the
					// icon to x -56.
					friend_5_cost_icon.transform.localPosition = new Vector3(-56f, -154f, 0f);
					friend_5_cost_comma_1.SetActive(true);
					friend_5_cost_comma_2.SetActive(true);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000000_Image.sprite = friend_5_cost_10000000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(0, 1))];//友達5_コスト
					friend_5_cost_1000000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000000_Image.sprite = friend_5_cost_1000000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(1, 1))];
					friend_5_cost_100000_Image.color = color_1_0863_0_1;
					friend_5_cost_100000_Image.sprite = friend_5_cost_100000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(2, 1))];
					friend_5_cost_10000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000_Image.sprite = friend_5_cost_10000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(3, 1))];
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = friend_5_cost_1000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(4, 1))];
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(5, 1))];
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(6, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(7, 1))];
				}else if(friend_5_up_cost >= 100000000 && friend_5_up_cost < 1000000000){//友達5_く7桁位置調整とカンマ設置
					// Nine digits fill all nine cost slots. A cost of 1000000000 or more matches
					// no branch, so the digit images keep whatever they showed before.
					friend_5_cost_icon.transform.localPosition = new Vector3(-76f, -154f, 0f);
					friend_5_cost_comma_1.SetActive(true);
					friend_5_cost_comma_2.SetActive(true);
					friend_5_cost_100000000_Image.color = color_1_0863_0_1;
					friend_5_cost_100000000_Image.sprite = friend_5_cost_100000000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(0, 1))];//友達5_コスト
					friend_5_cost_10000000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000000_Image.sprite = friend_5_cost_10000000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(1, 1))];
					friend_5_cost_1000000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000000_Image.sprite = friend_5_cost_1000000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(2, 1))];
					friend_5_cost_100000_Image.color = color_1_0863_0_1;
					friend_5_cost_100000_Image.sprite = friend_5_cost_100000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(3, 1))];
					friend_5_cost_10000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000_Image.sprite = friend_5_cost_10000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(4, 1))];
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = friend_5_cost_1000_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(5, 1))];
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(6, 1))];
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(7, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img[int.Parse(friend_5_up_cost_string.Substring(8, 1))];
				}
			}else{//最高LVの処理
				// At max level no cost formula runs; the field holds 999999999, the up button is
				// swapped for the max marker, and the icon, commas and all nine digit images are
				// turned off or set to color_0.
				friend_5_up_cost = 999999999;
				// new Color(0, 0, 0, 0) has alpha 0, so the up_not image is fully transparent.
				friend_5_up_not_Image.color = new Color(0f, 0f, 0f, 0f);//友達5_up_not
				friend_5_up_btn.SetActive(false);//友達5_up_btn
				friend_5_up_max.SetActive(true);//友達5_up_max
				friend_5_cost_icon.SetActive(false);//友達5_cost_icon
				friend_5_cost_comma_1.SetActive(false);
				friend_5_cost_comma_2.SetActive(false);
				friend_5_cost_100000000_Image.color = color_0;
				friend_5_cost_10000000_Image.color = color_0;
				friend_5_cost_1000000_Image.color = color_0;
				friend_5_cost_100000_Image.color = color_0;
				friend_5_cost_10000_Image.color = color_0;
				friend_5_cost_1000_Image.color = color_0;
				friend_5_cost_100_Image.color = color_0;
				friend_5_cost_10_Image.color = color_0;
				friend_5_cost_1_Image.color = color_0;
			}
		}
		else{//入手してねーよ
			// A friend that is not owned also gets the 999999999 cost value, and its level, attack
			// and cost displays are hidden.
			friend_5_up_cost = 999999999;
			// Name sprite index 2 is used here regardless of sysLanguage.
			friend_5_name_Image.sprite = friend_5_name_sprite_script.sprite_img[2];//友達5_名前写真
			// Both level digit images get alpha 0 rather than color_1_0863_0_0.
			friend_5_lv_1_Image.color = new Color(0f, 0f, 0f, 0f);//友達5_Lv_1
			friend_5_lv_10_Image.color = new Color(0f, 0f, 0f, 0f);//友達5_Lv_10
			friend_5_attack_num_set.SetActive(false);//友達5_攻撃力
			friend_5_cost_set.SetActive(false);//友達5_コスト数字
			// The not-found image is made opaque white here, where the owned branch sets it to
			// color_0.
			friend_5_not_find_Image.color = new Color(1f, 1f, 1f, 1f);//友達5_見つからないimg
			// The in-app purchase cost and button are shown only in this branch. The owned branch
			// turns both off.
			friend_5_cost_iap.SetActive(true);//友達5_コスト_iap
			friend_5_btn_iap.SetActive(true);//友達5_購入_iap
		}
	}
}

/*
 * Refreshes the cri upgrade panel from game_manager.cri_damage. A chain of half-open bands, each
 * 0.1 wide, sets the upgrade price in cri_up_cost and picks the sprites for the level number and
 * the current value. A second chain then draws that price one digit at a time. From 3 upward the
 * panel switches to a maxed state instead: it hides the buy button and every price digit, and no
 * price is formatted. Price digits are drawn by indexing a sprite_img array with a digit from 0 to
 * 9, so each of those holder arrays must be ordered by digit. cri_up_cost is a field of the
 * partial class and keeps the chosen price after the call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour {
	
	
	
	
	
	/// <summary>
	/// Colour given to the leading price-digit images that the current price does not use. The
	/// leading images it does use get color_1 instead.
	/// </summary>
	Color color_clear;
	
	/// <summary>
	/// Call after cri_damage changes so that cri_up_cost and the panel match it. Below 1.5 no band
	/// matches, so cri_up_cost and the level and value sprites keep their previous values, and the
	/// price display is rebuilt from that old cost.
	/// </summary>
	public void cri_up_set(){
		// This maxed state is tested first, so every value from 3 upward lands here and never in
		// the bands. The level shows sprites 1 and 6, one past band 2.9's level 15. The value
		// shows sprites 3, 0, 0, following the bands' pattern, where the value sprites spell
		// cri_damage × 100.
		if(game_manager.cri_damage >= 3){
			// This nine-digit price is above every band price and is never shown, because this
			// branch skips the price formatting below.
			cri_up_cost = 999999999;
			
			cri_lv_10_Image.color = color_1;
			
			// x 35 leaves room for the tens image that color_1 has just made visible. One-digit
			// levels use x 20.
			cri_lv_1_obj.transform.localPosition = new Vector3 (35, -13.5f, 0);
			cri_lv_10_Image.sprite = cri_lv_10_sprite_script.sprite_img[1];
			
			cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[6];
			
			cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[3];
			cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[0];
			cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
			
			cri_up_not_Image.color = color_0;
			// The buy button object is deactivated and the max object activated in its place.
			cri_up_btn.SetActive(false);
			cri_up_max.SetActive(true);
			
			// Hides the whole price: the icon, both commas and all nine digit images. This
			// includes the 100, 10 and 1 images, which the formatting below never recolours.
			cri_cost_icon.SetActive(false);
			cri_cost_comma_1.SetActive(false);
			cri_cost_comma_2.SetActive(false);
			cri_cost_100000000_Image.color = color_0;
			cri_cost_10000000_Image.color = color_0;
			cri_cost_1000000_Image.color = color_0;
			cri_cost_100000_Image.color = color_0;
			cri_cost_10000_Image.color = color_0;
			cri_cost_1000_Image.color = color_0;
			cri_cost_100_Image.color = color_0;
			cri_cost_10_Image.color = color_0;
			cri_cost_1_Image.color = color_0;
		}else{
			// Each band is half-open, [x, x+0.1), so a value exactly on a boundary such as 1.6
			// goes to the higher band. Band 1.5 is level 1: the tens image is off, the ones sprite
			// is 1, the value sprites are 1, 5, 0 and the price is 1000.
			if(game_manager.cri_damage >= 1.5f && game_manager.cri_damage < 1.6f){
				cri_up_cost = 1000;
				
				cri_lv_10_Image.color = color_0;
				
				// Only this band and band 2.3 move the ones image back to x 20. Bands 1.6 to 2.2
				// leave it wherever an earlier call put it.
				cri_lv_1_obj.transform.localPosition = new Vector3 (20, -13.5f, 0);
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[1];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[1];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[5];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
			}else if(game_manager.cri_damage >= 1.6f && game_manager.cri_damage < 1.7f){
				cri_up_cost = 2400;
				
				cri_lv_10_Image.color = color_0;
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[2];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[1];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[6];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 1.7f && game_manager.cri_damage < 1.8f){
				cri_up_cost = 5000;
				
				cri_lv_10_Image.color = color_0;
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[3];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[1];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[7];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 1.8f && game_manager.cri_damage < 1.9f){
				cri_up_cost = 12000;
				
				cri_lv_10_Image.color = color_0;
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[4];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[1];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[8];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 1.9f && game_manager.cri_damage < 2f){
				cri_up_cost = 30000;
				
				cri_lv_10_Image.color = color_0;
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[5];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[1];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[9];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 2f && game_manager.cri_damage < 2.1f){
				// From 2.0 the hundreds value sprite becomes 2 and the tens value sprite restarts
				// at 0; for example, 2.1 gives 2, 1, 0.
				cri_up_cost = 70000;
				
				cri_lv_10_Image.color = color_0;
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[6];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[2];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[0];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 2.1f && game_manager.cri_damage < 2.2f){
				cri_up_cost = 150000;
				
				cri_lv_10_Image.color = color_0;
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[7];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[2];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[1];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 2.2f && game_manager.cri_damage < 2.3f){
				cri_up_cost = 300000;
				
				cri_lv_10_Image.color = color_0;
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[8];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[2];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[2];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 2.3f && game_manager.cri_damage < 2.4f){
				cri_up_cost = 700000;
				
				cri_lv_10_Image.color = color_0;
				
				// Band 2.3 is level 9, the last single-digit level, so it restores x 20 after any
				// two-digit layout.
				cri_lv_1_obj.transform.localPosition = new Vector3 (20, -13.5f, 0);
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[9];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[2];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[3];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 2.4f && game_manager.cri_damage < 2.5f){
				cri_up_cost = 1500000;
				
				// From band 2.4 the level has two digits. The tens image is made visible with
				// color_1 and holds sprite 1, and the ones sprite counts 0 to 5 across bands 2.4
				// to 2.9 for levels 10 to 15.
				cri_lv_10_Image.color = color_1;
				
				cri_lv_1_obj.transform.localPosition = new Vector3 (35, -13.5f, 0);
				cri_lv_10_Image.sprite = cri_lv_1_sprite_script.sprite_img[1];
				
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[0];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[2];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[4];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 2.5f && game_manager.cri_damage < 2.6f){
				cri_up_cost = 3200000;
				
				cri_lv_10_Image.color = color_1;
				
				cri_lv_1_obj.transform.localPosition = new Vector3 (35, -13.5f, 0);
				cri_lv_10_Image.sprite = cri_lv_1_sprite_script.sprite_img[1];
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[1];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[2];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[5];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 2.6f && game_manager.cri_damage < 2.7f){
				cri_up_cost = 7000000;
				
				cri_lv_10_Image.color = color_1;
				
				cri_lv_1_obj.transform.localPosition = new Vector3 (35, -13.5f, 0);
				cri_lv_10_Image.sprite = cri_lv_1_sprite_script.sprite_img[1];
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[2];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[2];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[6];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 2.7f && game_manager.cri_damage < 2.8f){
				cri_up_cost = 12000000;
				
				cri_lv_10_Image.color = color_1;
				
				cri_lv_1_obj.transform.localPosition = new Vector3 (35, -13.5f, 0);
				cri_lv_10_Image.sprite = cri_lv_1_sprite_script.sprite_img[1];
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[3];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[2];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[7];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 2.8f && game_manager.cri_damage < 2.9f){
				cri_up_cost = 20000000;
				
				cri_lv_10_Image.color = color_1;
				
				cri_lv_1_obj.transform.localPosition = new Vector3 (35, -13.5f, 0);
				cri_lv_10_Image.sprite = cri_lv_1_sprite_script.sprite_img[1];
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[4];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[2];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[8];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}else if(game_manager.cri_damage >= 2.9f && game_manager.cri_damage < 3f){
				cri_up_cost = 30000000;
				
				cri_lv_10_Image.color = color_1;
				
				cri_lv_1_obj.transform.localPosition = new Vector3 (35, -13.5f, 0);
				cri_lv_10_Image.sprite = cri_lv_1_sprite_script.sprite_img[1];
				cri_lv_1_Image.sprite = cri_lv_1_sprite_script.sprite_img[5];
				
				cri_now_100_Image.sprite = cri_now_100_sprite_script.sprite_img[2];
				cri_now_10_Image.sprite = cri_now_10_sprite_script.sprite_img[9];
				cri_now_1_Image.sprite = cri_now_1_sprite_script.sprite_img[0];
				
			}
			
			// The price is formatted from its decimal string. The string's length picks a branch,
			// and each character is parsed back to a digit that indexes the matching sprite array.
			// Example: 12000 becomes "12000", so the five-digit branch fills the 10000, 1000, 100,
			// 10 and 1 images with sprites 1, 2, 0, 0, 0.
			string cost_str = cri_up_cost.ToString ();
			// This branch expects exactly three digits; a cost under 100 would make Substring(2,
			// 1) throw ArgumentOutOfRangeException. No band sets a price this low, so this branch
			// only sees a cost left over from before the call.
			if(cri_up_cost < 1000){
				// The icon sits left of the leading digit, so it moves 20 units left for each
				// extra digit (56, 36, 16). At six digits it jumps to -16 and then continues -36,
				// -56, -76.
				cri_cost_icon.transform.localPosition = new Vector3 (56, -154, 0);
				cri_cost_comma_1.SetActive(false);
				cri_cost_comma_2.SetActive(false);
				cri_cost_100000000_Image.color = color_clear;
				cri_cost_10000000_Image.color = color_clear;
				cri_cost_1000000_Image.color = color_clear;
				cri_cost_100000_Image.color = color_clear;
				cri_cost_10000_Image.color = color_clear;
				cri_cost_1000_Image.color = color_clear;
				cri_cost_100_Image.sprite = cri_cost_100_sprite_script.sprite_img[int.Parse(cost_str.Substring (0, 1))];
				cri_cost_10_Image.sprite = cri_cost_10_sprite_script.sprite_img[int.Parse (cost_str.Substring (1, 1))];
				cri_cost_1_Image.sprite = cri_cost_1_sprite_script.sprite_img[int.Parse(cost_str.Substring (2, 1))];
			}else if(cri_up_cost >= 1000 && cri_up_cost < 10000){
				cri_cost_icon.transform.localPosition = new Vector3 (36, -154, 0);
				// comma_1 appears from four digits and comma_2 from seven, matching thousands
				// grouping such as 1,500,000.
				cri_cost_comma_1.SetActive(true);
				cri_cost_comma_2.SetActive(false);
				cri_cost_100000000_Image.color = color_clear;
				cri_cost_10000000_Image.color = color_clear;
				cri_cost_1000000_Image.color = color_clear;
				cri_cost_100000_Image.color = color_clear;
				cri_cost_10000_Image.color = color_clear;
				// Leading-digit images are turned on with color_1 only in the branches that use
				// them. The 100, 10 and 1 images are never recoloured in these branches, so they
				// keep their current colour.
				cri_cost_1000_Image.color = color_1;
				cri_cost_1000_Image.sprite = cri_cost_1000_sprite_script.sprite_img[int.Parse(cost_str.Substring (0, 1))];
				cri_cost_100_Image.sprite = cri_cost_100_sprite_script.sprite_img[int.Parse(cost_str.Substring (1, 1))];
				cri_cost_10_Image.sprite = cri_cost_10_sprite_script.sprite_img[int.Parse (cost_str.Substring (2, 1))];
				cri_cost_1_Image.sprite = cri_cost_1_sprite_script.sprite_img[int.Parse(cost_str.Substring (3, 1))];
			}else if(cri_up_cost >= 10000 && cri_up_cost < 100000){
				cri_cost_icon.transform.localPosition = new Vector3 (16, -154, 0);
				cri_cost_comma_1.SetActive(true);
				cri_cost_comma_2.SetActive(false);
				cri_cost_100000000_Image.color = color_clear;
				cri_cost_10000000_Image.color = color_clear;
				cri_cost_1000000_Image.color = color_clear;
				cri_cost_100000_Image.color = color_clear;
				cri_cost_10000_Image.color = color_1;
				cri_cost_10000_Image.sprite = cri_cost_100_sprite_script.sprite_img[int.Parse(cost_str.Substring (0, 1))];
				cri_cost_1000_Image.color = color_1;
				cri_cost_1000_Image.sprite = cri_cost_1000_sprite_script.sprite_img[int.Parse(cost_str.Substring (1, 1))];
				cri_cost_100_Image.sprite = cri_cost_100_sprite_script.sprite_img[int.Parse (cost_str.Substring (2, 1))];
				cri_cost_10_Image.sprite = cri_cost_10_sprite_script.sprite_img[int.Parse(cost_str.Substring (3, 1))];
				cri_cost_1_Image.sprite = cri_cost_1_sprite_script.sprite_img[int.Parse(cost_str.Substring (4, 1))];
			}else if(cri_up_cost >= 100000 && cri_up_cost < 1000000){
				cri_cost_icon.transform.localPosition = new Vector3 (-16, -154, 0);
				cri_cost_comma_1.SetActive(true);
				cri_cost_comma_2.SetActive(false);
				cri_cost_100000000_Image.color = color_clear;
				cri_cost_10000000_Image.color = color_clear;
				cri_cost_1000000_Image.color = color_clear;
				cri_cost_100000_Image.color = color_1;
				cri_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost_str.Substring (0, 1))];
				cri_cost_10000_Image.color = color_1;
				cri_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost_str.Substring (1, 1))];
				cri_cost_1000_Image.color = color_1;
				cri_cost_1000_Image.sprite = cri_cost_1000_sprite_script.sprite_img[int.Parse(cost_str.Substring (2, 1))];
				cri_cost_100_Image.sprite = cri_cost_100_sprite_script.sprite_img[int.Parse (cost_str.Substring (3, 1))];
				cri_cost_10_Image.sprite = cri_cost_10_sprite_script.sprite_img[int.Parse(cost_str.Substring (4, 1))];
				cri_cost_1_Image.sprite = cri_cost_1_sprite_script.sprite_img[int.Parse(cost_str.Substring (5, 1))];
			}else if(cri_up_cost >= 1000000 && cri_up_cost < 10000000){
				cri_cost_icon.transform.localPosition = new Vector3 (-36, -154, 0);
				cri_cost_comma_1.SetActive(true);
				cri_cost_comma_2.SetActive(true);
				cri_cost_100000000_Image.color = color_clear;
				cri_cost_10000000_Image.color = color_clear;
				cri_cost_1000000_Image.color = color_1;
				cri_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(cost_str.Substring (0, 1))];
				cri_cost_100000_Image.color = color_1;
				cri_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost_str.Substring (1, 1))];
				cri_cost_10000_Image.color = color_1;
				cri_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost_str.Substring (2, 1))];
				cri_cost_1000_Image.color = color_1;
				cri_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(cost_str.Substring (3, 1))];
				cri_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(cost_str.Substring (4, 1))];
				cri_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(cost_str.Substring (5, 1))];
				cri_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(cost_str.Substring (6, 1))];
			}else if(cri_up_cost >= 10000000 && cri_up_cost < 100000000){
				cri_cost_icon.transform.localPosition = new Vector3 (-56, -154, 0);
				cri_cost_comma_1.SetActive(true);
				cri_cost_comma_2.SetActive(true);
				cri_cost_100000000_Image.color = color_clear;
				cri_cost_10000000_Image.color = color_1;
				cri_cost_10000000_Image.sprite = cri_cost_10000000_sprite_script.sprite_img[int.Parse(cost_str.Substring (0, 1))];
				cri_cost_1000000_Image.color = color_1;
				cri_cost_1000000_Image.sprite = cri_cost_1000000_sprite_script.sprite_img[int.Parse(cost_str.Substring (1, 1))];
				cri_cost_100000_Image.color = color_1;
				cri_cost_100000_Image.sprite = cri_cost_100000_sprite_script.sprite_img[int.Parse(cost_str.Substring (2, 1))];
				cri_cost_10000_Image.color = color_1;
				cri_cost_10000_Image.sprite = cri_cost_10000_sprite_script.sprite_img[int.Parse(cost_str.Substring (3, 1))];
				cri_cost_1000_Image.color = color_1;
				cri_cost_1000_Image.sprite = cri_cost_1000_sprite_script.sprite_img[int.Parse(cost_str.Substring (4, 1))];
				cri_cost_100_Image.sprite = cri_cost_100_sprite_script.sprite_img[int.Parse(cost_str.Substring (5, 1))];
				cri_cost_10_Image.sprite = cri_cost_10_sprite_script.sprite_img[int.Parse(cost_str.Substring (6, 1))];
				cri_cost_1_Image.sprite = cri_cost_1_sprite_script.sprite_img[int.Parse(cost_str.Substring (7, 1))];
			}else if(cri_up_cost >= 100000000 && cri_up_cost < 1000000000){
				cri_cost_icon.transform.localPosition = new Vector3 (-76, -154, 0);
				cri_cost_comma_1.SetActive(true);
				cri_cost_comma_2.SetActive(true);
				cri_cost_100000000_Image.color = color_1;
				cri_cost_100000000_Image.sprite = cri_cost_100000000_sprite_script.sprite_img[int.Parse(cost_str.Substring (0, 1))];
				cri_cost_10000000_Image.color = color_1;
				cri_cost_10000000_Image.sprite = cri_cost_10000000_sprite_script.sprite_img[int.Parse(cost_str.Substring (1, 1))];
				cri_cost_1000000_Image.color = color_1;
				cri_cost_1000000_Image.sprite = cri_cost_1000000_sprite_script.sprite_img[int.Parse(cost_str.Substring (2, 1))];
				cri_cost_100000_Image.color = color_1;
				cri_cost_100000_Image.sprite = cri_cost_100000_sprite_script.sprite_img[int.Parse(cost_str.Substring (3, 1))];
				cri_cost_10000_Image.color = color_1;
				cri_cost_10000_Image.sprite = cri_cost_10000_sprite_script.sprite_img[int.Parse(cost_str.Substring (4, 1))];
				cri_cost_1000_Image.color = color_1;
				cri_cost_1000_Image.sprite = cri_cost_1000_sprite_script.sprite_img[int.Parse(cost_str.Substring (5, 1))];
				cri_cost_100_Image.sprite = cri_cost_100_sprite_script.sprite_img[int.Parse(cost_str.Substring (6, 1))];
				cri_cost_10_Image.sprite = cri_cost_10_sprite_script.sprite_img[int.Parse(cost_str.Substring (7, 1))];
				cri_cost_1_Image.sprite = cri_cost_1_sprite_script.sprite_img[int.Parse(cost_str.Substring (8, 1))];
			}
		}
		
		
	}
}

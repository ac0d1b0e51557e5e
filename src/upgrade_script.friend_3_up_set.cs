/*
 * Refreshes the third friend's entry on the upgrade screen from the values held in game_manager.
 * The face sprite is always set. When game_manager.friend_3 is 1, the method shows the name and
 * level, computes and draws the attack value, then either computes and draws the next upgrade cost
 * or switches to the max-level display. For any other value it shows the iap objects in place of
 * the stats. Every path that sets friend_3_up_cost puts a value in that shared field. All numbers
 * are drawn as one sprite per digit: each character of the number's string is parsed and used as
 * an index into a sprite_img array.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour
{

    public void friend_3_up_set()
    {
        // Indexed by the raw friend_3 value, so sprite_img needs an entry for every value that
        // field can hold. It runs before the branch, so the face updates on both paths.
        friend_3_face_Image.sprite = friend_3_face_sprite_script.sprite_img[game_manager.friend_3];
        if (game_manager.friend_3 == 1)
        {
            friend_3_name_Image.sprite = friend_3_name_sprite_script.sprite_img[title_script.sysLanguage];
            // Both level images start with color_1_0863_0_1. The one-digit branch below then gives
            // the tens image color_1_0863_0_0 again.
            friend_3_lv_1_Image.color = color_1_0863_0_1;
            friend_3_lv_10_Image.color = color_1_0863_0_1;
            friend_3_attack_num_set.SetActive(true);
            friend_3_cost_set.SetActive(true);
            friend_3_not_find_Image.color = color_0;
            friend_3_cost_iap.SetActive(false);
            friend_3_btn_iap.SetActive(false);
            // Level display: one image for levels 0–9, two images from 10 up.
            if (game_manager.friend_3_level < 10)
            {
                // With one digit, the ones image moves to x 20 and the level is its own sprite
                // index; level 7 uses sprite_img[7].
                friend_3_lv_1_obj.transform.localPosition = new Vector3(20.0f, -13.5f, 0.0f);
                friend_3_lv_10_Image.color = color_1_0863_0_0;
                friend_3_lv_1_Image.sprite = friend_3_lv_1_sprite_script.sprite_img[game_manager.friend_3_level];
            }
            else
            {
                // With two digits, level 23 becomes "23": the tens image uses sprite_img[2], the
                // ones image uses sprite_img[3], and the ones image moves to x 35. Only the first
                // two characters are read, so a three-digit level would show only its first two
                // digits.
                string level_string = game_manager.friend_3_level.ToString();
                friend_3_lv_1_obj.transform.localPosition = new Vector3(35.0f, -13.5f, 0.0f);
                friend_3_lv_10_Image.color = color_1_0863_0_1;
                friend_3_lv_10_Image.sprite = friend_3_lv_10_sprite_script.sprite_img[int.Parse(level_string.Substring(0, 1))];
                friend_3_lv_1_Image.sprite = friend_3_lv_1_sprite_script.sprite_img[int.Parse(level_string.Substring(1, 1))];
            }
            int friend_3_att_number;
            string friend_3_att_str;
            // base_attack = L² + 10L, an integer before rounding. Level 5 gives 25 + 50 = 75.
            int base_attack = (int)Mathf.Round((game_manager.friend_3_level * game_manager.friend_3_level + game_manager.friend_3_level * 10));
            // The item damage value plus 0.05 for each item level above 1. Damage 1 at item level
            // 3 gives 1.1.
            float number_mult = game_manager.item_friend_3_damage + (game_manager.item_friend_3_damage_level - 1) * 0.05f;
            // Each boss adds 10% of base_attack plus a flat 0.3, and the sum is then scaled. With
            // base 75, boss_count 2 and mult 1.1: (75 + 15 + 0.6) × 1.1 = 99.66, which rounds to
            // 100.
            friend_3_att_number = (int)Mathf.Round((base_attack + base_attack * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * number_mult);
            // reward_all_damage is applied with a second rounding, so the result can differ from
            // scaling the unrounded value once.
            friend_3_att_number = (int)Mathf.Round(friend_3_att_number * game_manager.reward_all_damage);
            friend_3_att_str = friend_3_att_number.ToString();
            // Attack digits fill the slots from the left, whatever their names: the leading digit
            // always goes in friend_3_att_100000_Image, the next in the 10000 image, and so on.
            // Unused trailing slots get color_1_0863_0_0. The group shifts 10 units left per extra
            // digit, from x 50 for one digit to x 0 for six. Example: 75 puts '7' in the 100000
            // image and '5' in the 10000 image, with the group at x 40.
            if (friend_3_att_number < 10)
            {
                friend_3_attack_num_set.transform.localPosition = new Vector3(50, 92, 0);
                friend_3_att_comma_1.SetActive(false);
                // A single-digit value is its own sprite index, so no string parse is needed.
                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[friend_3_att_number];
                friend_3_att_10000_Image.color = color_1_0863_0_0;
                friend_3_att_1000_Image.color = color_1_0863_0_0;
                friend_3_att_100_Image.color = color_1_0863_0_0;
                friend_3_att_10_Image.color = color_1_0863_0_0;
                friend_3_att_1_Image.color = color_1_0863_0_0;
            }
            else if (friend_3_att_number >= 10 && friend_3_att_number < 100)
            {
                friend_3_attack_num_set.transform.localPosition = new Vector3(40, 92, 0);
                friend_3_att_comma_1.SetActive(false);
                // Two digits: the characters at index 0 and 1 fill the first two slots.
                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(0, 1))];
                friend_3_att_10000_Image.color = color_1_0863_0_1;
                friend_3_att_10000_Image.sprite = friend_3_att_10000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(1, 1))];
                friend_3_att_1000_Image.color = color_1_0863_0_0;
                friend_3_att_100_Image.color = color_1_0863_0_0;
                friend_3_att_10_Image.color = color_1_0863_0_0;
                friend_3_att_1_Image.color = color_1_0863_0_0;
            }
            else if (friend_3_att_number >= 100 && friend_3_att_number < 1000)
            {
                friend_3_attack_num_set.transform.localPosition = new Vector3(30, 92, 0);
                friend_3_att_comma_1.SetActive(false);
                // Three digits fill the first three slots. The comma stays hidden until the value
                // has four digits.
                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(0, 1))];
                friend_3_att_10000_Image.color = color_1_0863_0_1;
                friend_3_att_10000_Image.sprite = friend_3_att_10000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(1, 1))];
                friend_3_att_1000_Image.color = color_1_0863_0_1;
                friend_3_att_1000_Image.sprite = friend_3_att_1000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(2, 1))];
                friend_3_att_100_Image.color = color_1_0863_0_0;
                friend_3_att_10_Image.color = color_1_0863_0_0;
                friend_3_att_1_Image.color = color_1_0863_0_0;
            }
            else if (friend_3_att_number >= 1000 && friend_3_att_number < 10000)
            {
                friend_3_attack_num_set.transform.localPosition = new Vector3(20, 92, 0);
                // The comma appears from four digits on. Its x is -1 here, 21 for five digits and
                // 43 for six, so it always follows the leading group of one, two or three digits.
                // Example: 1234 draws as 1,2,3,4 with the comma after the 1.
                friend_3_att_comma_1.SetActive(true);
                friend_3_att_comma_1.transform.localPosition = new Vector3(-1, friend_3_att_comma_1.transform.localPosition.y, 0);
                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(0, 1))];
                friend_3_att_10000_Image.color = color_1_0863_0_1;
                friend_3_att_10000_Image.sprite = friend_3_att_10000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(1, 1))];
                friend_3_att_1000_Image.color = color_1_0863_0_1;
                friend_3_att_1000_Image.sprite = friend_3_att_1000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(2, 1))];
                friend_3_att_100_Image.color = color_1_0863_0_1;
                friend_3_att_100_Image.sprite = friend_3_att_100_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(3, 1))];
                friend_3_att_10_Image.color = color_1_0863_0_0;
                friend_3_att_1_Image.color = color_1_0863_0_0;
            }
            else if (friend_3_att_number >= 10000 && friend_3_att_number < 100000)
            {

                // Five digits: only the last slot keeps color_1_0863_0_0.
                friend_3_attack_num_set.transform.localPosition = new Vector3(10, 92, 0);
                friend_3_att_comma_1.SetActive(true);
                friend_3_att_comma_1.transform.localPosition = new Vector3(21, friend_3_att_comma_1.transform.localPosition.y, 0);
                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(0, 1))];
                friend_3_att_10000_Image.color = color_1_0863_0_1;
                friend_3_att_10000_Image.sprite = friend_3_att_10000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(1, 1))];
                friend_3_att_1000_Image.color = color_1_0863_0_1;
                friend_3_att_1000_Image.sprite = friend_3_att_1000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(2, 1))];
                friend_3_att_100_Image.color = color_1_0863_0_1;
                friend_3_att_100_Image.sprite = friend_3_att_100_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(3, 1))];
                friend_3_att_10_Image.color = color_1_0863_0_1;
                friend_3_att_10_Image.sprite = friend_3_att_10_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(4, 1))];
                friend_3_att_1_Image.color = color_1_0863_0_0;
            }
            else if (friend_3_att_number >= 100000)
            {
                // All six slots are shown. Only characters 0–5 are read, so a seven-digit attack
                // would show just its first six digits.
                friend_3_attack_num_set.transform.localPosition = new Vector3(0, 92, 0);
                friend_3_att_comma_1.SetActive(true);
                friend_3_att_comma_1.transform.localPosition = new Vector3(43, friend_3_att_comma_1.transform.localPosition.y, 0);
                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(0, 1))];
                friend_3_att_10000_Image.color = color_1_0863_0_1;
                friend_3_att_10000_Image.sprite = friend_3_att_10000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(1, 1))];
                friend_3_att_1000_Image.color = color_1_0863_0_1;
                friend_3_att_1000_Image.sprite = friend_3_att_1000_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(2, 1))];
                friend_3_att_100_Image.color = color_1_0863_0_1;
                friend_3_att_100_Image.sprite = friend_3_att_100_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(3, 1))];
                friend_3_att_10_Image.color = color_1_0863_0_1;
                friend_3_att_10_Image.sprite = friend_3_att_10_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(4, 1))];
                friend_3_att_1_Image.color = color_1_0863_0_1;
                friend_3_att_1_Image.sprite = friend_3_att_1_sprite_script.sprite_img[int.Parse(friend_3_att_str.Substring(5, 1))];
            }
            // The cost is computed and drawn only while the level is below game_max_level.
            // Otherwise the else branch shows the max state.
            if (game_manager.friend_3_level < game_manager.game_max_level)
            {

                // cost = 9L⁴ + 150L² + 541, since the multiplications bind before the additions.
                // L=1 gives 700; L=2 gives 144 + 600 + 541 = 1285; L=10 gives 90000 + 15000 + 541
                // = 105541. The int result stays within range up to level 124. With a multiplier
                // of 1, levels up to 102 stay below 1,000,000,000, the top range drawn below.
                friend_3_up_cost = game_manager.friend_3_level *
                    game_manager.friend_3_level *
                    game_manager.friend_3_level *
                    game_manager.friend_3_level *
                    9 + game_manager.friend_3_level *
                    game_manager.friend_3_level *
                    150 + 541;

                // The cost-down multiplier is applied with rounding and can move the cost into a
                // shorter digit range. Example: 1285 × 0.6 = 771, which is drawn by the
                // three-digit branch.
                friend_3_up_cost = (int)Mathf.Round(friend_3_up_cost * game_manager.reward_up_cost_down);

                // Its length is what each branch below relies on when it reads characters by
                // position.
                string friend_3_up_cost_str = friend_3_up_cost.ToString();

                // Unlike the attack, cost digits fill the slots from the right. The last character
                // always goes in friend_3_cost_1_Image and leading digits go into higher slots.
                // The icon steps left as the digit count grows, from x 56 for three digits to x
                // -76 for nine. None of these branches sets the color of the 100, 10 and 1 images.
                if (friend_3_up_cost < 1000)
                {
                    friend_3_cost_icon.transform.localPosition = new Vector3(56.0f, -154.0f, 0);
                    friend_3_cost_comma_1.SetActive(false);
                    friend_3_cost_comma_2.SetActive(false);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_100000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000_Image.color = color_1_0863_0_0;
                    // Reads three characters, so the cost is expected to be at least 100. Level 0
                    // gives 541 before the multiplier, and 700 draws as 7, 0, 0.
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(0, 1))];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(1, 1))];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(2, 1))];
                }
                else if (friend_3_up_cost >= 1000 && friend_3_up_cost < 10000)
                {
                    friend_3_cost_icon.transform.localPosition = new Vector3(36.0f, -154.0f, 0);
                    // comma_1 is shown from four digits. 1285 puts '1' in the 1000 image and 2, 8,
                    // 5 in the lower three.
                    friend_3_cost_comma_1.SetActive(true);
                    friend_3_cost_comma_2.SetActive(false);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_100000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000_Image.sprite = friend_3_cost_1000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(0, 1))];
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(1, 1))];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(2, 1))];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(3, 1))];
                }
                else if (friend_3_up_cost >= 10000 && friend_3_up_cost < 100000)
                {
                    // Five digits: the 10000 image takes the first character.
                    friend_3_cost_icon.transform.localPosition = new Vector3(16.0f, -154.0f, 0);
                    friend_3_cost_comma_1.SetActive(true);
                    friend_3_cost_comma_2.SetActive(false);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_100000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(0, 1))];
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000_Image.sprite = friend_3_cost_1000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(1, 1))];
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(2, 1))];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(3, 1))];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(4, 1))];
                }
                else if (friend_3_up_cost >= 100000 && friend_3_up_cost < 1000000)
                {
                    // Six digits. Level 10's 105541 draws as 1,0,5,5,4,1 across the 100000 to 1
                    // images.
                    friend_3_cost_icon.transform.localPosition = new Vector3(-16.0f, -154.0f, 0);
                    friend_3_cost_comma_1.SetActive(true);
                    friend_3_cost_comma_2.SetActive(false);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_100000_Image.color = color_1_0863_0_1;
                    friend_3_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(0, 1))];
                    friend_3_cost_10000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(1, 1))];
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000_Image.sprite = friend_3_cost_1000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(2, 1))];
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(3, 1))];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(4, 1))];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(5, 1))];
                }
                else if (friend_3_up_cost >= 1000000 && friend_3_up_cost < 10000000)
                {
                    friend_3_cost_icon.transform.localPosition = new Vector3(-36.0f, -154.0f, 0);
                    friend_3_cost_comma_1.SetActive(true);
                    // comma_2 is also shown from seven digits, marking the millions group.
                    friend_3_cost_comma_2.SetActive(true);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(0, 1))];
                    friend_3_cost_100000_Image.color = color_1_0863_0_1;
                    friend_3_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(1, 1))];
                    friend_3_cost_10000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(2, 1))];
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(3, 1))];
                    friend_3_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(4, 1))];
                    friend_3_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(5, 1))];
                    friend_3_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(6, 1))];
                }
                else if (friend_3_up_cost >= 10000000 && friend_3_up_cost < 100000000)
                {
                    // Eight digits: only the 100000000 image keeps color_1_0863_0_0.
                    friend_3_cost_icon.transform.localPosition = new Vector3(-56.0f, -154.0f, 0);
                    friend_3_cost_comma_1.SetActive(true);
                    friend_3_cost_comma_2.SetActive(true);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000000_Image.sprite = friend_3_cost_10000000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(0, 1))];
                    friend_3_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000000_Image.sprite = friend_3_cost_1000000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(1, 1))];
                    friend_3_cost_100000_Image.color = color_1_0863_0_1;
                    friend_3_cost_100000_Image.sprite = friend_3_cost_100000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(2, 1))];
                    friend_3_cost_10000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000_Image.sprite = friend_3_cost_10000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(3, 1))];
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000_Image.sprite = friend_3_cost_1000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(4, 1))];
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(5, 1))];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(6, 1))];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str.Substring(7, 1))];
                }
                else if (friend_3_up_cost >= 100000000 && friend_3_up_cost < 1000000000)
                {
                    // Nine digits fill every slot. A cost of 1,000,000,000 or more matches no
                    // branch, so the digit images keep whatever sprites they had before.
                    friend_3_cost_icon.transform.localPosition = new Vector3(-76.0f, -154.0f, 0);
                    friend_3_cost_comma_1.SetActive(true);
                    friend_3_cost_comma_2.SetActive(true);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_1;
                    // Indexes the string directly rather than calling Substring. It yields the
                    // same one-character digit.
                    friend_3_cost_100000000_Image.sprite = friend_3_cost_100000000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str[0].ToString())];
                    friend_3_cost_10000000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000000_Image.sprite = friend_3_cost_10000000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str[1].ToString())];
                    friend_3_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000000_Image.sprite = friend_3_cost_1000000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str[2].ToString())];
                    friend_3_cost_100000_Image.color = color_1_0863_0_1;
                    friend_3_cost_100000_Image.sprite = friend_3_cost_100000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str[3].ToString())];
                    friend_3_cost_10000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000_Image.sprite = friend_3_cost_10000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str[4].ToString())];
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000_Image.sprite = friend_3_cost_1000_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str[5].ToString())];
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str[6].ToString())];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str[7].ToString())];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(friend_3_up_cost_str[8].ToString())];
                }
            }
            else
            {
                // At max level the cost is set to 999999999, the same value the branch for other
                // friend_3 values uses. A fully transparent color hides the up_not image.
                friend_3_up_cost = 999999999;
                friend_3_up_not_Image.color = new Color(0, 0, 0, 0);
                // Hides the upgrade button and cost icon and shows the max marker. The below-max
                // branch in this method does not re-enable the button or icon, or reset the
                // 100/10/1 cost image colors set to color_0 here. Once set, this state lasts
                // unless something else resets it.
                friend_3_up_btn.SetActive(false);
                friend_3_up_max.SetActive(true);
                friend_3_cost_icon.SetActive(false);
                friend_3_cost_comma_1.SetActive(false);
                friend_3_cost_comma_2.SetActive(false);
                friend_3_cost_100000000_Image.color = color_0;
                friend_3_cost_10000000_Image.color = color_0;
                friend_3_cost_1000000_Image.color = color_0;
                friend_3_cost_100000_Image.color = color_0;
                friend_3_cost_10000_Image.color = color_0;
                friend_3_cost_1000_Image.color = color_0;
                friend_3_cost_100_Image.color = color_0;
                friend_3_cost_10_Image.color = color_0;
                friend_3_cost_1_Image.color = color_0;
            }
        }
        else
        {
            // Taken whenever friend_3 is not 1. It undoes the settings made just after the first
            // branch point: cost set to 999999999, name fixed to sprite_img[2] whatever
            // sysLanguage is, level images fully transparent, stat and cost groups hidden,
            // not_find image opaque white, and iap objects shown.
            friend_3_up_cost = 999999999;
            friend_3_name_Image.sprite = friend_3_name_sprite_script.sprite_img[2];
            friend_3_lv_1_Image.color = new Color(0, 0, 0, 0);
            friend_3_lv_10_Image.color = new Color(0, 0, 0, 0);
            friend_3_attack_num_set.SetActive(false);
            friend_3_cost_set.SetActive(false);
            friend_3_not_find_Image.color = new Color(1, 1, 1, 1);
            friend_3_cost_iap.SetActive(true);
            friend_3_btn_iap.SetActive(true);
        }
    }
}

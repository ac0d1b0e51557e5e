/*
 * Refreshes the ninth friend's upgrade panel from the values in game_manager, so it shows current
 * data only if it is called after those values change. It first sets the face sprite, then builds
 * one of two layouts: an unlocked layout (name, level, computed attack and upgrade cost) or a
 * locked layout that hides the stats and shows the purchase objects. Every number is drawn digit
 * by digit: the value is turned into a decimal string, each character is parsed back to an int and
 * used to index a sprite array, and slots the value does not need get the color_1_0863_0_0 or
 * color_0 color. The method also writes the shared friend_9_up_cost field, which holds 999999999
 * whenever no upgrade can be bought.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;

public partial class upgrade_script : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing; all input comes from game_manager, title_script and
    /// the serialized sprite holders, and all output is written to UI objects plus
    /// friend_9_up_cost.
    /// </summary>
    public void friend_9_up_set()
    {
        // Uses the raw game_manager.friend_9 value as the array index, so the face sprite array
        // needs an entry for every value that field can hold, not only 0 and 1.
        friend_9_face_Image.sprite = friend_9_face_sprite_script.sprite_img[game_manager.friend_9];

        // Only the exact value 1 counts as unlocked; every other value, including 0 or anything
        // above 1, falls through to the locked layout at the end.
        if (game_manager.friend_9 == 1)
        {
            // Picks the name sprite by title_script.sysLanguage, so the name array is indexed per
            // language here, while the locked branch uses the fixed index 2.
            friend_9_name_Image.sprite = friend_9_name_sprite_script.sprite_img[title_script.sysLanguage];
            // Both level digit slots get the visible color first; the single-digit case below
            // hides the tens slot again.
            friend_9_lv_1_Image.color = color_1_0863_0_1;
            friend_9_lv_10_Image.color = color_1_0863_0_1;
            friend_9_attack_num_set.SetActive(true);
            friend_9_cost_set.SetActive(true);
            // Hides the locked-state image that the locked branch makes opaque white.
            friend_9_not_find_Image.color = color_0;
            // Hides the purchase objects that the locked branch turns on.
            friend_9_cost_iap.SetActive(false);
            friend_9_btn_iap.SetActive(false);

            // Single-digit level: the level is the sprite index itself, so only values 0 to 9 are
            // valid here, and the ones digit moves to x 20 to sit in the space the tens digit
            // would take.
            if (game_manager.friend_9_level < 10)
            {
                friend_9_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
                friend_9_lv_10_Image.color = color_1_0863_0_0;
                friend_9_lv_1_Image.sprite = friend_9_lv_1_sprite_script.sprite_img[game_manager.friend_9_level];
            }
            else
            {
                string lv = game_manager.friend_9_level.ToString();
                // Two-digit layout: the ones digit moves right to x 35 so the tens digit fits to
                // its left.
                friend_9_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
                friend_9_lv_10_Image.color = color_1_0863_0_1;
                // Reads only the first two characters of the level string, so this layout covers
                // levels 10 to 99; for level 25 the tens slot gets sprite 2 and the ones slot
                // sprite 5.
                friend_9_lv_10_Image.sprite = friend_9_lv_10_sprite_script.sprite_img[int.Parse(lv.Substring(0, 1))];
                friend_9_lv_1_Image.sprite = friend_9_lv_1_sprite_script.sprite_img[int.Parse(lv.Substring(1, 1))];
            }

            string att;
            int att_result;
            // Base damage grows with the square of the level: level 1 gives round(0.6) = 1, level
            // 5 gives round(10.2) = 10.
            int pre_damage = (int)Mathf.Round(game_manager.friend_9_level * game_manager.friend_9_level * 0.4f + 0.2f);
            // Item multiplier: the base item value plus 0.05 for each item level above 1, so an
            // item value of 1 at item level 3 gives 1.1.
            float friend_9_plus_damage = game_manager.item_friend_9_damage + (game_manager.item_friend_9_damage_level - 1) * 0.05f;
            // Boss count adds 10 percent of the base damage plus a flat 0.3 per boss, and the
            // multiplier is applied to the total: base 10, 2 bosses and multiplier 1.1 gives (10 +
            // 2 + 0.6) × 1.1 = 13.86, rounded to 14.
            att_result = (int)Mathf.Round((pre_damage + pre_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * friend_9_plus_damage);
            // The global reward multiplier is applied after the first rounding and the result is
            // rounded again, so 14 × 1.5 becomes 21.
            att_result = (int)Mathf.Round(att_result * game_manager.reward_all_damage);
            // The attack string supplies the individual digits for the sprite slots below.
            att = att_result.ToString();

            // The digit count of the attack picks the layout. The slots fill from the left:
            // att_100000 always holds the first digit whatever its place value, and each later
            // slot holds the next one. Each extra digit moves the whole group 10 units left, from
            // x 50 for one digit to x 0 for six.
            if (att_result < 10)
            {
                friend_9_attack_num_set.transform.localPosition = new Vector3(50f, 92f, 0f);
                friend_9_att_comma_1.SetActive(false);
                // With one digit the value is its own sprite index, and the five slots to its
                // right are hidden.
                friend_9_att_100000_Image.sprite = friend_9_att_100000_sprite_script.sprite_img[att_result];
                friend_9_att_10000_Image.color = color_1_0863_0_0;
                friend_9_att_1000_Image.color = color_1_0863_0_0;
                friend_9_att_100_Image.color = color_1_0863_0_0;
                friend_9_att_10_Image.color = color_1_0863_0_0;
                friend_9_att_1_Image.color = color_1_0863_0_0;
            }
            else if (att_result >= 10 && att_result < 100)
            {
                // For 21 the first slot gets sprite 2 and the att_10000 slot gets sprite 1; the
                // remaining four slots stay hidden.
                friend_9_attack_num_set.transform.localPosition = new Vector3(40f, 92f, 0f);
                friend_9_att_comma_1.SetActive(false);
                friend_9_att_100000_Image.sprite = friend_9_att_100000_sprite_script.sprite_img[int.Parse(att.Substring(0, 1))];
                friend_9_att_10000_Image.color = color_1_0863_0_1;
                friend_9_att_10000_Image.sprite = friend_9_att_10000_sprite_script.sprite_img[int.Parse(att.Substring(1, 1))];
                friend_9_att_1000_Image.color = color_1_0863_0_0;
                friend_9_att_100_Image.color = color_1_0863_0_0;
                friend_9_att_10_Image.color = color_1_0863_0_0;
                friend_9_att_1_Image.color = color_1_0863_0_0;
            }
            else if (att_result >= 100 && att_result < 1000)
            {
                // Three digits fill the first three slots; no comma is needed below 1000.
                friend_9_attack_num_set.transform.localPosition = new Vector3(30f, 92f, 0f);
                friend_9_att_comma_1.SetActive(false);
                friend_9_att_100000_Image.sprite = friend_9_att_100000_sprite_script.sprite_img[int.Parse(att.Substring(0, 1))];
                friend_9_att_10000_Image.color = color_1_0863_0_1;
                friend_9_att_10000_Image.sprite = friend_9_att_10000_sprite_script.sprite_img[int.Parse(att.Substring(1, 1))];
                friend_9_att_1000_Image.color = color_1_0863_0_1;
                friend_9_att_1000_Image.sprite = friend_9_att_1000_sprite_script.sprite_img[int.Parse(att.Substring(2, 1))];
                friend_9_att_100_Image.color = color_1_0863_0_0;
                friend_9_att_10_Image.color = color_1_0863_0_0;
                friend_9_att_1_Image.color = color_1_0863_0_0;
            }
            else if (att_result >= 1000 && att_result < 10000)
            {
                friend_9_attack_num_set.transform.localPosition = new Vector3(20f, 92f, 0f);
                // From four digits a thousands separator appears. It is moved on x only, keeping
                // its current y, so it lands after the thousands digit.
                friend_9_att_comma_1.SetActive(true);
                friend_9_att_comma_1.transform.localPosition = new Vector3(-1f, friend_9_att_comma_1.transform.localPosition.y, 0f);
                // For 1234 the slots read 1, 2, 3, 4 from left to right, with the comma at x -1
                // between the first and second slot.
                friend_9_att_100000_Image.sprite = friend_9_att_100000_sprite_script.sprite_img[int.Parse(att.Substring(0, 1))];
                friend_9_att_10000_Image.color = color_1_0863_0_1;
                friend_9_att_10000_Image.sprite = friend_9_att_10000_sprite_script.sprite_img[int.Parse(att.Substring(1, 1))];
                friend_9_att_1000_Image.color = color_1_0863_0_1;
                friend_9_att_1000_Image.sprite = friend_9_att_1000_sprite_script.sprite_img[int.Parse(att.Substring(2, 1))];
                friend_9_att_100_Image.color = color_1_0863_0_1;
                friend_9_att_100_Image.sprite = friend_9_att_100_sprite_script.sprite_img[int.Parse(att.Substring(3, 1))];
                friend_9_att_10_Image.color = color_1_0863_0_0;
                friend_9_att_1_Image.color = color_1_0863_0_0;
            }
            else if (att_result >= 10000 && att_result < 100000)
            {
                friend_9_attack_num_set.transform.localPosition = new Vector3(10f, 92f, 0f);
                friend_9_att_comma_1.SetActive(true);
                // With five digits the thousands digit is the second slot, so the comma moves 22
                // units right to x 21.
                friend_9_att_comma_1.transform.localPosition = new Vector3(21f, friend_9_att_comma_1.transform.localPosition.y, 0f);
                friend_9_att_100000_Image.sprite = friend_9_att_100000_sprite_script.sprite_img[int.Parse(att.Substring(0, 1))];
                friend_9_att_10000_Image.color = color_1_0863_0_1;
                friend_9_att_10000_Image.sprite = friend_9_att_10000_sprite_script.sprite_img[int.Parse(att.Substring(1, 1))];
                friend_9_att_1000_Image.color = color_1_0863_0_1;
                friend_9_att_1000_Image.sprite = friend_9_att_1000_sprite_script.sprite_img[int.Parse(att.Substring(2, 1))];
                friend_9_att_100_Image.color = color_1_0863_0_1;
                friend_9_att_100_Image.sprite = friend_9_att_100_sprite_script.sprite_img[int.Parse(att.Substring(3, 1))];
                friend_9_att_10_Image.color = color_1_0863_0_1;
                friend_9_att_10_Image.sprite = friend_9_att_10_sprite_script.sprite_img[int.Parse(att.Substring(4, 1))];
                friend_9_att_1_Image.color = color_1_0863_0_0;
            }
            else if (att_result >= 100000)
            {
                friend_9_attack_num_set.transform.localPosition = new Vector3(0f, 92f, 0f);
                friend_9_att_comma_1.SetActive(true);
                friend_9_att_comma_1.transform.localPosition = new Vector3(43f, friend_9_att_comma_1.transform.localPosition.y, 0f);
                friend_9_att_100000_Image.sprite = friend_9_att_100000_sprite_script.sprite_img[int.Parse(att.Substring(0, 1))];
                friend_9_att_10000_Image.color = color_1_0863_0_1;
                friend_9_att_10000_Image.sprite = friend_9_att_10000_sprite_script.sprite_img[int.Parse(att.Substring(1, 1))];
                friend_9_att_1000_Image.color = color_1_0863_0_1;
                friend_9_att_1000_Image.sprite = friend_9_att_1000_sprite_script.sprite_img[int.Parse(att.Substring(2, 1))];
                friend_9_att_100_Image.color = color_1_0863_0_1;
                friend_9_att_100_Image.sprite = friend_9_att_100_sprite_script.sprite_img[int.Parse(att.Substring(3, 1))];
                friend_9_att_10_Image.color = color_1_0863_0_1;
                friend_9_att_10_Image.sprite = friend_9_att_10_sprite_script.sprite_img[int.Parse(att.Substring(4, 1))];
                friend_9_att_1_Image.color = color_1_0863_0_1;
                friend_9_att_1_Image.sprite = friend_9_att_1_sprite_script.sprite_img[int.Parse(att.Substring(5, 1))];
            }

            // A cost is computed only while the level is below game_max_level; at or above it the
            // panel switches to the max-level state in the else branch.
            if (game_manager.friend_9_level < game_manager.game_max_level)
            {
                // Cost is 3L⁴ + 150L² + 247, computed in int: level 1 gives 3 + 150 + 247 = 400,
                // and level 5 gives 1875 + 3750 + 247 = 5872.
                friend_9_up_cost = game_manager.friend_9_level * game_manager.friend_9_level * game_manager.friend_9_level * game_manager.friend_9_level * 3 + game_manager.friend_9_level * game_manager.friend_9_level * 150 + 247;
                // The cost-reduction reward scales the cost and the result is rounded, so 5872 ×
                // 0.9 = 5284.8 becomes 5285; this rounded value is what friend_9_up_cost keeps.
                friend_9_up_cost = (int)Mathf.Round(friend_9_up_cost * game_manager.reward_up_cost_down);
                string friend_9_up_cost_str = friend_9_up_cost.ToString();

                // Cost digits fill from the right, unlike the attack. The cost_1, cost_10 and
                // cost_100 slots always hold the last three digits, and only their sprites are set
                // here, never their colors. Larger slots are turned on as the digit count grows.
                // The cost icon moves left (x 56, 36, 16, -16, -36, -56, -76), comma_1 shows from
                // four digits and comma_2 from seven.
                if (friend_9_up_cost < 1000)
                {
                    // Three digits or fewer: every slot above the hundreds is hidden. A cost of
                    // 400 gives sprites 4, 0, 0; this layout reads three characters, so it needs a
                    // cost of at least 100.
                    friend_9_cost_icon.transform.localPosition = new Vector3(56f, -154f, 0f);
                    friend_9_cost_comma_1.SetActive(false);
                    friend_9_cost_comma_2.SetActive(false);
                    friend_9_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_100000_Image.color = color_1_0863_0_0;
                    friend_9_cost_10000_Image.color = color_1_0863_0_0;
                    friend_9_cost_1000_Image.color = color_1_0863_0_0;
                    friend_9_cost_100_Image.sprite = friend_9_cost_100_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(0, 1))];
                    friend_9_cost_10_Image.sprite = friend_9_cost_10_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(1, 1))];
                    friend_9_cost_1_Image.sprite = friend_9_cost_1_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(2, 1))];
                }
                else if (friend_9_up_cost >= 1000 && friend_9_up_cost < 10000)
                {
                    // Four digits: for 5285 the thousands slot gets 5 and the three fixed slots
                    // get 2, 8, 5, with the first comma shown.
                    friend_9_cost_icon.transform.localPosition = new Vector3(36f, -154f, 0f);
                    friend_9_cost_comma_1.SetActive(true);
                    friend_9_cost_comma_2.SetActive(false);
                    friend_9_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_100000_Image.color = color_1_0863_0_0;
                    friend_9_cost_10000_Image.color = color_1_0863_0_0;
                    friend_9_cost_1000_Image.color = color_1_0863_0_1;
                    friend_9_cost_1000_Image.sprite = friend_9_cost_1000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(0, 1))];
                    friend_9_cost_100_Image.sprite = friend_9_cost_100_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(1, 1))];
                    friend_9_cost_10_Image.sprite = friend_9_cost_10_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(2, 1))];
                    friend_9_cost_1_Image.sprite = friend_9_cost_1_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(3, 1))];
                }
                else if (friend_9_up_cost >= 10000 && friend_9_up_cost < 100000)
                {
                    // Five digits turn on the ten-thousands slot; the first character goes there
                    // and the last four go to the slots to its right.
                    friend_9_cost_icon.transform.localPosition = new Vector3(16f, -154f, 0f);
                    friend_9_cost_comma_1.SetActive(true);
                    friend_9_cost_comma_2.SetActive(false);
                    friend_9_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_100000_Image.color = color_1_0863_0_0;
                    friend_9_cost_10000_Image.color = color_1_0863_0_1;
                    friend_9_cost_10000_Image.sprite = friend_9_cost_100_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(0, 1))];
                    friend_9_cost_1000_Image.color = color_1_0863_0_1;
                    friend_9_cost_1000_Image.sprite = friend_9_cost_1000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(1, 1))];
                    friend_9_cost_100_Image.sprite = friend_9_cost_100_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(2, 1))];
                    friend_9_cost_10_Image.sprite = friend_9_cost_10_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(3, 1))];
                    friend_9_cost_1_Image.sprite = friend_9_cost_1_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(4, 1))];
                }
                else if (friend_9_up_cost >= 100000 && friend_9_up_cost < 1000000)
                {
                    // Six digits: the icon moves 32 units here instead of 20, and the
                    // hundred-thousands slot holds the first character.
                    friend_9_cost_icon.transform.localPosition = new Vector3(-16f, -154f, 0f);
                    friend_9_cost_comma_1.SetActive(true);
                    friend_9_cost_comma_2.SetActive(false);
                    friend_9_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_100000_Image.color = color_1_0863_0_1;
                    friend_9_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(0, 1))];
                    friend_9_cost_10000_Image.color = color_1_0863_0_1;
                    friend_9_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(1, 1))];
                    friend_9_cost_1000_Image.color = color_1_0863_0_1;
                    friend_9_cost_1000_Image.sprite = friend_9_cost_1000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(2, 1))];
                    friend_9_cost_100_Image.sprite = friend_9_cost_100_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(3, 1))];
                    friend_9_cost_10_Image.sprite = friend_9_cost_10_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(4, 1))];
                    friend_9_cost_1_Image.sprite = friend_9_cost_1_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(5, 1))];
                }
                else if (friend_9_up_cost >= 1000000 && friend_9_up_cost < 10000000)
                {
                    // Seven digits add the millions slot and the second comma.
                    friend_9_cost_icon.transform.localPosition = new Vector3(-36f, -154f, 0f);
                    friend_9_cost_comma_1.SetActive(true);
                    friend_9_cost_comma_2.SetActive(true);
                    friend_9_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_9_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(0, 1))];
                    friend_9_cost_100000_Image.color = color_1_0863_0_1;
                    friend_9_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(1, 1))];
                    friend_9_cost_10000_Image.color = color_1_0863_0_1;
                    friend_9_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(2, 1))];
                    friend_9_cost_1000_Image.color = color_1_0863_0_1;
                    friend_9_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(3, 1))];
                    friend_9_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(4, 1))];
                    friend_9_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(5, 1))];
                    friend_9_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(6, 1))];
                }
                else if (friend_9_up_cost >= 10000000 && friend_9_up_cost < 100000000)
                {
                    // Eight digits leave only the hundred-millions slot hidden.
                    friend_9_cost_icon.transform.localPosition = new Vector3(-56f, -154f, 0f);
                    friend_9_cost_comma_1.SetActive(true);
                    friend_9_cost_comma_2.SetActive(true);
                    friend_9_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_9_cost_10000000_Image.color = color_1_0863_0_1;
                    friend_9_cost_10000000_Image.sprite = friend_9_cost_10000000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(0, 1))];
                    friend_9_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_9_cost_1000000_Image.sprite = friend_9_cost_1000000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(1, 1))];
                    friend_9_cost_100000_Image.color = color_1_0863_0_1;
                    friend_9_cost_100000_Image.sprite = friend_9_cost_100000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(2, 1))];
                    friend_9_cost_10000_Image.color = color_1_0863_0_1;
                    friend_9_cost_10000_Image.sprite = friend_9_cost_10000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(3, 1))];
                    friend_9_cost_1000_Image.color = color_1_0863_0_1;
                    friend_9_cost_1000_Image.sprite = friend_9_cost_1000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(4, 1))];
                    friend_9_cost_100_Image.sprite = friend_9_cost_100_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(5, 1))];
                    friend_9_cost_10_Image.sprite = friend_9_cost_10_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(6, 1))];
                    friend_9_cost_1_Image.sprite = friend_9_cost_1_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(7, 1))];
                }
                else if (friend_9_up_cost >= 100000000 && friend_9_up_cost < 1000000000)
                {
                    // Nine digits use every cost slot; the branch condition stops at 999999999, so
                    // a larger cost matches no branch and the cost slots are left unchanged.
                    friend_9_cost_icon.transform.localPosition = new Vector3(-76f, -154f, 0f);
                    friend_9_cost_comma_1.SetActive(true);
                    friend_9_cost_comma_2.SetActive(true);
                    friend_9_cost_100000000_Image.color = color_1_0863_0_1;
                    friend_9_cost_100000000_Image.sprite = friend_9_cost_100000000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(0, 1))];
                    friend_9_cost_10000000_Image.color = color_1_0863_0_1;
                    friend_9_cost_10000000_Image.sprite = friend_9_cost_10000000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(1, 1))];
                    friend_9_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_9_cost_1000000_Image.sprite = friend_9_cost_1000000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(2, 1))];
                    friend_9_cost_100000_Image.color = color_1_0863_0_1;
                    friend_9_cost_100000_Image.sprite = friend_9_cost_100000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(3, 1))];
                    friend_9_cost_10000_Image.color = color_1_0863_0_1;
                    friend_9_cost_10000_Image.sprite = friend_9_cost_10000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(4, 1))];
                    friend_9_cost_1000_Image.color = color_1_0863_0_1;
                    friend_9_cost_1000_Image.sprite = friend_9_cost_1000_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(5, 1))];
                    friend_9_cost_100_Image.sprite = friend_9_cost_100_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(6, 1))];
                    friend_9_cost_10_Image.sprite = friend_9_cost_10_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(7, 1))];
                    friend_9_cost_1_Image.sprite = friend_9_cost_1_sprite_script.sprite_img[int.Parse(friend_9_up_cost_str.Substring(8, 1))];
                }
            }
            else
            {
                // At max level the cost becomes 999999999, and the upgrade button, cost icon, both
                // commas and all nine cost digits are hidden while the max marker is shown. The
                // priced branches above never set the button, the max marker, the icon's active
                // state or the last three cost slots' colors, so those keep the state this branch
                // gives them.
                friend_9_up_cost = 999999999;
                // A fully transparent black color, so the not-available overlay cannot be seen in
                // the max state.
                friend_9_up_not_Image.color = new Color(0f, 0f, 0f, 0f);
                friend_9_up_btn.SetActive(false);
                friend_9_up_max.SetActive(true);
                friend_9_cost_icon.SetActive(false);
                friend_9_cost_comma_1.SetActive(false);
                friend_9_cost_comma_2.SetActive(false);
                friend_9_cost_100000000_Image.color = color_0;
                friend_9_cost_10000000_Image.color = color_0;
                friend_9_cost_1000000_Image.color = color_0;
                friend_9_cost_100000_Image.color = color_0;
                friend_9_cost_10000_Image.color = color_0;
                friend_9_cost_1000_Image.color = color_0;
                friend_9_cost_100_Image.color = color_0;
                friend_9_cost_10_Image.color = color_0;
                friend_9_cost_1_Image.color = color_0;
            }
        }
        else
        {
            // Locked state: the cost also becomes 999999999, the name uses sprite index 2, and
            // both level digits get alpha 0. The attack and cost groups are deactivated, the
            // locked image becomes opaque white, and the purchase objects are shown. The upgrade
            // button and max marker are not touched, so they keep their previous state.
            friend_9_up_cost = 999999999;
            friend_9_name_Image.sprite = friend_9_name_sprite_script.sprite_img[2];
            friend_9_lv_1_Image.color = new Color(0f, 0f, 0f, 0f);
            friend_9_lv_10_Image.color = new Color(0f, 0f, 0f, 0f);
            friend_9_attack_num_set.SetActive(false);
            friend_9_cost_set.SetActive(false);
            friend_9_not_find_Image.color = new Color(1f, 1f, 1f, 1f);
            friend_9_cost_iap.SetActive(true);
            friend_9_btn_iap.SetActive(true);
        }
    }
}

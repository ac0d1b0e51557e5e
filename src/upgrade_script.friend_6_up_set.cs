/*
 * Refreshes the sixth friend's upgrade panel from game_manager state: face, name, level digits,
 * attack digits and upgrade cost digits. When friend_6 is 1, the level, attack and cost are each
 * turned into decimal strings, and every character picks a sprite from that slot's sprite_img list
 * by index. Unused slots get color_1_0863_0_0 and used ones color_1_0863_0_1, and the group is
 * shifted by digit count. Below game_max_level the cost is computed into friend_6_up_cost; at max
 * level, and for any other friend_6 value, that field gets 999999999 and the cost row or whole
 * panel is swapped for other controls. Nothing is recomputed on its own, so the panel stays stale
 * until this runs again after any input changes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour
{
    /// <summary>
    /// Reads only shared state and writes only UI objects plus friend_6_up_cost, so calling it
    /// repeatedly with unchanged state gives the same result.
    /// </summary>
    public void friend_6_up_set()
    {
        // The face sprite is chosen directly by the friend_6 value, so sprite_img needs an entry
        // for every value friend_6 can hold, not just 1.
        friend_6_face_Image.sprite = friend_6_face_sprite_script.sprite_img[game_manager.friend_6];
        // Only the value 1 takes the owned path; every other value, including 0, falls to the
        // final else and shows the unowned layout.
        if (game_manager.friend_6 == 1)
        {
            // Unlike the else branch, which uses the fixed index 2, the owned name is picked by
            // the language index from title_script.
            friend_6_name_Image.sprite = friend_6_name_sprite_script.sprite_img[title_script.sysLanguage];
            // Both level slots are made visible first; the level branches below then hide the tens
            // slot again when it is not needed.
            friend_6_lv_1_Image.color = color_1_0863_0_1;
            friend_6_lv_10_Image.color = color_1_0863_0_1;
            friend_6_attack_num_set.SetActive(true);
            friend_6_cost_set.SetActive(true);
            // Setting color_0 here, and full white in the unowned branch, is how the not-find
            // image is switched rather than by SetActive.
            friend_6_not_find_Image.color = color_0;
            friend_6_cost_iap.SetActive(false);
            friend_6_btn_iap.SetActive(false);
            // Levels 0 to 9 use only the ones slot, and the sprite index is the level itself, so
            // level 7 picks sprite_img[7].
            if (game_manager.friend_6_level < 10)
            {
                // A single digit sits at x 20, and two digits move the ones slot to x 35 so the
                // tens slot fits to its left.
                friend_6_lv_1_obj.transform.localPosition = new Vector3(20, -13.5f, 0);
                friend_6_lv_10_Image.color = color_1_0863_0_0;
                friend_6_lv_1_Image.sprite = friend_6_lv_1_sprite_script.sprite_img[game_manager.friend_6_level];
            }
            else
            {
                // The level is read as a decimal string so each character can index its own slot,
                // for example 27 gives "2" for tens and "7" for ones.
                string level_string = game_manager.friend_6_level.ToString();
                friend_6_lv_1_obj.transform.localPosition = new Vector3(35, -13.5f, 0);
                friend_6_lv_10_Image.color = color_1_0863_0_1;
                // The first character goes to the tens slot and the second to the ones slot; only
                // these two characters are read.
                friend_6_lv_10_Image.sprite = friend_6_lv_10_sprite_script.sprite_img[int.Parse(level_string.Substring(0, 1))];
                friend_6_lv_1_Image.sprite = friend_6_lv_1_sprite_script.sprite_img[int.Parse(level_string.Substring(1, 1))];
            }
            string attack_string;
            int attack;
            // Base attack grows with the square of the level: level 10 gives 10*10*0.3 + 10 = 40.
            // Mathf.Round rounds halves to even, so level 5 gives 12.5, which becomes 12.
            int base_attack = (int)Mathf.Round(game_manager.friend_6_level * game_manager.friend_6_level * 0.3f + game_manager.friend_6_level);
            // Each item level above 1 adds 0.05 to the item multiplier, so a base of 1.0 at item
            // level 3 gives 1.1; at item level 1 the base is used unchanged.
            float item_damage = game_manager.item_friend_6_damage + (game_manager.item_friend_6_damage_level - 1) * 0.05f;
            // Each boss count adds 10% of the base plus a flat 0.3 before the item multiplier:
            // base 40, two bosses and item 1.0 give (40 + 8 + 0.6) * 1.0 = 48.6, which becomes 49.
            attack = (int)Mathf.Round((base_attack + base_attack * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * item_damage);
            // The reward multiplier is applied after the first rounding and then rounded again, so
            // the result can differ from multiplying everything before a single rounding.
            attack = (int)Mathf.Round(attack * game_manager.reward_all_damage);
            attack_string = attack.ToString();
            // Attack digits fill left to right from the slot named 100000, so the leading digit
            // always sits there; the group moves left 10 units per extra digit, from x 50 for one
            // digit to x 0 for six.
            if (attack < 10)
            {
                // Only the first slot is set here; the other five are given the unused color so
                // any digits left from an earlier call are not shown.
                friend_6_attack_num_set.transform.localPosition = new Vector3(50, 92, 0);
                friend_6_att_comma_1.SetActive(false);
                // With a single digit, attack itself is the sprite index, so no string slicing is
                // needed here.
                friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img[attack];
                friend_6_att_10000_Image.color = color_1_0863_0_0;
                friend_6_att_1000_Image.color = color_1_0863_0_0;
                friend_6_att_100_Image.color = color_1_0863_0_0;
                friend_6_att_10_Image.color = color_1_0863_0_0;
                friend_6_att_1_Image.color = color_1_0863_0_0;
            }
            else if (attack >= 10 && attack < 100)
            {
                // Two-digit attack, for example 49 from the trace above, puts 4 in the leading
                // slot and 9 in the slot named 10000, with the rest hidden.
                friend_6_attack_num_set.transform.localPosition = new Vector3(40, 92, 0);
                friend_6_att_comma_1.SetActive(false);
                // From here on every digit is taken from attack_string by position, so slot order
                // must match character order.
                friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0, 1))];
                friend_6_att_10000_Image.color = color_1_0863_0_1;
                friend_6_att_10000_Image.sprite = friend_6_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1, 1))];
                friend_6_att_1000_Image.color = color_1_0863_0_0;
                friend_6_att_100_Image.color = color_1_0863_0_0;
                friend_6_att_10_Image.color = color_1_0863_0_0;
                friend_6_att_1_Image.color = color_1_0863_0_0;
            }
            else if (attack >= 100 && attack < 1000)
            {
                // Three digits use the first three slots, and no comma is shown below 1000.
                friend_6_attack_num_set.transform.localPosition = new Vector3(30, 92, 0);
                friend_6_att_comma_1.SetActive(false);
                friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0, 1))];
                friend_6_att_10000_Image.color = color_1_0863_0_1;
                friend_6_att_10000_Image.sprite = friend_6_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1, 1))];
                friend_6_att_1000_Image.color = color_1_0863_0_1;
                friend_6_att_1000_Image.sprite = friend_6_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2, 1))];
                friend_6_att_100_Image.color = color_1_0863_0_0;
                friend_6_att_10_Image.color = color_1_0863_0_0;
                friend_6_att_1_Image.color = color_1_0863_0_0;
            }
            else if (attack >= 1000 && attack < 10000)
            {
                // From four digits up the comma is shown, and its x moves with the digit count: -1
                // for four, 21 for five and 43 for six digits.
                friend_6_attack_num_set.transform.localPosition = new Vector3(20, 92, 0);
                friend_6_att_comma_1.SetActive(true);
                // Only x is replaced; the comma keeps the y it already has in the scene.
                friend_6_att_comma_1.transform.localPosition = new Vector3(-1, friend_6_att_comma_1.transform.localPosition.y, 0);
                friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0, 1))];
                friend_6_att_10000_Image.color = color_1_0863_0_1;
                friend_6_att_10000_Image.sprite = friend_6_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1, 1))];
                friend_6_att_1000_Image.color = color_1_0863_0_1;
                friend_6_att_1000_Image.sprite = friend_6_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2, 1))];
                friend_6_att_100_Image.color = color_1_0863_0_1;
                friend_6_att_100_Image.sprite = friend_6_att_100_sprite_script.sprite_img[int.Parse(attack_string.Substring(3, 1))];
                friend_6_att_10_Image.color = color_1_0863_0_0;
                friend_6_att_1_Image.color = color_1_0863_0_0;
            }
            else if (attack >= 10000 && attack < 100000)
            {
                // Five digits fill every slot except the one named 1, which stays hidden.
                friend_6_attack_num_set.transform.localPosition = new Vector3(10, 92, 0);
                friend_6_att_comma_1.SetActive(true);
                friend_6_att_comma_1.transform.localPosition = new Vector3(21, friend_6_att_comma_1.transform.localPosition.y, 0);
                friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0, 1))];
                friend_6_att_10000_Image.color = color_1_0863_0_1;
                friend_6_att_10000_Image.sprite = friend_6_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1, 1))];
                friend_6_att_1000_Image.color = color_1_0863_0_1;
                friend_6_att_1000_Image.sprite = friend_6_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2, 1))];
                friend_6_att_100_Image.color = color_1_0863_0_1;
                friend_6_att_100_Image.sprite = friend_6_att_100_sprite_script.sprite_img[int.Parse(attack_string.Substring(3, 1))];
                friend_6_att_10_Image.color = color_1_0863_0_1;
                friend_6_att_10_Image.sprite = friend_6_att_10_sprite_script.sprite_img[int.Parse(attack_string.Substring(4, 1))];
                friend_6_att_1_Image.color = color_1_0863_0_0;
            }
            else if (attack >= 100000)
            {
                // Six digits fill all six slots; the last character of attack_string goes to the
                // slot named 1.
                friend_6_attack_num_set.transform.localPosition = new Vector3(0, 92, 0);
                friend_6_att_comma_1.SetActive(true);
                friend_6_att_comma_1.transform.localPosition = new Vector3(43, friend_6_att_comma_1.transform.localPosition.y, 0);
                friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0, 1))];
                friend_6_att_10000_Image.color = color_1_0863_0_1;
                friend_6_att_10000_Image.sprite = friend_6_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1, 1))];
                friend_6_att_1000_Image.color = color_1_0863_0_1;
                friend_6_att_1000_Image.sprite = friend_6_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2, 1))];
                friend_6_att_100_Image.color = color_1_0863_0_1;
                friend_6_att_100_Image.sprite = friend_6_att_100_sprite_script.sprite_img[int.Parse(attack_string.Substring(3, 1))];
                friend_6_att_10_Image.color = color_1_0863_0_1;
                friend_6_att_10_Image.sprite = friend_6_att_10_sprite_script.sprite_img[int.Parse(attack_string.Substring(4, 1))];
                friend_6_att_1_Image.color = color_1_0863_0_1;
                friend_6_att_1_Image.sprite = friend_6_att_1_sprite_script.sprite_img[int.Parse(attack_string.Substring(5, 1))];
            }
            // Cost is only computed and drawn while the level is below game_max_level; at or above
            // it the else branch shows the max state instead.
            if (game_manager.friend_6_level < game_manager.game_max_level)
            {
                // Cost grows with the fourth power of the level: level 1 gives 5 + 150 + 345 =
                // 500, level 5 gives 3125 + 3750 + 345 = 7220, and level 10 gives 50000 + 15000 +
                // 345 = 65345.
                friend_6_up_cost = game_manager.friend_6_level * game_manager.friend_6_level * game_manager.friend_6_level * game_manager.friend_6_level * 5 + game_manager.friend_6_level * game_manager.friend_6_level * 150 + 345;
                // The reward discount is applied as a multiplier and rounded back to int; the
                // stored value is the one the digit branches below display.
                friend_6_up_cost = (int)Mathf.Round(friend_6_up_cost * game_manager.reward_up_cost_down);
                // Cost digits are right-aligned: the slot named 1 always gets the last character
                // and the higher slots are filled only as the number grows.
                string cost_string = friend_6_up_cost.ToString();
                // This branch reads three characters, so it relies on the cost having exactly
                // three digits; the formula's minimum of 500 is only lowered through
                // reward_up_cost_down.
                if (friend_6_up_cost < 1000)
                {
                    // The cost icon moves left as the number widens: x 56, 36, 16, -16, -36, -56
                    // and -76 for three to nine digits.
                    friend_6_cost_icon.transform.localPosition = new Vector3(56, -154, 0);
                    friend_6_cost_comma_1.SetActive(false);
                    friend_6_cost_comma_2.SetActive(false);
                    friend_6_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_100000_Image.color = color_1_0863_0_0;
                    friend_6_cost_10000_Image.color = color_1_0863_0_0;
                    friend_6_cost_1000_Image.color = color_1_0863_0_0;
                    // In this branch the hundreds, tens and ones slots only get new sprites and
                    // keep whatever color they already had.
                    friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                    friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                    friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                }
                else if (friend_6_up_cost >= 1000 && friend_6_up_cost < 10000)
                {
                    // Four digits turn on the first comma and show the thousands slot; the second
                    // comma stays off until seven digits.
                    friend_6_cost_icon.transform.localPosition = new Vector3(36, -154, 0);
                    friend_6_cost_comma_1.SetActive(true);
                    friend_6_cost_comma_2.SetActive(false);
                    friend_6_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_100000_Image.color = color_1_0863_0_0;
                    friend_6_cost_10000_Image.color = color_1_0863_0_0;
                    friend_6_cost_1000_Image.color = color_1_0863_0_1;
                    // The leading character goes to the thousands slot and the remaining three
                    // fill hundreds, tens and ones in order.
                    friend_6_cost_1000_Image.sprite = friend_6_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                    friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                    friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                    friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];
                }
                else if (friend_6_up_cost >= 10000 && friend_6_up_cost < 100000)
                {
                    // Five digits, such as 65345 at level 10 with no discount, fill the slots from
                    // 10000 down to 1 and leave the higher three hidden.
                    friend_6_cost_icon.transform.localPosition = new Vector3(16, -154, 0);
                    friend_6_cost_comma_1.SetActive(true);
                    friend_6_cost_comma_2.SetActive(false);
                    friend_6_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_100000_Image.color = color_1_0863_0_0;
                    friend_6_cost_10000_Image.color = color_1_0863_0_1;
                    friend_6_cost_10000_Image.sprite = friend_6_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                    friend_6_cost_1000_Image.color = color_1_0863_0_1;
                    friend_6_cost_1000_Image.sprite = friend_6_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                    friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                    friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];
                    friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(4, 1))];
                }
                else if (friend_6_up_cost >= 100000 && friend_6_up_cost < 1000000)
                {
                    // Six digits move the icon 32 units instead of 20, to x -16, and fill the
                    // slots from 100000 down to 1.
                    friend_6_cost_icon.transform.localPosition = new Vector3(-16, -154, 0);
                    friend_6_cost_comma_1.SetActive(true);
                    friend_6_cost_comma_2.SetActive(false);
                    friend_6_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_100000_Image.color = color_1_0863_0_1;
                    friend_6_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                    friend_6_cost_10000_Image.color = color_1_0863_0_1;
                    friend_6_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                    friend_6_cost_1000_Image.color = color_1_0863_0_1;
                    friend_6_cost_1000_Image.sprite = friend_6_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                    friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];
                    friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(4, 1))];
                    friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(5, 1))];
                }
                else if (friend_6_up_cost >= 1000000 && friend_6_up_cost < 10000000)
                {
                    // Seven digits turn on both commas and fill the slots from 1000000 down to 1,
                    // reading characters 0 through 6.
                    friend_6_cost_icon.transform.localPosition = new Vector3(-36, -154, 0);
                    friend_6_cost_comma_1.SetActive(true);
                    friend_6_cost_comma_2.SetActive(true);
                    friend_6_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_6_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                    friend_6_cost_100000_Image.color = color_1_0863_0_1;
                    friend_6_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                    friend_6_cost_10000_Image.color = color_1_0863_0_1;
                    friend_6_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                    friend_6_cost_1000_Image.color = color_1_0863_0_1;
                    friend_6_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];
                    friend_6_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(4, 1))];
                    friend_6_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(5, 1))];
                    friend_6_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(6, 1))];
                }
                else if (friend_6_up_cost >= 10000000 && friend_6_up_cost < 100000000)
                {
                    // Eight digits leave only the top slot hidden and read characters 0 through 7.
                    friend_6_cost_icon.transform.localPosition = new Vector3(-56, -154, 0);
                    friend_6_cost_comma_1.SetActive(true);
                    friend_6_cost_comma_2.SetActive(true);
                    friend_6_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_6_cost_10000000_Image.color = color_1_0863_0_1;
                    friend_6_cost_10000000_Image.sprite = friend_6_cost_10000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                    friend_6_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_6_cost_1000000_Image.sprite = friend_6_cost_1000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                    friend_6_cost_100000_Image.color = color_1_0863_0_1;
                    friend_6_cost_100000_Image.sprite = friend_6_cost_100000_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                    friend_6_cost_10000_Image.color = color_1_0863_0_1;
                    friend_6_cost_10000_Image.sprite = friend_6_cost_10000_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];
                    friend_6_cost_1000_Image.color = color_1_0863_0_1;
                    friend_6_cost_1000_Image.sprite = friend_6_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(4, 1))];
                    friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(5, 1))];
                    friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(6, 1))];
                    friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(7, 1))];
                }
                else if (friend_6_up_cost >= 100000000 && friend_6_up_cost < 1000000000)
                {
                    // Nine digits fill every slot; this is the widest cost the branches handle,
                    // and any cost of ten or more digits matches none of them and leaves the digit
                    // images unchanged.
                    friend_6_cost_icon.transform.localPosition = new Vector3(-76, -154, 0);
                    friend_6_cost_comma_1.SetActive(true);
                    friend_6_cost_comma_2.SetActive(true);
                    friend_6_cost_100000000_Image.color = color_1_0863_0_1;
                    friend_6_cost_100000000_Image.sprite = friend_6_cost_100000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                    friend_6_cost_10000000_Image.color = color_1_0863_0_1;
                    friend_6_cost_10000000_Image.sprite = friend_6_cost_10000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                    friend_6_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_6_cost_1000000_Image.sprite = friend_6_cost_1000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                    friend_6_cost_100000_Image.color = color_1_0863_0_1;
                    friend_6_cost_100000_Image.sprite = friend_6_cost_100000_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];
                    friend_6_cost_10000_Image.color = color_1_0863_0_1;
                    friend_6_cost_10000_Image.sprite = friend_6_cost_10000_sprite_script.sprite_img[int.Parse(cost_string.Substring(4, 1))];
                    friend_6_cost_1000_Image.color = color_1_0863_0_1;
                    friend_6_cost_1000_Image.sprite = friend_6_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(5, 1))];
                    friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(6, 1))];
                    friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(7, 1))];
                    friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(8, 1))];
                }
            }
            else
            {
                // At max level the stored cost is set to the same 999999999 used for the unowned
                // friend.
                friend_6_up_cost = 999999999;
                // The not-image is made fully transparent here, while the upgrade button is hidden
                // and the max marker is shown in its place.
                friend_6_up_not_Image.color = new Color(0f, 0f, 0f, 0f);
                friend_6_up_btn.SetActive(false);
                friend_6_up_max.SetActive(true);
                // The icon, both commas and all nine digit slots are hidden, so none of the last
                // drawn cost remains on screen.
                friend_6_cost_icon.SetActive(false);
                friend_6_cost_comma_1.SetActive(false);
                friend_6_cost_comma_2.SetActive(false);
                friend_6_cost_100000000_Image.color = color_0;
                friend_6_cost_10000000_Image.color = color_0;
                friend_6_cost_1000000_Image.color = color_0;
                friend_6_cost_100000_Image.color = color_0;
                friend_6_cost_10000_Image.color = color_0;
                friend_6_cost_1000_Image.color = color_0;
                friend_6_cost_100_Image.color = color_0;
                friend_6_cost_10_Image.color = color_0;
                friend_6_cost_1_Image.color = color_0;
            }
        }
        else
        {
            // The unowned friend gets the same 999999999 cost as the max-level case; no cost is
            // computed and the cost digits are left untouched, since their whole group is hidden
            // below.
            friend_6_up_cost = 999999999;
            // The name uses the fixed index 2 instead of the language index used on the owned
            // path.
            friend_6_name_Image.sprite = friend_6_name_sprite_script.sprite_img[2];
            // Both level slots are made fully transparent, and the attack and cost groups are
            // disabled, so no numbers from an earlier owned state stay visible.
            friend_6_lv_1_Image.color = new Color(0f, 0f, 0f, 0f);
            friend_6_lv_10_Image.color = new Color(0f, 0f, 0f, 0f);
            friend_6_attack_num_set.SetActive(false);
            friend_6_cost_set.SetActive(false);
            // The not-find image is made fully opaque, and the IAP cost and button are enabled;
            // the owned path reverses each of these.
            friend_6_not_find_Image.color = new Color(1f, 1f, 1f, 1f);
            friend_6_cost_iap.SetActive(true);
            friend_6_btn_iap.SetActive(true);
        }
    }
}

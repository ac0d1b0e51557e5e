/*
 * Refreshes the friend_1 upgrade panel from game_manager state. It draws the level as one or two
 * digit sprites, then computes an attack value from level, boss_count, item damage and
 * reward_all_damage and draws it left-aligned in six digit slots. Below game_max_level it computes
 * the next upgrade cost, stores it in friend_1_up_cost and draws it right-aligned in nine slots;
 * otherwise it switches the panel to its max state. Each number is turned into a decimal string
 * and each character is parsed back into an index into a sprite_img array, so those arrays must
 * hold digit sprites in order 0 to 9; slots that receive a digit get color_1_0863_0_1 and unused
 * slots get color_1_0863_0_0.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour
{
    /// <summary>
    /// Reads only game_manager values and serialized references; each branch recolors the slots it
    /// leaves unused, so digits from an earlier, longer number do not stay visible after the value
    /// shrinks.
    /// </summary>
    public void friend_1_up_set()
    {
        // One-digit levels use only the ones slot: the tens slot gets the unused color and the
        // ones slot moves to x 20 instead of the x 35 used for two digits.
        if(game_manager.friend_1_level < 10)
        {
            friend_1_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
            friend_1_lv_10_Image.color = color_1_0863_0_0;

            // The level itself is the sprite index here, so levels 0 to 9 map straight to digit
            // sprites without string parsing.
            friend_1_lv_1_Image.sprite = friend_1_lv_1_sprite_script.sprite_img[game_manager.friend_1_level];
        }

        else
        {
            // Two-digit levels are split into their first and second characters; for level 47 the
            // tens slot gets sprite_img[4] and the ones slot sprite_img[7].
            string temp_string = game_manager.friend_1_level.ToString();
            friend_1_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
            friend_1_lv_10_Image.color = color_1_0863_0_1;
            friend_1_lv_10_Image.sprite = friend_1_lv_10_sprite_script.sprite_img[int.Parse(temp_string.Substring(0, 1))];
            friend_1_lv_1_Image.sprite = friend_1_lv_1_sprite_script.sprite_img[int.Parse(temp_string.Substring(1, 1))];

        }

        int temp;
        int real_attack_part;
        float item_damage;
        string temp_char;

        // Base attack is level squared over two plus level, rounded with Mathf.Round, which sends
        // exact halves to the even integer: level 4 gives 8 + 4 = 12, and level 3 gives 4.5 + 3 =
        // 7.5, which rounds to 8.
        real_attack_part = (int)Mathf.Round(game_manager.friend_1_level * game_manager.friend_1_level * 0.5f + game_manager.friend_1_level);
        // The item multiplier starts at item_friend_1_damage and gains 0.05 per item level above
        // 1, so item level 1 adds nothing and item level 5 adds 0.2.
        item_damage = game_manager.item_friend_1_damage + (game_manager.item_friend_1_damage_level - 1) * 0.05f;
        // Each boss counted in boss_count adds 10% of the base plus a flat 0.3 before the item
        // multiplier; with base 12, boss_count 2 and multiplier 1.0 that is 12 + 2.4 + 0.6 = 15.
        temp = (int)Mathf.Round((real_attack_part + (real_attack_part * game_manager.boss_count) * 0.1f + (game_manager.boss_count) * 0.3f) * item_damage);
        // The global reward multiplier is applied after the first rounding, so the value is
        // rounded twice; 15 times 1.2 gives 18.
        temp = (int)Mathf.Round(temp * game_manager.reward_all_damage);
        // Each branch below indexes this string from the left, so the number of characters it
        // reads equals the digit count of its range.
        temp_char = temp.ToString();


        // 집 공격력 설정하기
        if (temp < 10)
        {
            // Attack digits are left-aligned: the leading digit always goes to the 100000 slot and
            // the rest fill rightwards, while the whole group moves 10 units left per extra digit,
            // from x 50 for one digit to x 0 for six.
            friend_1_attack_num_set.transform.localPosition = new UnityEngine.Vector3(50f, 92f, 0f);

            friend_1_att_comma_1.SetActive(false);


            // A single-digit attack is already 0 to 9 and is used as the sprite index directly.
            friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[temp];

            friend_1_att_10000_Image.color = color_1_0863_0_0;

            friend_1_att_1000_Image.color = color_1_0863_0_0;

            friend_1_att_100_Image.color = color_1_0863_0_0;

            friend_1_att_10_Image.color = color_1_0863_0_0;

            friend_1_att_1_Image.color = color_1_0863_0_0;

        }

        else if (temp >= 10 && temp < 100)
        {
            friend_1_attack_num_set.transform.localPosition = new UnityEngine.Vector3(40f, 92f, 0f);

            friend_1_att_comma_1.SetActive(false);

            // With an attack of 18, '1' goes to the 100000 slot and '8' to the 10000 slot, and the
            // four slots to their right get the unused color.
            friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];

            friend_1_att_10000_Image.color = color_1_0863_0_1;
            friend_1_att_10000_Image.sprite = friend_1_att_10000_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];

            friend_1_att_1000_Image.color = color_1_0863_0_0;

            friend_1_att_100_Image.color = color_1_0863_0_0;

            friend_1_att_10_Image.color = color_1_0863_0_0;

            friend_1_att_1_Image.color = color_1_0863_0_0;
        }

        else if (temp >= 100 && temp < 1000)
        {
            friend_1_attack_num_set.transform.localPosition = new UnityEngine.Vector3(30f, 92f, 0f);

            friend_1_att_comma_1.SetActive(false);

            friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];

            friend_1_att_10000_Image.color = color_1_0863_0_1;
            friend_1_att_10000_Image.sprite = friend_1_att_10000_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];

            friend_1_att_1000_Image.color = color_1_0863_0_1;
            friend_1_att_1000_Image.sprite = friend_1_att_1000_sprite_script.sprite_img[int.Parse(temp_char.Substring(2, 1))];

            friend_1_att_100_Image.color = color_1_0863_0_0;

            friend_1_att_10_Image.color = color_1_0863_0_0;

            friend_1_att_1_Image.color = color_1_0863_0_0;
        }

        else if (temp >= 1000 && temp < 10000)
        {
            // From four digits the comma is shown; the comma object is reactivated here because
            // the shorter ranges above turn it off.
            friend_1_attack_num_set.transform.localPosition = new UnityEngine.Vector3(20f, 92f, 0f);

            friend_1_att_comma_1.SetActive(true);
            // Only the comma's x changes with the digit count, -1, 21 and 43 for four, five and
            // six digits; its current y is kept.
            friend_1_att_comma_1.transform.localPosition = new Vector3(-1f, friend_1_att_comma_1.transform.localPosition.y, 0f);

            friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];

            friend_1_att_10000_Image.color = color_1_0863_0_1;
            friend_1_att_10000_Image.sprite = friend_1_att_10000_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];

            friend_1_att_1000_Image.color = color_1_0863_0_1;
            friend_1_att_1000_Image.sprite = friend_1_att_1000_sprite_script.sprite_img[int.Parse(temp_char.Substring(2, 1))];

            friend_1_att_100_Image.color = color_1_0863_0_1;
            friend_1_att_100_Image.sprite = friend_1_att_100_sprite_script.sprite_img[int.Parse(temp_char.Substring(3, 1))];

            friend_1_att_10_Image.color = color_1_0863_0_0;

            friend_1_att_1_Image.color = color_1_0863_0_0;
        }

        else if (temp >= 10000 && temp < 100000)
        {
            friend_1_attack_num_set.transform.localPosition = new UnityEngine.Vector3(10f, 92f, 0f);

            friend_1_att_comma_1.SetActive(true);
            friend_1_att_comma_1.transform.localPosition = new Vector3(21f, friend_1_att_comma_1.transform.localPosition.y, 0f);

            friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];

            friend_1_att_10000_Image.color = color_1_0863_0_1;
            friend_1_att_10000_Image.sprite = friend_1_att_10000_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];

            friend_1_att_1000_Image.color = color_1_0863_0_1;
            friend_1_att_1000_Image.sprite = friend_1_att_1000_sprite_script.sprite_img[int.Parse(temp_char.Substring(2, 1))];

            friend_1_att_100_Image.color = color_1_0863_0_1;
            friend_1_att_100_Image.sprite = friend_1_att_100_sprite_script.sprite_img[int.Parse(temp_char.Substring(3, 1))];

            friend_1_att_10_Image.color = color_1_0863_0_1;
            friend_1_att_10_Image.sprite = friend_1_att_10_sprite_script.sprite_img[int.Parse(temp_char.Substring(4, 1))];

            friend_1_att_1_Image.color = color_1_0863_0_0;
        }

        else if (temp >= 100000)
        {
            // Six-digit attacks read characters 0 to 5 and fill every slot, so no slot gets the
            // unused color.
            friend_1_attack_num_set.transform.localPosition = new UnityEngine.Vector3(0f, 92f, 0f);

            friend_1_att_comma_1.SetActive(true);
            friend_1_att_comma_1.transform.localPosition = new Vector3(43f, friend_1_att_comma_1.transform.localPosition.y, 0f);

            friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];

            friend_1_att_10000_Image.color = color_1_0863_0_1;
            friend_1_att_10000_Image.sprite = friend_1_att_10000_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];

            friend_1_att_1000_Image.color = color_1_0863_0_1;
            friend_1_att_1000_Image.sprite = friend_1_att_1000_sprite_script.sprite_img[int.Parse(temp_char.Substring(2, 1))];

            friend_1_att_100_Image.color = color_1_0863_0_1;
            friend_1_att_100_Image.sprite = friend_1_att_100_sprite_script.sprite_img[int.Parse(temp_char.Substring(3, 1))];

            friend_1_att_10_Image.color = color_1_0863_0_1;
            friend_1_att_10_Image.sprite = friend_1_att_10_sprite_script.sprite_img[int.Parse(temp_char.Substring(4, 1))];

            friend_1_att_1_Image.color = color_1_0863_0_1;
            friend_1_att_1_Image.sprite = friend_1_att_1_sprite_script.sprite_img[int.Parse(temp_char.Substring(5, 1))];
        }


        // Upgrades are priced only while the level is below game_max_level; a level equal to it,
        // or above it, takes the max branch.
        if (game_manager.friend_1_level < game_manager.game_max_level)
        {
            // The cost grows as 4L^4 + 150L^2 + 336 in integer arithmetic: level 1 costs 4 + 150 +
            // 336 = 490 and level 5 costs 2500 + 3750 + 336 = 6586 before the reward discount.
            friend_1_up_cost = game_manager.friend_1_level * game_manager.friend_1_level * game_manager.friend_1_level * game_manager.friend_1_level * 4
                + game_manager.friend_1_level * game_manager.friend_1_level * 150 + 336;
            // reward_up_cost_down scales the cost as a float and the result is rounded back to an
            // int; with 0.9 the level 5 cost 6586 becomes 5927.4, stored as 5927.
            friend_1_up_cost = (int)Mathf.Round(friend_1_up_cost * game_manager.reward_up_cost_down);

            temp_char = friend_1_up_cost.ToString();

            // Cost digits are right-aligned: the last three characters always go to the 100, 10
            // and 1 slots, whose color these branches never set, and each longer range lights one
            // more slot to the left and moves the cost icon further left.
            if (friend_1_up_cost < 1000)
            {
                friend_1_cost_icon.transform.localPosition = new UnityEngine.Vector3(56f, -154f, 0f);

                friend_1_cost_comma_1.SetActive(false);
                friend_1_cost_comma_2.SetActive(false);

                friend_1_cost_100000000_Image.color = color_1_0863_0_0;

                friend_1_cost_10000000_Image.color = color_1_0863_0_0;

                friend_1_cost_1000000_Image.color = color_1_0863_0_0;

                friend_1_cost_100000_Image.color = color_1_0863_0_0;

                friend_1_cost_10000_Image.color = color_1_0863_0_0;

                friend_1_cost_1000_Image.color = color_1_0863_0_0;
                // For a cost of 490, '4', '9' and '0' go to the 100, 10 and 1 slots, and the six
                // higher slots get the unused color.
                friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];
                friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];
                friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(temp_char.Substring(2, 1))];




            }

            else if (friend_1_up_cost >= 1000 && friend_1_up_cost < 10000)
            {
                friend_1_cost_icon.transform.localPosition = new UnityEngine.Vector3(36f, -154f, 0f);

                // comma_1 is shown from four digits and comma_2 from seven, matching thousands and
                // millions grouping; neither comma is moved here, since the slots they sit between
                // do not shift.
                friend_1_cost_comma_1.SetActive(true);
                friend_1_cost_comma_2.SetActive(false);

                friend_1_cost_100000000_Image.color = color_1_0863_0_0;

                friend_1_cost_10000000_Image.color = color_1_0863_0_0;

                friend_1_cost_1000000_Image.color = color_1_0863_0_0;

                friend_1_cost_100000_Image.color = color_1_0863_0_0;

                friend_1_cost_10000_Image.color = color_1_0863_0_0;

                // For 5927 the 1000 slot gets '5' and the 100, 10 and 1 slots get '9', '2' and
                // '7'.
                friend_1_cost_1000_Image.color = color_1_0863_0_1;
                friend_1_cost_1000_Image.sprite = friend_1_cost_1000_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];

                friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];

                friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(temp_char.Substring(2, 1))];

                friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(temp_char.Substring(3, 1))];




            }

            else if (friend_1_up_cost >= 10000 && friend_1_up_cost < 100000)
            {
                friend_1_cost_icon.transform.localPosition = new UnityEngine.Vector3(16f, -154f, 0f);

                friend_1_cost_comma_1.SetActive(true);
                friend_1_cost_comma_2.SetActive(false);

                friend_1_cost_100000000_Image.color = color_1_0863_0_0;

                friend_1_cost_10000000_Image.color = color_1_0863_0_0;

                friend_1_cost_1000000_Image.color = color_1_0863_0_0;

                friend_1_cost_100000_Image.color = color_1_0863_0_0;

                friend_1_cost_10000_Image.color = color_1_0863_0_1;
                friend_1_cost_10000_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];

                friend_1_cost_1000_Image.color = color_1_0863_0_1;
                friend_1_cost_1000_Image.sprite = friend_1_cost_1000_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];

                friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(temp_char.Substring(2, 1))];

                friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(temp_char.Substring(3, 1))];

                friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(temp_char.Substring(4, 1))];




            }

            else if (friend_1_up_cost >= 100000 && friend_1_up_cost < 1000000)
            {
                // Six-digit costs light the 100000, 10000 and 1000 slots and move the icon to x
                // -16, while comma_2 stays off until seven digits.
                friend_1_cost_icon.transform.localPosition = new UnityEngine.Vector3(-16f, -154f, 0f);

                friend_1_cost_comma_1.SetActive(true);
                friend_1_cost_comma_2.SetActive(false);

                friend_1_cost_100000000_Image.color = color_1_0863_0_0;

                friend_1_cost_10000000_Image.color = color_1_0863_0_0;

                friend_1_cost_1000000_Image.color = color_1_0863_0_0;

                friend_1_cost_100000_Image.color = color_1_0863_0_1;
                friend_1_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];

                friend_1_cost_10000_Image.color = color_1_0863_0_1;
                friend_1_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];

                friend_1_cost_1000_Image.color = color_1_0863_0_1;
                friend_1_cost_1000_Image.sprite = friend_1_cost_1000_sprite_script.sprite_img[int.Parse(temp_char.Substring(2, 1))];

                friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(temp_char.Substring(3, 1))];

                friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(temp_char.Substring(4, 1))];

                friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(temp_char.Substring(5, 1))];



            }

            else if (friend_1_up_cost >= 1000000 && friend_1_up_cost < 10000000)
            {
                // From a million upward both commas are shown and four slots above the hundreds
                // are lit, leaving the two highest slots unused.
                friend_1_cost_icon.transform.localPosition = new UnityEngine.Vector3(-36f, -154f, 0f);

                friend_1_cost_comma_1.SetActive(true);
                friend_1_cost_comma_2.SetActive(true);

                friend_1_cost_100000000_Image.color = color_1_0863_0_0;

                friend_1_cost_10000000_Image.color = color_1_0863_0_0;

                friend_1_cost_1000000_Image.color = color_1_0863_0_1;
                friend_1_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];


                friend_1_cost_100000_Image.color = color_1_0863_0_1;
                friend_1_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];

                friend_1_cost_10000_Image.color = color_1_0863_0_1;
                friend_1_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(temp_char.Substring(2, 1))];

                friend_1_cost_1000_Image.color = color_1_0863_0_1;
                friend_1_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(temp_char.Substring(3, 1))];

                friend_1_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(temp_char.Substring(4, 1))];

                friend_1_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(temp_char.Substring(5, 1))];

                friend_1_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(temp_char.Substring(6, 1))];

            }
            else if (friend_1_up_cost >= 10000000 && friend_1_up_cost < 100000000)
            {
                friend_1_cost_icon.transform.localPosition = new UnityEngine.Vector3(-56f, -154f, 0f);

                friend_1_cost_comma_1.SetActive(true);
                friend_1_cost_comma_2.SetActive(true);

                friend_1_cost_100000000_Image.color = color_1_0863_0_0;

                friend_1_cost_10000000_Image.color = color_1_0863_0_1;
                // Eight-digit costs leave only the 100000000 slot with the unused color.
                friend_1_cost_10000000_Image.sprite = friend_1_cost_10000000_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];

                friend_1_cost_1000000_Image.color = color_1_0863_0_1;
                friend_1_cost_1000000_Image.sprite = friend_1_cost_1000000_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];

                friend_1_cost_100000_Image.color = color_1_0863_0_1;
                friend_1_cost_100000_Image.sprite = friend_1_cost_100000_sprite_script.sprite_img[int.Parse(temp_char.Substring(2, 1))];

                friend_1_cost_10000_Image.color = color_1_0863_0_1;
                friend_1_cost_10000_Image.sprite = friend_1_cost_10000_sprite_script.sprite_img[int.Parse(temp_char.Substring(3, 1))];

                friend_1_cost_1000_Image.color = color_1_0863_0_1;
                friend_1_cost_1000_Image.sprite = friend_1_cost_1000_sprite_script.sprite_img[int.Parse(temp_char.Substring(4, 1))];

                friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(temp_char.Substring(5, 1))];

                friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(temp_char.Substring(6, 1))];

                friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(temp_char.Substring(7, 1))];
            }

            else if (friend_1_up_cost >= 100000000 && friend_1_up_cost < 1000000000)
            {
                // Nine-digit costs read characters 0 to 8 and light every slot, with the icon at
                // its leftmost position x -76.
                friend_1_cost_icon.transform.localPosition = new UnityEngine.Vector3(-76f, -154f, 0f);

                friend_1_cost_comma_1.SetActive(true);
                friend_1_cost_comma_2.SetActive(true);

                friend_1_cost_100000000_Image.color = color_1_0863_0_1;
                friend_1_cost_100000000_Image.sprite = friend_1_cost_100000000_sprite_script.sprite_img[int.Parse(temp_char.Substring(0, 1))];

                friend_1_cost_10000000_Image.color = color_1_0863_0_1;
                friend_1_cost_10000000_Image.sprite = friend_1_cost_10000000_sprite_script.sprite_img[int.Parse(temp_char.Substring(1, 1))];

                friend_1_cost_1000000_Image.color = color_1_0863_0_1;
                friend_1_cost_1000000_Image.sprite = friend_1_cost_1000000_sprite_script.sprite_img[int.Parse(temp_char.Substring(2, 1))];

                friend_1_cost_100000_Image.color = color_1_0863_0_1;
                friend_1_cost_100000_Image.sprite = friend_1_cost_100000_sprite_script.sprite_img[int.Parse(temp_char.Substring(3, 1))];

                friend_1_cost_10000_Image.color = color_1_0863_0_1;
                friend_1_cost_10000_Image.sprite = friend_1_cost_10000_sprite_script.sprite_img[int.Parse(temp_char.Substring(4, 1))];

                friend_1_cost_1000_Image.color = color_1_0863_0_1;
                friend_1_cost_1000_Image.sprite = friend_1_cost_1000_sprite_script.sprite_img[int.Parse(temp_char.Substring(5, 1))];

                friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(temp_char.Substring(6, 1))];

                friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(temp_char.Substring(7, 1))];

                friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(temp_char.Substring(8, 1))];
            }

        }

        else
        {
            // At the level cap the cost field holds 999999999 in place of a computed cost.
            friend_1_up_cost = 999999999;

            // The panel enters its max state: the up_not image gets alpha 0, making it fully
            // transparent, the upgrade button is turned off and the max object on; the pricing
            // branch above never turns these back.
            friend_1_up_not_Image.color = new Color(0f, 0f, 0f, 0f);
            friend_1_up_btn.SetActive(false);
            friend_1_up_max.SetActive(true);

            // The cost icon and both commas are deactivated and the six upper cost slots get the
            // unused color.
            friend_1_cost_icon.SetActive(false);

            friend_1_cost_comma_1.SetActive(false);
            friend_1_cost_comma_2.SetActive(false);

            friend_1_cost_100000000_Image.color = color_1_0863_0_0;

            friend_1_cost_10000000_Image.color = color_1_0863_0_0;

            friend_1_cost_1000000_Image.color = color_1_0863_0_0;

            friend_1_cost_100000_Image.color = color_1_0863_0_0;

            friend_1_cost_10000_Image.color = color_1_0863_0_0;

            friend_1_cost_1000_Image.color = color_1_0863_0_0;

            // The three lowest cost slots, which the pricing branches never recolor, are set to
            // color_0 here rather than color_1_0863_0_0.
            friend_1_cost_100_Image.color = color_0;

            friend_1_cost_10_Image.color = color_0;

            friend_1_cost_1_Image.color = color_0;
        }


    }


}

/*
 * Redraws the upgrade panel row for friend 8 from the shared game_manager values, showing an owned
 * state when game_manager.friend_8 equals 1 and a locked purchase state otherwise. For an owned
 * friend it draws the level as digit sprites. It then computes a displayed attack from level,
 * boss_count and two multipliers and draws it in six digit slots. Next it either computes the next
 * upgrade price into the friend_8_up_cost field and draws it in nine slots, or, at game_max_level,
 * switches to the max marker. Numbers are drawn by turning each decimal character of ToString into
 * an index into a ten-entry sprite array, or by using the value directly when it has one digit.
 * Both the locked state and max level leave 999999999 in friend_8_up_cost.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;
 
public partial class upgrade_script : MonoBehaviour
{
    /// <summary>
    /// Keeps no state of its own beyond friend_8_up_cost, so the panel only reflects friend_8,
    /// friend_8_level, boss_count, the item fields and the reward multipliers as they were at the
    /// last call.
    /// </summary>
    public void friend_8_up_set()
    {
        // The face sprite is chosen by the raw friend_8 value, so the face array needs an entry
        // for each value friend_8 can hold, including the locked state.
        friend_8_face_Image.sprite = friend_8_face_sprite_script.sprite_img[game_manager.friend_8];

        // Only the exact value 1 counts as owned; every other value, not just 0, falls to the
        // locked branch at the end.
        if (game_manager.friend_8 == 1)
        {
            // The name sprite is picked by title_script.sysLanguage, so this array holds one name
            // per language index; the locked branch reuses index 2 of the same array.
            friend_8_name_Image.sprite = friend_8_name_sprite_script.sprite_img[title_script.sysLanguage];

            // Both level digits start visible here. The one-digit case below hides the tens slot
            // again, so this write must come before that one.
            friend_8_lv_1_Image.color = color_1_0863_0_1;
            friend_8_lv_10_Image.color = color_1_0863_0_1;

            // These groups are switched back on because the locked branch deactivates them, and a
            // panel drawn locked by an earlier call would otherwise stay empty.
            friend_8_attack_num_set.SetActive(true);
            friend_8_cost_set.SetActive(true);

            friend_8_not_find_Image.color = color_0;

            // Purchase controls are hidden for an owned friend; the locked branch is the only
            // place that shows them.
            friend_8_cost_iap.SetActive(false);
            friend_8_btn_iap.SetActive(false);

            // Levels below 10 use only the ones slot, placed at x 20. From level 10 the ones slot
            // moves to x 35 and the tens slot is shown, so two-digit levels sit 15 units further
            // right.
            if (game_manager.friend_8_level < 10)
            { 
                friend_8_lv_1_obj.transform.localPosition = new Vector3(20, -13.5f, 0);
                friend_8_lv_10_Image.color = color_1_0863_0_0;
                // The level value itself is the sprite index here, so the ones sprite array is
                // read at 0 to 9.
                friend_8_lv_1_Image.sprite = friend_8_lv_1_sprite_script.sprite_img[game_manager.friend_8_level];
            }
            else
            {
                // The level is split into decimal characters, and the first two become the tens
                // and ones digits. For level 27, '2' picks index 2 of the tens sprites and '7'
                // picks index 7 of the ones sprites.
                string level_string = game_manager.friend_8_level.ToString();
                char level_char_0 = level_string[0];
                char level_char_1 = level_string[1];

                friend_8_lv_1_obj.transform.localPosition = new Vector3(35, -13.5f, 0);
                friend_8_lv_10_Image.color = color_1_0863_0_1;
                friend_8_lv_10_Image.sprite = friend_8_lv_10_sprite_script.sprite_img[int.Parse(level_char_0.ToString())];
                friend_8_lv_1_Image.sprite = friend_8_lv_1_sprite_script.sprite_img[int.Parse(level_char_1.ToString())];
            }


            string damage_string;
            int damage;

            // Base attack is 0.7·L² + 5·L rounded to the nearest int. Level 10 gives 70 + 50 =
            // 120, and level 1 gives 5.7, which rounds to 6. Mathf.RoundToInt sends exact halves
            // to the even neighbor.
            int base_attack = Mathf.RoundToInt((game_manager.friend_8_level * game_manager.friend_8_level * 0.7f) + (game_manager.friend_8_level * 5));
            float item_damage;

            // The item multiplier is item_friend_8_damage plus 0.05 for each item level above 1,
            // so item level 1 adds nothing. With item_friend_8_damage 1 and item level 5, the
            // multiplier is 1 + 4 × 0.05 = 1.2.
            item_damage = game_manager.item_friend_8_damage + ((game_manager.item_friend_8_damage_level - 1) * 0.05f);
            // Each boss counted in boss_count adds 10% of the base attack plus a flat 0.3 before
            // the item multiplier applies. With base 120, boss_count 2 and multiplier 1: 120 + 24
            // + 0.6 = 144.6, which rounds to 145.
            damage = Mathf.RoundToInt((base_attack + (base_attack * game_manager.boss_count * 0.1f) + (game_manager.boss_count * 0.3f)) * item_damage);
            // reward_all_damage is applied after the first rounding and the result is rounded
            // again, so the shown value can differ by one from a single rounding of the whole
            // product. With a factor of 1, the 145 above stays 145.
            damage = Mathf.RoundToInt(damage * game_manager.reward_all_damage);

            // The branches below read damage_string by index, and each branch reads exactly as
            // many characters as its range has digits.
            damage_string = damage.ToString();

            // Six slots, named att_100000 down to att_1, are filled from the left with the most
            // significant digit first, whatever the size of the number. Unused slots on the right
            // get color_1_0863_0_0. The whole set moves 10 units left per extra digit, from x 50
            // for one digit to x 0 for six.
            if (damage < 10)
            {
                friend_8_attack_num_set.transform.localPosition = new Vector3(50, 92, 0);

                friend_8_att_comma_1.SetActive(false);

                // With a single digit, the damage value is used directly as the sprite index, and
                // it lands in the leftmost slot, att_100000.
                friend_8_att_100000_Image.sprite = friend_8_att_100000_sprite_script.sprite_img[damage];
                friend_8_att_10000_Image.color = color_1_0863_0_0;
                friend_8_att_1000_Image.color = color_1_0863_0_0;
                friend_8_att_100_Image.color = color_1_0863_0_0;
                friend_8_att_10_Image.color = color_1_0863_0_0;
                friend_8_att_1_Image.color = color_1_0863_0_0;
            }
            else if (damage >= 10 && damage < 100)
            {
                // For 10 to 99, the tens digit goes in the att_100000 slot and the ones digit in
                // att_10000, so slot names do not match place values in this display.
                friend_8_attack_num_set.transform.localPosition = new Vector3(40, 92, 0);

                friend_8_att_comma_1.SetActive(false);

                char damage_10_char_0 = damage_string[0];
                char damage_10_char_1 = damage_string[1];
                friend_8_att_100000_Image.sprite = friend_8_att_100000_sprite_script.sprite_img[int.Parse(damage_10_char_0.ToString())];
                friend_8_att_10000_Image.color = color_1_0863_0_1;
                friend_8_att_10000_Image.sprite = friend_8_att_10000_sprite_script.sprite_img[int.Parse(damage_10_char_1.ToString())];
                friend_8_att_1000_Image.color = color_1_0863_0_0;
                friend_8_att_100_Image.color = color_1_0863_0_0;
                friend_8_att_10_Image.color = color_1_0863_0_0;
                friend_8_att_1_Image.color = color_1_0863_0_0;
            }
            else if (damage >= 100 && damage < 1000)
            {
                // Damage 145 from the example above lands here. The set moves to x 30, '1', '4'
                // and '5' fill the first three slots, and the last three take the hidden color.
                friend_8_attack_num_set.transform.localPosition = new Vector3(30, 92, 0);

                friend_8_att_comma_1.SetActive(false);

                char damage_100_char_0 = damage_string[0];
                char damage_100_char_1 = damage_string[1];
                char damage_100_char_2 = damage_string[2];
                friend_8_att_100000_Image.sprite = friend_8_att_100000_sprite_script.sprite_img[int.Parse(damage_100_char_0.ToString())];
                friend_8_att_10000_Image.color = color_1_0863_0_1;
                friend_8_att_10000_Image.sprite = friend_8_att_10000_sprite_script.sprite_img[int.Parse(damage_100_char_1.ToString())];
                friend_8_att_1000_Image.color = color_1_0863_0_1;
                friend_8_att_1000_Image.sprite = friend_8_att_1000_sprite_script.sprite_img[int.Parse(damage_100_char_2.ToString())];
                friend_8_att_100_Image.color = color_1_0863_0_0;
                friend_8_att_10_Image.color = color_1_0863_0_0;
                friend_8_att_1_Image.color = color_1_0863_0_0;
            }
            else if (damage >= 1000 && damage < 10000)
            {
                // From four digits on, the thousands comma is shown. Its x is set per branch to
                // -1, +21 and +43 for four, five and six digits, moving 22 units right for each
                // extra leading digit.
                friend_8_attack_num_set.transform.localPosition = new Vector3(20, 92, 0);

                friend_8_att_comma_1.SetActive(true);

                // Only the comma's x changes; its current y is read back and kept.
                friend_8_att_comma_1.transform.localPosition = new Vector3(-1, friend_8_att_comma_1.transform.localPosition.y, 0);

                char damage_1000_char_0 = damage_string[0];
                char damage_1000_char_1 = damage_string[1];
                char damage_1000_char_2 = damage_string[2];
                char damage_1000_char_3 = damage_string[3];
                friend_8_att_100000_Image.sprite = friend_8_att_100000_sprite_script.sprite_img[int.Parse(damage_1000_char_0.ToString())];
                friend_8_att_10000_Image.color = color_1_0863_0_1;
                friend_8_att_10000_Image.sprite = friend_8_att_10000_sprite_script.sprite_img[int.Parse(damage_1000_char_1.ToString())];
                friend_8_att_1000_Image.color = color_1_0863_0_1;
                friend_8_att_1000_Image.sprite = friend_8_att_1000_sprite_script.sprite_img[int.Parse(damage_1000_char_2.ToString())];
                friend_8_att_100_Image.color = color_1_0863_0_1;
                friend_8_att_100_Image.sprite = friend_8_att_100_sprite_script.sprite_img[int.Parse(damage_1000_char_3.ToString())];
                friend_8_att_10_Image.color = color_1_0863_0_0;
                friend_8_att_1_Image.color = color_1_0863_0_0;
            }
            else if (damage >= 10000 && damage < 100000)
            {
                // Five digits put the set at x 10 and fill every slot except att_1, which is the
                // only one hidden.
                friend_8_attack_num_set.transform.localPosition = new Vector3(10, 92, 0);

                friend_8_att_comma_1.SetActive(true);

                friend_8_att_comma_1.transform.localPosition = new Vector3(+21, friend_8_att_comma_1.transform.localPosition.y, 0);

                char damage_10000_char_0 = damage_string[0];
                char damage_10000_char_1 = damage_string[1];
                char damage_10000_char_2 = damage_string[2];
                char damage_10000_char_3 = damage_string[3];
                char damage_10000_char_4 = damage_string[4];
                friend_8_att_100000_Image.sprite = friend_8_att_100000_sprite_script.sprite_img[int.Parse(damage_10000_char_0.ToString())];
                friend_8_att_10000_Image.color = color_1_0863_0_1;
                friend_8_att_10000_Image.sprite = friend_8_att_10000_sprite_script.sprite_img[int.Parse(damage_10000_char_1.ToString())];
                friend_8_att_1000_Image.color = color_1_0863_0_1;
                friend_8_att_1000_Image.sprite = friend_8_att_1000_sprite_script.sprite_img[int.Parse(damage_10000_char_2.ToString())];
                friend_8_att_100_Image.color = color_1_0863_0_1;
                friend_8_att_100_Image.sprite = friend_8_att_100_sprite_script.sprite_img[int.Parse(damage_10000_char_3.ToString())];
                friend_8_att_10_Image.color = color_1_0863_0_1;
                friend_8_att_10_Image.sprite = friend_8_att_10_sprite_script.sprite_img[int.Parse(damage_10000_char_4.ToString())];
                friend_8_att_1_Image.color = color_1_0863_0_0;
            }
            else if (damage >= 100000)
            {
                // At 100000 or more, all six slots are shown and the set sits at x 0, the leftmost
                // position used.
                friend_8_attack_num_set.transform.localPosition = new Vector3(0, 92, 0);

                friend_8_att_comma_1.SetActive(true);

                friend_8_att_comma_1.transform.localPosition = new Vector3(+43, friend_8_att_comma_1.transform.localPosition.y, 0);

                char damage_100000_char_0 = damage_string[0];
                char damage_100000_char_1 = damage_string[1];
                char damage_100000_char_2 = damage_string[2];
                char damage_100000_char_3 = damage_string[3];
                char damage_100000_char_4 = damage_string[4];
                char damage_100000_char_5 = damage_string[5];
                friend_8_att_100000_Image.sprite = friend_8_att_100000_sprite_script.sprite_img[int.Parse(damage_100000_char_0.ToString())];
                friend_8_att_10000_Image.color = color_1_0863_0_1;
                friend_8_att_10000_Image.sprite = friend_8_att_10000_sprite_script.sprite_img[int.Parse(damage_100000_char_1.ToString())];
                friend_8_att_1000_Image.color = color_1_0863_0_1;
                friend_8_att_1000_Image.sprite = friend_8_att_1000_sprite_script.sprite_img[int.Parse(damage_100000_char_2.ToString())];
                friend_8_att_100_Image.color = color_1_0863_0_1;
                friend_8_att_100_Image.sprite = friend_8_att_100_sprite_script.sprite_img[int.Parse(damage_100000_char_3.ToString())];
                friend_8_att_10_Image.color = color_1_0863_0_1;
                friend_8_att_10_Image.sprite = friend_8_att_10_sprite_script.sprite_img[int.Parse(damage_100000_char_4.ToString())];
                friend_8_att_1_Image.color = color_1_0863_0_1;
                friend_8_att_1_Image.sprite = friend_8_att_1_sprite_script.sprite_img[int.Parse(damage_100000_char_5.ToString())];
            }


            // Below game_max_level a price is computed and drawn; at or above it, the row shows
            // the max state instead.
            if (game_manager.friend_8_level < game_manager.game_max_level)
            {
                // The price is 6·L⁴ + 150·L² + 394. Level 1 gives 6 + 150 + 394 = 550, and level
                // 10 gives 60000 + 15000 + 394 = 75394.
                friend_8_up_cost = game_manager.friend_8_level * game_manager.friend_8_level * game_manager.friend_8_level 
                    * game_manager.friend_8_level * 6 + game_manager.friend_8_level * game_manager.friend_8_level * 150 + 394;

                // reward_up_cost_down scales the price, and the rounded result is written back to
                // friend_8_up_cost, so the field holds the scaled price and not just the drawn
                // text. With a factor of 1, the 75394 above is unchanged.
                friend_8_up_cost = Mathf.RoundToInt(friend_8_up_cost * game_manager.reward_up_cost_down);
                string cost_string;
                cost_string = friend_8_up_cost.ToString();

                // Cost digits are right-aligned: the last character always goes to the cost_1
                // slot, and each extra digit switches on the next slot to its left. Here, unlike
                // the attack display, slot names match place values.
                if (friend_8_up_cost < 1000)
                {
                    // The coin icon moves 20 units left per extra digit (56, 36, 16). It jumps a
                    // further 32 at six digits (-16), then moves 20 per digit again, down to -76
                    // at nine digits.
                    friend_8_cost_icon.transform.localPosition = new Vector3(56, -154, 0);
                    friend_8_cost_comma_1.SetActive(false);
                    friend_8_cost_comma_2.SetActive(false);

                    friend_8_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_100000_Image.color = color_1_0863_0_0;
                    friend_8_cost_10000_Image.color = color_1_0863_0_0;            
                    friend_8_cost_1000_Image.color = color_1_0863_0_0;
                    // The three-digit case reads exactly three characters. At level 1, the price
                    // 550 is drawn as '5', '5' and '0' in the hundreds, tens and ones slots.
                    char cost_10_char_0 = cost_string[0];
                    char cost_10_char_1 = cost_string[1];
                    char cost_10_char_2 = cost_string[2];
                    friend_8_cost_100_Image.sprite = friend_8_cost_100_sprite_script.sprite_img[int.Parse(cost_10_char_0.ToString())];
                    friend_8_cost_10_Image.sprite = friend_8_cost_10_sprite_script.sprite_img[int.Parse(cost_10_char_1.ToString())];
                    friend_8_cost_1_Image.sprite = friend_8_cost_1_sprite_script.sprite_img[int.Parse(cost_10_char_2.ToString())];
                }
                else if (friend_8_up_cost >= 1000 && friend_8_up_cost < 10000)
                {
                    // From 1000 on, the first comma is turned on; the second comma only comes on
                    // from 1000000.
                    friend_8_cost_icon.transform.localPosition = new Vector3(36, -154, 0);
                    friend_8_cost_comma_1.SetActive(true);
                    friend_8_cost_comma_2.SetActive(false);

                    friend_8_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_100000_Image.color = color_1_0863_0_0;
                    friend_8_cost_10000_Image.color = color_1_0863_0_0;
                    friend_8_cost_1000_Image.color = color_1_0863_0_1;
                    char cost_1000_char_0 = cost_string[0];
                    char cost_1000_char_1 = cost_string[1];
                    char cost_1000_char_2 = cost_string[2];
                    char cost_1000_char_3 = cost_string[3];
                    friend_8_cost_1000_Image.sprite = friend_8_cost_1000_sprite_script.sprite_img[int.Parse(cost_1000_char_0.ToString())];
                    friend_8_cost_100_Image.sprite = friend_8_cost_100_sprite_script.sprite_img[int.Parse(cost_1000_char_1.ToString())];
                    friend_8_cost_10_Image.sprite = friend_8_cost_10_sprite_script.sprite_img[int.Parse(cost_1000_char_2.ToString())];
                    friend_8_cost_1_Image.sprite = friend_8_cost_1_sprite_script.sprite_img[int.Parse(cost_1000_char_3.ToString())];

                }
                else if (friend_8_up_cost >= 10000 && friend_8_up_cost < 100000)
                {
                    // Level 10 with a factor of 1 lands here with 75394. The 10000 slot is
                    // switched on, and the five characters fill the slots from 10000 down to 1.
                    friend_8_cost_icon.transform.localPosition = new Vector3(16, -154, 0);
                    friend_8_cost_comma_1.SetActive(true);
                    friend_8_cost_comma_2.SetActive(false);

                    friend_8_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_100000_Image.color = color_1_0863_0_0;
                    friend_8_cost_10000_Image.color = color_1_0863_0_1;
               
                    char cost_10000_char_0 = cost_string[0];
                    char cost_10000_char_1 = cost_string[1];
                    char cost_10000_char_2 = cost_string[2];
                    char cost_10000_char_3 = cost_string[3];
                    char cost_10000_char_4 = cost_string[4];
                    friend_8_cost_10000_Image.sprite = friend_8_cost_100_sprite_script.sprite_img[int.Parse(cost_10000_char_0.ToString())];
                    friend_8_cost_1000_Image.color = color_1_0863_0_1;
                    friend_8_cost_1000_Image.sprite = friend_8_cost_1000_sprite_script.sprite_img[int.Parse(cost_10000_char_1.ToString())];
                    friend_8_cost_100_Image.sprite = friend_8_cost_100_sprite_script.sprite_img[int.Parse(cost_10000_char_2.ToString())];
                    friend_8_cost_10_Image.sprite = friend_8_cost_10_sprite_script.sprite_img[int.Parse(cost_10000_char_3.ToString())];
                    friend_8_cost_1_Image.sprite = friend_8_cost_1_sprite_script.sprite_img[int.Parse(cost_10000_char_4.ToString())];
                }
                else if (friend_8_up_cost >= 100000 && friend_8_up_cost < 1000000)
                {
                    friend_8_cost_icon.transform.localPosition = new Vector3(-16, -154, 0);
                    friend_8_cost_comma_1.SetActive(true);
                    friend_8_cost_comma_2.SetActive(false);

                    friend_8_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_1000000_Image.color = color_1_0863_0_0;

                    friend_8_cost_100000_Image.color = color_1_0863_0_1;
                    char cost_100000_char_0 = cost_string[0];
                    char cost_100000_char_1 = cost_string[1];
                    char cost_100000_char_2 = cost_string[2];
                    char cost_100000_char_3 = cost_string[3];
                    char cost_100000_char_4 = cost_string[4];
                    char cost_100000_char_5 = cost_string[5];
                    friend_8_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost_100000_char_0.ToString())];
                    friend_8_cost_10000_Image.color = color_1_0863_0_1;
                    friend_8_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost_100000_char_1.ToString())];
                    friend_8_cost_1000_Image.color = color_1_0863_0_1;
                    friend_8_cost_1000_Image.sprite = friend_8_cost_1000_sprite_script.sprite_img[int.Parse(cost_100000_char_2.ToString())];
                    friend_8_cost_100_Image.sprite = friend_8_cost_100_sprite_script.sprite_img[int.Parse(cost_100000_char_3.ToString())];
                    friend_8_cost_10_Image.sprite = friend_8_cost_10_sprite_script.sprite_img[int.Parse(cost_100000_char_4.ToString())];
                    friend_8_cost_1_Image.sprite = friend_8_cost_1_sprite_script.sprite_img[int.Parse(cost_100000_char_5.ToString())];
                }
                else if (friend_8_up_cost >= 1000000 && friend_8_up_cost < 10000000)
                {
                    // Seven digits switch on both commas and the 1000000 slot, leaving only the
                    // two highest slots hidden.
                    friend_8_cost_icon.transform.localPosition = new Vector3(-36, -154, 0);
                    friend_8_cost_comma_1.SetActive(true);
                    friend_8_cost_comma_2.SetActive(true);

                    friend_8_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_1000000_Image.color = color_1_0863_0_1;

                    char cost_1000000_char_0 = cost_string[0];
                    char cost_1000000_char_1 = cost_string[1];
                    char cost_1000000_char_2 = cost_string[2];
                    char cost_1000000_char_3 = cost_string[3];
                    char cost_1000000_char_4 = cost_string[4];
                    char cost_1000000_char_5 = cost_string[5];
                    char cost_1000000_char_6 = cost_string[6];
                    friend_8_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(cost_1000000_char_0.ToString())];
                    friend_8_cost_100000_Image.color = color_1_0863_0_1;
                    friend_8_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost_1000000_char_1.ToString())];
                    friend_8_cost_10000_Image.color = color_1_0863_0_1;
                    friend_8_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost_1000000_char_2.ToString())];
                    friend_8_cost_1000_Image.color = color_1_0863_0_1;
                    friend_8_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(cost_1000000_char_3.ToString())];
                    friend_8_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(cost_1000000_char_4.ToString())];
                    friend_8_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(cost_1000000_char_5.ToString())];
                    friend_8_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(cost_1000000_char_6.ToString())];
                }
                else if (friend_8_up_cost >= 10000000 && friend_8_up_cost < 100000000)
                {
                    friend_8_cost_icon.transform.localPosition = new Vector3(-56, -154, 0);
                    friend_8_cost_comma_1.SetActive(true);
                    friend_8_cost_comma_2.SetActive(true);

                    friend_8_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_8_cost_10000000_Image.color = color_1_0863_0_1;

                    char cost_10000000_char_0 = cost_string[0];
                    char cost_10000000_char_1 = cost_string[1];
                    char cost_10000000_char_2 = cost_string[2];
                    char cost_10000000_char_3 = cost_string[3];
                    char cost_10000000_char_4 = cost_string[4];
                    char cost_10000000_char_5 = cost_string[5];
                    char cost_10000000_char_6 = cost_string[6];
                    char cost_10000000_char_7 = cost_string[7];
                    friend_8_cost_10000000_Image.sprite = friend_8_cost_10000000_sprite_script.sprite_img[int.Parse(cost_10000000_char_0.ToString())];
                    friend_8_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_8_cost_1000000_Image.sprite = friend_8_cost_1000000_sprite_script.sprite_img[int.Parse(cost_10000000_char_1.ToString())];
                    friend_8_cost_100000_Image.color = color_1_0863_0_1;
                    friend_8_cost_100000_Image.sprite = friend_8_cost_100000_sprite_script.sprite_img[int.Parse(cost_10000000_char_2.ToString())];
                    friend_8_cost_10000_Image.color = color_1_0863_0_1;
                    friend_8_cost_10000_Image.sprite = friend_8_cost_10000_sprite_script.sprite_img[int.Parse(cost_10000000_char_3.ToString())];
                    friend_8_cost_1000_Image.color = color_1_0863_0_1;
                    friend_8_cost_1000_Image.sprite = friend_8_cost_1000_sprite_script.sprite_img[int.Parse(cost_10000000_char_4.ToString())];
                    friend_8_cost_100_Image.sprite = friend_8_cost_100_sprite_script.sprite_img[int.Parse(cost_10000000_char_5.ToString())];
                    friend_8_cost_10_Image.sprite = friend_8_cost_10_sprite_script.sprite_img[int.Parse(cost_10000000_char_6.ToString())];
                    friend_8_cost_1_Image.sprite = friend_8_cost_1_sprite_script.sprite_img[int.Parse(cost_10000000_char_7.ToString())];
                }
                else if (friend_8_up_cost >= 100000000 && friend_8_up_cost < 1000000000)
                {
                    // The nine-digit case is the widest range drawn; it reads cost_string[0]
                    // through [8] and shows every cost slot.
                    friend_8_cost_icon.transform.localPosition = new Vector3(-76, -154, 0);
                    friend_8_cost_comma_1.SetActive(true);
                    friend_8_cost_comma_2.SetActive(true);

                    friend_8_cost_100000000_Image.color = color_1_0863_0_1;
                    char cost_100000000_char_0 = cost_string[0];
                    char cost_100000000_char_1 = cost_string[1];
                    char cost_100000000_char_2 = cost_string[2];
                    char cost_100000000_char_3 = cost_string[3];
                    char cost_100000000_char_4 = cost_string[4];
                    char cost_100000000_char_5 = cost_string[5];
                    char cost_100000000_char_6 = cost_string[6];
                    char cost_100000000_char_7 = cost_string[7];
                    char cost_100000000_char_8 = cost_string[8];
                    friend_8_cost_100000000_Image.sprite = friend_8_cost_100000000_sprite_script.sprite_img[int.Parse(cost_100000000_char_0.ToString())];
                    friend_8_cost_10000000_Image.color = color_1_0863_0_1;
                    friend_8_cost_10000000_Image.sprite = friend_8_cost_10000000_sprite_script.sprite_img[int.Parse(cost_100000000_char_1.ToString())];
                    friend_8_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_8_cost_1000000_Image.sprite = friend_8_cost_1000000_sprite_script.sprite_img[int.Parse(cost_100000000_char_2.ToString())];
                    friend_8_cost_100000_Image.color = color_1_0863_0_1;
                    friend_8_cost_100000_Image.sprite = friend_8_cost_100000_sprite_script.sprite_img[int.Parse(cost_100000000_char_3.ToString())];
                    friend_8_cost_10000_Image.color = color_1_0863_0_1;
                    friend_8_cost_10000_Image.sprite = friend_8_cost_10000_sprite_script.sprite_img[int.Parse(cost_100000000_char_4.ToString())];
                    friend_8_cost_1000_Image.color = color_1_0863_0_1;
                    friend_8_cost_1000_Image.sprite = friend_8_cost_1000_sprite_script.sprite_img[int.Parse(cost_100000000_char_5.ToString())];
                    friend_8_cost_100_Image.sprite = friend_8_cost_100_sprite_script.sprite_img[int.Parse(cost_100000000_char_6.ToString())];
                    friend_8_cost_10_Image.sprite = friend_8_cost_10_sprite_script.sprite_img[int.Parse(cost_100000000_char_7.ToString())];
                    friend_8_cost_1_Image.sprite = friend_8_cost_1_sprite_script.sprite_img[int.Parse(cost_100000000_char_8.ToString())];
                }
            }
            else
            {
                // Max level stores 999999999 as the price, the same value the locked branch
                // stores.
                friend_8_up_cost = 999999999;

                // The up_not image becomes fully transparent black, and the upgrade button is
                // swapped for the max marker.
                friend_8_up_not_Image.color = new Color(0, 0, 0, 0);

                friend_8_up_btn.SetActive(false);
                friend_8_up_max.SetActive(true);

                // The icon, both commas and all nine cost digit images are hidden, so no price
                // left from an earlier call stays on screen.
                friend_8_cost_icon.SetActive(false);
                friend_8_cost_comma_1.SetActive(false);
                friend_8_cost_comma_2.SetActive(false);

                friend_8_cost_100000000_Image.color = color_0;
                friend_8_cost_10000000_Image.color = color_0;
                friend_8_cost_1000000_Image.color = color_0;
                friend_8_cost_100000_Image.color = color_0;
                friend_8_cost_10000_Image.color = color_0;
                friend_8_cost_1000_Image.color = color_0;
                friend_8_cost_100_Image.color = color_0;
                friend_8_cost_10_Image.color = color_0;
                friend_8_cost_1_Image.color = color_0;
            }

        }
        else
        {
            // A locked friend also gets 999999999 as its price, as at max level.
            friend_8_up_cost = 999999999;

            // Index 2 of the name array is used for a locked friend whatever sysLanguage is.
            friend_8_name_Image.sprite = friend_8_name_sprite_script.sprite_img[2];

            // Both level digits are made fully transparent rather than deactivated, while the
            // attack and cost groups are deactivated as whole objects.
            friend_8_lv_1_Image.color = new Color(0, 0, 0, 0);
            friend_8_lv_10_Image.color = new Color(0, 0, 0, 0);          

            friend_8_attack_num_set.SetActive(false);
            friend_8_cost_set.SetActive(false);

            // Opaque white shows the not_find sprite in its own colors, replacing the color_0 the
            // owned branch gives it.
            friend_8_not_find_Image.color = new Color(1, 1, 1, 1);

            // Only this branch shows the IAP cost and IAP button; the owned branch hides both.
            friend_8_cost_iap.SetActive(true);
            friend_8_btn_iap.SetActive(true);
        }
    }
}

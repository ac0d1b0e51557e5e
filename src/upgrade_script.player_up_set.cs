/*
 * Refreshes the player upgrade panel from the static game_manager state: it draws the player
 * level, works out and draws the attack value, then works out and draws the next upgrade cost or
 * switches the panel to its max-level view. Each number is drawn by turning it into its decimal
 * string, parsing one character at a time back to an int, and using that int to index the
 * sprite_img array of one digit slot. Slots that a value needs get color_1_0863_0_1 and the slots
 * it leaves unused get color_1_0863_0_0. The group is also moved sideways by digit count. The cost
 * is kept in the player_up_cost field.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour{

    /// <summary>
    /// Reads game_manager.player_level, boss_count, item_player_damage, item_player_damage_level,
    /// reward_all_damage, reward_up_cost_down and game_max_level, and writes only UI objects and
    /// player_up_cost, so calling it again with unchanged state gives the same display.
    /// </summary>
    public void player_up_set(){
        // A single-digit level uses only the ones slot, whose sprite index is the level itself
        // (level 7 picks sprite_img[7]), and the tens slot gets color_1_0863_0_0.
        if (game_manager.player_level < 10){
            player_lv_1_obj.transform.localPosition = new Vector3(20, -13.5f, 0);
            player_lv_10_Image.color = color_1_0863_0_0;
            player_lv_1_Image.sprite = player_lv_1_sprite_script.sprite_img[game_manager.player_level];
        } else {
            // From 10 upward the level string has two characters: the first goes to the tens slot
            // and the second to the ones slot, which moves right to x 35 to make room. Only
            // characters 0 and 1 are read, so a level of 100 or more would show just its first two
            // digits.
            string level_string = (game_manager.player_level).ToString();
            player_lv_1_obj.transform.localPosition = new Vector3(35, -13.5f, 0);
            player_lv_10_Image.color = color_1_0863_0_1;
            player_lv_10_Image.sprite = player_lv_10_sprite_script.sprite_img[int.Parse(level_string.Substring(0 , 1))];
            player_lv_1_Image.sprite = player_lv_1_sprite_script.sprite_img[int.Parse(level_string.Substring(1, 1))];
        }


        string attack_string;

        // Base attack grows with the square of the level: round(L*L*0.4 + 0.2), so level 1 gives
        // round(0.6) = 1 and level 5 gives round(10.2) = 10. Mathf.Round sends exact halves to the
        // even integer.
        int base_attack = (int)Mathf.Round((((game_manager.player_level * game_manager.player_level) * 0.4f) + 0.2f));
        // Item multiplier: item_player_damage plus 0.05 for each item_player_damage_level above 1,
        // so level 1 adds nothing and level 3 adds 0.1.
        float item_damage = (game_manager.item_player_damage + (game_manager.item_player_damage_level-1) * 0.05f);
        // Each boss in boss_count adds 10% of the base attack plus a flat 0.3, and the whole sum
        // is then scaled by the item multiplier. Example: base 10, boss_count 2 and item
        // multiplier 1 give (10 + 2 + 0.6) * 1 = 12.6.
        float raw_attack = (base_attack + (base_attack*game_manager.boss_count)*0.1f+ (game_manager.boss_count * 0.3f)) * item_damage;
        // Rounded twice: once before and once after reward_all_damage. With the example above,
        // 12.6 becomes 13, and a reward_all_damage of 1 keeps it at 13.
        int attack = (int)Mathf.Round(raw_attack);
        attack = (int)Mathf.Round(attack * game_manager.reward_all_damage);

        // The attack is drawn left-aligned: its first digit always goes to player_att_100000_Image
        // and later digits fill player_att_10000, 1000, 100, 10 and 1 in that order, so slot names
        // do not match the place value of what they show.
        attack_string = attack.ToString();

        // One to three digits show no comma. The whole number group moves 10 units left for each
        // extra digit, from x 50 for one digit to x 0 for six.
        if (attack < 10){
            attack_num_set.transform.localPosition = new Vector3(50, 92, 0);
            player_att_comma_1.SetActive(false);

            // A one-digit attack is used directly as the sprite index, with no string parsing. The
            // first slot's color is not set in any branch.
            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[attack];
            player_att_10000_Image.color = color_1_0863_0_0;
            player_att_1000_Image.color = color_1_0863_0_0;
            player_att_100_Image.color = color_1_0863_0_0;
            player_att_10_Image.color = color_1_0863_0_0;
            player_att_1_Image.color = color_1_0863_0_0;
            

        } else if (attack >= 10 && attack < 100){
            // Two digits: the first fills the leftmost slot and the second fills player_att_10000.
            // For example, 13 shows sprite 1 and then sprite 3.
            attack_num_set.transform.localPosition = new Vector3(40, 92, 0);
            player_att_comma_1.SetActive(false);

            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0, 1))];
            player_att_10000_Image.color = color_1_0863_0_1;
            player_att_10000_Image.sprite = player_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1, 1))];
            player_att_1000_Image.color = color_1_0863_0_0;
            player_att_100_Image.color = color_1_0863_0_0;
            player_att_10_Image.color = color_1_0863_0_0;
            player_att_1_Image.color = color_1_0863_0_0;
            

        } else if (attack >= 100 && attack < 1000){
            // Three digits fill the first three slots, and the last three get color_1_0863_0_0.
            attack_num_set.transform.localPosition = new Vector3(30, 92, 0);
            player_att_comma_1.SetActive(false);

            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0, 1))];
            player_att_10000_Image.color = color_1_0863_0_1;
            player_att_10000_Image.sprite = player_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1, 1))];
            player_att_1000_Image.color = color_1_0863_0_1;
            player_att_1000_Image.sprite = player_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2, 1))];
            player_att_100_Image.color = color_1_0863_0_0;
            player_att_10_Image.color = color_1_0863_0_0;
            player_att_1_Image.color = color_1_0863_0_0;
            

        } else if (attack >= 1000 && attack < 10000){
            // From four digits the thousands comma is turned on. Its x position depends on how
            // many digits come before it: -1 for one leading digit, 21 for two and 43 for three.
            attack_num_set.transform.localPosition = new Vector3(20, 92, 0);
            player_att_comma_1.SetActive(true);
            player_att_comma_1.transform.localPosition = new Vector3(-1, player_att_comma_1.transform.localPosition.y, 0);

            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0, 1))];
            player_att_10000_Image.color = color_1_0863_0_1;
            player_att_10000_Image.sprite = player_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1, 1))];
            player_att_1000_Image.color = color_1_0863_0_1;
            player_att_1000_Image.sprite = player_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2, 1))];
            player_att_100_Image.color = color_1_0863_0_1;
            player_att_100_Image.sprite = player_att_100_sprite_script.sprite_img[int.Parse(attack_string.Substring(3, 1))];
            player_att_10_Image.color = color_1_0863_0_0;
            player_att_1_Image.color = color_1_0863_0_0;
            

        } else if (attack >= 10000 && attack < 100000){
            // Five digits: the comma moves to x 21 so it follows the second digit, and only the
            // last slot gets color_1_0863_0_0.
            attack_num_set.transform.localPosition = new Vector3(10, 92, 0);
            player_att_comma_1.SetActive(true);
            player_att_comma_1.transform.localPosition = new Vector3(21, player_att_comma_1.transform.localPosition.y, 0);

            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0, 1))];
            player_att_10000_Image.color = color_1_0863_0_1;
            player_att_10000_Image.sprite = player_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1, 1))];
            player_att_1000_Image.color = color_1_0863_0_1;
            player_att_1000_Image.sprite = player_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2, 1))];
            player_att_100_Image.color = color_1_0863_0_1;
            player_att_100_Image.sprite = player_att_100_sprite_script.sprite_img[int.Parse(attack_string.Substring(3, 1))];
            player_att_10_Image.color = color_1_0863_0_1;
            player_att_10_Image.sprite = player_att_10_sprite_script.sprite_img[int.Parse(attack_string.Substring(4, 1))];
            player_att_1_Image.color = color_1_0863_0_0;
            

        } else if (attack >= 100000){
            // Six or more digits fill all six slots. Only string characters 0 to 5 are read, so
            // any digits beyond the sixth are not drawn.
            attack_num_set.transform.localPosition = new Vector3(0, 92, 0);
            player_att_comma_1.SetActive(true);
            player_att_comma_1.transform.localPosition = new Vector3(43, player_att_comma_1.transform.localPosition.y, 0);

            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[int.Parse(attack_string.Substring(0, 1))];
            player_att_10000_Image.color = color_1_0863_0_1;
            player_att_10000_Image.sprite = player_att_10000_sprite_script.sprite_img[int.Parse(attack_string.Substring(1, 1))];
            player_att_1000_Image.color = color_1_0863_0_1;
            player_att_1000_Image.sprite = player_att_1000_sprite_script.sprite_img[int.Parse(attack_string.Substring(2, 1))];
            player_att_100_Image.color = color_1_0863_0_1;
            player_att_100_Image.sprite = player_att_100_sprite_script.sprite_img[int.Parse(attack_string.Substring(3, 1))];
            player_att_10_Image.color = color_1_0863_0_1;
            player_att_10_Image.sprite = player_att_10_sprite_script.sprite_img[int.Parse(attack_string.Substring(4, 1))];
            player_att_1_Image.color = color_1_0863_0_1;
            player_att_1_Image.sprite = player_att_1_sprite_script.sprite_img[int.Parse(attack_string.Substring(5, 1))];
            

        } 




        // Below game_max_level a cost is computed and drawn. At or above it, the else branch shows
        // the max-level view.
        if (game_manager.player_level < game_manager.game_max_level){
            // Cost = 3*L^4 + 150*L^2 + 247, worked out in int arithmetic. Level 1 gives 3 + 150 +
            // 247 = 400 and level 5 gives 1875 + 3750 + 247 = 5872. The L^4 term passes int range
            // once the level is above 163.
            player_up_cost = game_manager.player_level * game_manager.player_level * game_manager.player_level * game_manager.player_level * 3 + game_manager.player_level * game_manager.player_level * 150 + 247;
            // The reward_up_cost_down multiplier is applied after the polynomial and rounded back
            // to an int. A multiplier of 0.5 turns 5872 into 2936.
            player_up_cost = (int)Mathf.Round(player_up_cost * game_manager.reward_up_cost_down);
            // The cost is drawn right-aligned, unlike the attack: its last character always goes
            // to player_cost_1_Image, with the tens and hundreds slots to its left, and higher
            // slots are turned on only when the cost has that many digits. A cost of 1,000,000,000
            // or more matches no branch below, so the digit images keep what they showed before.
            string cost_string = player_up_cost.ToString();
            // Three digits (the smallest possible unscaled cost is 247) fill only the hundreds,
            // tens and ones slots. Both commas are hidden, and the cost icon sits furthest right
            // at x 56.
            if (player_up_cost < 1000){
                player_cost_icon.transform.localPosition = new Vector3(56, -154, 0);
                player_cost_comma_1.SetActive(false);
                player_cost_comma_2.SetActive(false);
                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_0;
                player_cost_1000000_Image.color = color_1_0863_0_0;
                player_cost_100000_Image.color = color_1_0863_0_0;
                player_cost_10000_Image.color = color_1_0863_0_0;
                player_cost_1000_Image.color = color_1_0863_0_0;
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];



            } else if (player_up_cost >= 1000 && player_up_cost < 10000) {
                // Four digits turn on the first comma and the thousands slot. The icon moves left
                // to x 36 to stay next to the wider number. For example, 5872 puts 5 in the
                // thousands slot and 8, 7, 2 in the hundreds, tens and ones slots.
                player_cost_icon.transform.localPosition = new Vector3(36, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(false);
                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_0;
                player_cost_1000000_Image.color = color_1_0863_0_0;
                player_cost_100000_Image.color = color_1_0863_0_0;
                player_cost_10000_Image.color = color_1_0863_0_0;
                player_cost_1000_Image.color = color_1_0863_0_1;
                player_cost_1000_Image.sprite = player_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];



            } else if (player_up_cost >= 10000 && player_up_cost < 100000) {
                // Five digits: the leading character goes to the ten-thousands slot, and the icon
                // moves to x 16.
                player_cost_icon.transform.localPosition = new Vector3(16, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(false);
                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_0;
                player_cost_1000000_Image.color = color_1_0863_0_0;
                player_cost_100000_Image.color = color_1_0863_0_0;
                player_cost_10000_Image.color = color_1_0863_0_1;
                player_cost_10000_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                player_cost_1000_Image.color = color_1_0863_0_1;
                player_cost_1000_Image.sprite = player_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(4, 1))];



            } else if (player_up_cost >= 100000 && player_up_cost < 1000000) {
                // Six digits: slots from hundred-thousands down are filled and the icon moves to x
                // -16. Only the first comma is shown.
                player_cost_icon.transform.localPosition = new Vector3(-16, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(false);
                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_0;
                player_cost_1000000_Image.color = color_1_0863_0_0;
                player_cost_100000_Image.color = color_1_0863_0_1;
                player_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                player_cost_10000_Image.color = color_1_0863_0_1;
                player_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                player_cost_1000_Image.color = color_1_0863_0_1;
                player_cost_1000_Image.sprite = player_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(4, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(5, 1))];



            } else if (player_up_cost >= 1000000 && player_up_cost < 10000000) {
                // Seven digits turn on the second comma as well, and the icon moves to x -36.
                player_cost_icon.transform.localPosition = new Vector3(-36, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(true);
                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_0;
                player_cost_1000000_Image.color = color_1_0863_0_1;
                player_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                player_cost_100000_Image.color = color_1_0863_0_1;
                player_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                player_cost_10000_Image.color = color_1_0863_0_1;
                player_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                player_cost_1000_Image.color = color_1_0863_0_1;
                player_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];
                player_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(4, 1))];
                player_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(5, 1))];
                player_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(6, 1))];


            } else if (player_up_cost >= 10000000 && player_up_cost < 100000000) {
                // Eight digits leave only the hundred-millions slot unused, and the icon moves to
                // x -56.
                player_cost_icon.transform.localPosition = new Vector3(-56, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(true);
                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_1;
                player_cost_10000000_Image.sprite = player_cost_10000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                player_cost_1000000_Image.color = color_1_0863_0_1;
                player_cost_1000000_Image.sprite = player_cost_1000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                player_cost_100000_Image.color = color_1_0863_0_1;
                player_cost_100000_Image.sprite = player_cost_100000_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                player_cost_10000_Image.color = color_1_0863_0_1;
                player_cost_10000_Image.sprite = player_cost_10000_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];
                player_cost_1000_Image.color = color_1_0863_0_1;
                player_cost_1000_Image.sprite = player_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(4, 1))];
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(5, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(6, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(7, 1))];


            } else if (player_up_cost >= 100000000 && player_up_cost < 1000000000) {
                // Nine digits fill all nine cost slots, and the icon reaches its leftmost position
                // at x -76.
                player_cost_icon.transform.localPosition = new Vector3(-76, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(true);
                player_cost_100000000_Image.color = color_1_0863_0_1;
                player_cost_100000000_Image.sprite = player_cost_100000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(0, 1))];
                player_cost_10000000_Image.color = color_1_0863_0_1;
                player_cost_10000000_Image.sprite = player_cost_10000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(1, 1))];
                player_cost_1000000_Image.color = color_1_0863_0_1;
                player_cost_1000000_Image.sprite = player_cost_1000000_sprite_script.sprite_img[int.Parse(cost_string.Substring(2, 1))];
                player_cost_100000_Image.color = color_1_0863_0_1;
                player_cost_100000_Image.sprite = player_cost_100000_sprite_script.sprite_img[int.Parse(cost_string.Substring(3, 1))];
                player_cost_10000_Image.color = color_1_0863_0_1;
                player_cost_10000_Image.sprite = player_cost_10000_sprite_script.sprite_img[int.Parse(cost_string.Substring(4, 1))];
                player_cost_1000_Image.color = color_1_0863_0_1;
                player_cost_1000_Image.sprite = player_cost_1000_sprite_script.sprite_img[int.Parse(cost_string.Substring(5, 1))];
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(cost_string.Substring(6, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(cost_string.Substring(7, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(cost_string.Substring(8, 1))];

            }

        } else {
            // At max level no cost is computed. The field holds this fixed nine-digit value
            // instead.
            player_up_cost = 999999999;

            // The max-level view: the upgrade button and cost icon are deactivated and the
            // player_up_max object is shown. The alpha-zero color makes player_up_not_Image
            // invisible.
            player_up_not_Image.color = new Color(0, 0, 0, 0);
            player_up_btn.SetActive(false);
            player_up_max.SetActive(true);
            player_cost_icon.SetActive(false);
            player_cost_comma_1.SetActive(false);
            player_cost_comma_2.SetActive(false);

            // All nine cost digit slots, including the hundreds, tens and ones slots that the cost
            // branches never recolor, are set to color_0.
            player_cost_100000000_Image.color = color_0;
            player_cost_10000000_Image.color = color_0;
            player_cost_1000000_Image.color = color_0;
            player_cost_100000_Image.color = color_0;
            player_cost_10000_Image.color = color_0;
            player_cost_1000_Image.color = color_0;
            player_cost_100_Image.color = color_0;
            player_cost_10_Image.color = color_0;
            player_cost_1_Image.color = color_0;

        }


    }

}

/*
 * Turns the search duration stored in game_manager.search_full_time into an upgrade cost and a set
 * of digit images, then lays that cost out as up to nine digit images with commas and a cost icon.
 * The method first matches one of sixteen fixed duration values and writes search_up_cost plus the
 * level and duration digit sprites. A value of 300 instead shows the maxed-out state and leaves
 * early. The second half formats whatever search_up_cost then holds by its decimal length, so it
 * relies on the first half having run. All effects land on fields of this MonoBehaviour and the UI
 * objects they reference, so the screen reflects search_full_time only as of the last call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing; the chosen cost stays in search_up_cost for other
    /// code in the class to read after the call.
    /// </summary>
    public void search_up_set()
    {
        // The table steps search_full_time down by 60 from 1200 to 360, with 300 as the last step.
        // Any other value matches no branch, so search_up_cost and the level and duration sprites
        // keep what the previous call left, and the cost display below is rebuilt from that old
        // cost.
        if(game_manager.search_full_time == 300)
        {
            // This cost is only stored, never drawn, because the method returns before the cost
            // formatting that would otherwise take the nine-digit branch.
            search_up_cost = 999999999;
            // Level 16 is shown as two images: the tens image gets color_1_0863_0_1 and sprite 1,
            // and the ones image moves to x 35 and shows sprite 6 to make room.
            search_lv_10_Image.color = color_1_0863_0_1;
            search_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[6];
            search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
            // The duration 300 is drawn as the single digit 5 (300 / 60), so the tens image is
            // switched to color_0 with sprite 0.
            search_time_10_Image.color = color_0;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[5];
            search_up_not_Image.color = color_0;
            // The upgrade button is swapped for the max marker, and the cost icon and both commas
            // are turned off.
            search_up_btn.SetActive(false);
            search_up_max.SetActive(true);
            search_cost_icon.SetActive(false);
            search_cost_comma_1.SetActive(false);
            search_cost_comma_2.SetActive(false);
            // All nine cost digit images go to color_0 here because the formatting code that would
            // normally set them is skipped by the return.
            search_cost_100000000_Image.color = color_0;
            search_cost_10000000_Image.color = color_0;
            search_cost_1000000_Image.color = color_0;
            search_cost_100000_Image.color = color_0;
            search_cost_10000_Image.color = color_0;
            search_cost_1000_Image.color = color_0;
            search_cost_100_Image.color = color_0;
            search_cost_10_Image.color = color_0;
            search_cost_1_Image.color = color_0;
            return;
        }
        else if (game_manager.search_full_time == 1200) //1000
        {
            // Level 1 costs 1000. In every ordinary branch the duration digits equal
            // search_full_time divided by 60: 1200 gives tens sprite 2 and ones sprite 0, that is
            // 20.
            search_up_cost = 1000;
            // Levels 1 to 9 use one level digit, so the tens image gets color_0 and the ones image
            // sits at x 20. From 660 down, the tens image instead gets color_1_0863_0_1 with
            // sprite 1, and the ones image moves to x 35.
            search_lv_10_Image.color = color_0;
            search_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[1];
            search_time_10_Image.color = color_1_0863_0_1;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[2];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[0];
        }
        else if (game_manager.search_full_time == 1140) //2400
        {
            // 1140 / 60 = 19, so the duration shows tens sprite 1 and ones sprite 9, while the
            // level ones sprite advances to 2.
            search_up_cost = 2400;
            search_lv_10_Image.color = color_0;
            search_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[2];
            search_time_10_Image.color = color_1_0863_0_1;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[9];
        }
        else if (game_manager.search_full_time == 1080) //5000
        {
            // Each further step raises the level ones sprite by one and lowers the duration ones
            // sprite by one: 1080 gives level 3 and duration 18.
            search_up_cost = 5000;
            search_lv_10_Image.color = color_0;
            search_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[3];
            search_time_10_Image.color = color_1_0863_0_1;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[8];
        }
        else if (game_manager.search_full_time == 1020) //12000
        {
            search_up_cost = 12000;
            search_lv_10_Image.color = color_0;
            search_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[4];
            search_time_10_Image.color = color_1_0863_0_1;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[7];
        }
        else if (game_manager.search_full_time == 960) //30000
        {
            search_up_cost = 30000;
            search_lv_10_Image.color = color_0;
            search_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[5];
            search_time_10_Image.color = color_1_0863_0_1;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[6];
        }
        else if (game_manager.search_full_time == 900) //70000
        {
            search_up_cost = 70000;
            search_lv_10_Image.color = color_0;
            search_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[6];
            search_time_10_Image.color = color_1_0863_0_1;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[5];
        }
        else if (game_manager.search_full_time == 840) //150000
        {
            search_up_cost = 150000;
            search_lv_10_Image.color = color_0;
            search_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[7];
            search_time_10_Image.color = color_1_0863_0_1;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[4];
        }
        else if (game_manager.search_full_time == 780) //300000
        {
            search_up_cost = 300000;
            search_lv_10_Image.color = color_0;
            search_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[8];
            search_time_10_Image.color = color_1_0863_0_1;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[3];
        }
        else if (game_manager.search_full_time == 720) //700000
        {
            // 720 is the last single-digit level, 9, with duration 12 (720 / 60).
            search_up_cost = 700000;
            search_lv_10_Image.color = color_0;
            search_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[9];
            search_time_10_Image.color = color_1_0863_0_1;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[2];
        }
        else if (game_manager.search_full_time == 660) //1500000
        {
            // 660 is the first two-digit level: tens sprite 1 and ones sprite 0 read as 10, with
            // duration 11 and cost 1500000.
            search_up_cost = 1500000;
            search_lv_10_Image.color = color_1_0863_0_1;
            search_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[0];
            search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
            search_time_10_Image.color = color_1_0863_0_1;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[1];
        }
        else if (game_manager.search_full_time == 600) //3200000
        {
            search_up_cost = 3200000;
            search_lv_10_Image.color = color_1_0863_0_1;
            search_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[1];
            search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
            search_time_10_Image.color = color_1_0863_0_1;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[0];
        }
        else if (game_manager.search_full_time == 540) //7000000
        {
            // From 540 the duration drops below 10 (540 / 60 = 9), so the duration tens image is
            // switched to color_0 with sprite 0 and only the ones digit reads.
            search_up_cost = 7000000;
            search_lv_10_Image.color = color_1_0863_0_1;
            search_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[2];
            search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
            search_time_10_Image.color = color_0;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[9];
        }
        else if (game_manager.search_full_time == 480) //12000000
        {
            // 480 gives level 13, duration 8 and cost 12000000. The branches for 420 and 360
            // continue the same pattern.
            search_up_cost = 12000000;
            search_lv_10_Image.color = color_1_0863_0_1;
            search_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[3];
            search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
            search_time_10_Image.color = color_0;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[8];
        }
        else if (game_manager.search_full_time == 420) //20000000
        {
            search_up_cost = 20000000;
            search_lv_10_Image.color = color_1_0863_0_1;
            search_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[4];
            search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
            search_time_10_Image.color = color_0;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[7];
        }
        else if (game_manager.search_full_time == 360) //30000000
        {
            // 360 is the last purchasable step: level 15, duration 6 and the highest drawn cost,
            // 30000000. The next step, 300, is handled as the max case at the top.
            search_up_cost = 30000000;
            search_lv_10_Image.color = color_1_0863_0_1;
            search_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
            search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[5];
            search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
            search_time_10_Image.color = color_0;
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[6];
        }
        // The cost is split into decimal characters. Character i is read with Substring(i, 1),
        // parsed back to an int, and used as an index into a sprite_img array, so each of those
        // arrays needs entries for indices 0 through 9.
        string search_up_string = search_up_cost.ToString();
        // The leftmost character always goes to the highest visible place image. Because this
        // branch reads characters 0 to 2, it needs a three-digit cost: one under 100 would make
        // Substring throw. No cost in the table above reaches this branch.
        if (search_up_cost < 1000) //1.000 미만
        {
            // The icon moves left as the number widens: x 56 for three digits, 36 for four, 16 for
            // five, -16 for six, -36 for seven, -56 for eight and -76 for nine.
            search_cost_icon.transform.localPosition = new Vector3(56f, -154f, 0f);
            search_cost_comma_1.SetActive(false);
            search_cost_comma_2.SetActive(false);
            // Place images above the cost's length get color_1_0863_0_0 and the used ones get
            // color_1_0863_0_1. The 100, 10 and 1 images only receive new sprites in these
            // branches, and their colour is left as it was.
            search_cost_100000000_Image.color = color_1_0863_0_0;
            search_cost_10000000_Image.color = color_1_0863_0_0;
            search_cost_1000000_Image.color = color_1_0863_0_0;
            search_cost_100000_Image.color = color_1_0863_0_0;
            search_cost_10000_Image.color = color_1_0863_0_0;
            search_cost_1000_Image.color = color_1_0863_0_0;
            // For example, a cost of 500 reads "500", giving sprites 5, 0 and 0 to the 100, 10 and
            // 1 images.
            search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(search_up_string.Substring(0, 1))];
            search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(search_up_string.Substring(1, 1))];
            search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(search_up_string.Substring(2, 1))];
        }
        else if(search_up_cost >= 1000 && search_up_cost < 10000) //1000 이상 10.000미만
        {
            // Four digits turn on the first comma only. This branch serves the costs 1000, 2400
            // and 5000.
            search_cost_icon.transform.localPosition = new Vector3(36f, -154f, 0f);
            search_cost_comma_1.SetActive(true);
            search_cost_comma_2.SetActive(false);
            search_cost_100000000_Image.color = color_1_0863_0_0;
            search_cost_10000000_Image.color = color_1_0863_0_0;
            search_cost_1000000_Image.color = color_1_0863_0_0;
            search_cost_100000_Image.color = color_1_0863_0_0;
            search_cost_10000_Image.color = color_1_0863_0_0;
            search_cost_1000_Image.color = color_1_0863_0_1;
            // Traced with 2400: the string "2400" gives sprite 2 to the 1000 image, 4 to the 100
            // image, and 0 to both the 10 and 1 images, with the icon at x 36.
            search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(0, 1))];
            search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(search_up_string.Substring(1, 1))];
            search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(search_up_string.Substring(2, 1))];
            search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(search_up_string.Substring(3, 1))];
        }
        else if (search_up_cost >= 10000 && search_up_cost < 100000) //10.000 이상 100.000 미만
        {
            // Five digits keep one comma and serve 12000, 30000 and 70000. For 12000 the 10000
            // image gets sprite 1, the 1000 image 2, and the rest 0.
            search_cost_icon.transform.localPosition = new Vector3(16f, -154f, 0f);
            search_cost_comma_1.SetActive(true);
            search_cost_comma_2.SetActive(false);
            search_cost_100000000_Image.color = color_1_0863_0_0;
            search_cost_10000000_Image.color = color_1_0863_0_0;
            search_cost_1000000_Image.color = color_1_0863_0_0;
            search_cost_100000_Image.color = color_1_0863_0_0;
            search_cost_10000_Image.color = color_1_0863_0_1;
            // The 10000 place is now visible, so it gets its colour and the first character of the
            // string.
            search_cost_10000_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(search_up_string.Substring(0, 1))];
            search_cost_1000_Image.color = color_1_0863_0_1;
            search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(1, 1))];
            search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(search_up_string.Substring(2, 1))];
            search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(search_up_string.Substring(3, 1))];
            search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(search_up_string.Substring(4, 1))];
        }
        else if (search_up_cost >= 100000 && search_up_cost < 1000000) //100.000 이상 1.000.000 미만
        {
            // Six digits keep one comma and cover 150000, 300000 and 700000. For 300000 the 100000
            // image shows 3 and the five lower images show 0.
            search_cost_icon.transform.localPosition = new Vector3(-16f, -154f, 0f);
            search_cost_comma_1.SetActive(true);
            search_cost_comma_2.SetActive(false);
            search_cost_100000000_Image.color = color_1_0863_0_0;
            search_cost_10000000_Image.color = color_1_0863_0_0;
            search_cost_1000000_Image.color = color_1_0863_0_0;
            search_cost_100000_Image.color = color_1_0863_0_1;
            // The two highest places here take their sprites from the air_strike sprite scripts'
            // arrays, indexed by the parsed digit the same way as the others.
            search_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(0, 1))];
            search_cost_10000_Image.color = color_1_0863_0_1;
            search_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(1, 1))];
            search_cost_1000_Image.color = color_1_0863_0_1;
            search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(2, 1))];
            search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(search_up_string.Substring(3, 1))];
            search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(search_up_string.Substring(4, 1))];
            search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(search_up_string.Substring(5, 1))];
        }
        else if (search_up_cost >= 1000000 && search_up_cost < 10000000) //1.000.000 이상 10.000.000 미만
        {
            // Seven digits turn both commas on and cover 1500000, 3200000 and 7000000.
            search_cost_icon.transform.localPosition = new Vector3(-36f, -154f, 0f);
            search_cost_comma_1.SetActive(true);
            search_cost_comma_2.SetActive(true);
            search_cost_100000000_Image.color = color_1_0863_0_0;
            search_cost_10000000_Image.color = color_1_0863_0_0;
            search_cost_1000000_Image.color = color_1_0863_0_1;
            // Traced with 3200000: the 1000000 image gets sprite 3, the 100000 image 2, and the
            // remaining five images 0. Every place in this branch reads from an air_strike sprite
            // script's array.
            search_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(0, 1))];
            search_cost_100000_Image.color = color_1_0863_0_1;
            search_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(1, 1))];
            search_cost_10000_Image.color = color_1_0863_0_1;
            search_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(2, 1))];
            search_cost_1000_Image.color = color_1_0863_0_1;
            search_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(3, 1))];
            search_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(search_up_string.Substring(4, 1))];
            search_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(search_up_string.Substring(5, 1))];
            search_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(search_up_string.Substring(6, 1))];
        }
        else if (search_up_cost >= 10000000 && search_up_cost < 100000000) //10.000.000 이상 100.000.000 미만
        {
            // Eight digits keep both commas and cover 12000000, 20000000 and 30000000. For
            // 20000000 the 10000000 image shows 2 and the seven lower images show 0.
            search_cost_icon.transform.localPosition = new Vector3(-56f, -154f, 0f);
            search_cost_comma_1.SetActive(true);
            search_cost_comma_2.SetActive(true);
            search_cost_100000000_Image.color = color_1_0863_0_0;
            search_cost_10000000_Image.color = color_1_0863_0_1;
            // From this branch on, each place reads its own search_cost sprite script again.
            search_cost_10000000_Image.sprite = search_cost_10000000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(0, 1))];
            search_cost_1000000_Image.color = color_1_0863_0_1;
            search_cost_1000000_Image.sprite = search_cost_1000000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(1, 1))];
            search_cost_100000_Image.color = color_1_0863_0_1;
            search_cost_100000_Image.sprite = search_cost_100000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(2, 1))];
            search_cost_10000_Image.color = color_1_0863_0_1;
            search_cost_10000_Image.sprite = search_cost_10000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(3, 1))];
            search_cost_1000_Image.color = color_1_0863_0_1;
            search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(4, 1))];
            search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(search_up_string.Substring(5, 1))];
            search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(search_up_string.Substring(6, 1))];
            search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(search_up_string.Substring(7, 1))];
        }
        else if (search_up_cost >= 100000000 && search_up_cost < 1000000000) //100.000.000 이상 1.000.000.000 미만
        {
            // No cost in the table reaches nine digits, because 999999999 returns early. This
            // branch is only used if search_up_cost already held a nine-digit value and
            // search_full_time matched nothing. Costs of 1000000000 or more match no branch and
            // leave the cost display unchanged.
            search_cost_icon.transform.localPosition = new Vector3(-76f, -154f, 0f);
            search_cost_comma_1.SetActive(true);
            search_cost_comma_2.SetActive(true);
            // All nine places are visible here, so the 100000000 image gets color_1_0863_0_1 and
            // the first character.
            search_cost_100000000_Image.color = color_1_0863_0_1;
            search_cost_100000000_Image.sprite = search_cost_100000000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(0, 1))];
            search_cost_10000000_Image.color = color_1_0863_0_1;
            search_cost_10000000_Image.sprite = search_cost_10000000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(1, 1))];
            search_cost_1000000_Image.color = color_1_0863_0_1;
            search_cost_1000000_Image.sprite = search_cost_1000000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(2, 1))];
            search_cost_100000_Image.color = color_1_0863_0_1;
            search_cost_100000_Image.sprite = search_cost_100000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(3, 1))];
            search_cost_10000_Image.color = color_1_0863_0_1;
            search_cost_10000_Image.sprite = search_cost_10000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(4, 1))];
            search_cost_1000_Image.color = color_1_0863_0_1;
            search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(search_up_string.Substring(5, 1))];
            search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(search_up_string.Substring(6, 1))];
            search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(search_up_string.Substring(7, 1))];
            // Traced with 123456789: the nine images from the 100000000 place down to the 1 place
            // get sprites 1 through 9 in order.
            search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(search_up_string.Substring(8, 1))];
        }
    }
}

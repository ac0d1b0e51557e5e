/*
 * Shows a reward popup that draws the static amount comback_reward_cost as a row of digit images,
 * then adds that amount to game_manager.game_score when the popup is closed. Start picks
 * language-specific sprites for the button and caption using title_script.sysLanguage.
 * reward_pop_open turns the amount into its decimal string, picks a branch by digit count, hides
 * unused leading slots with a transparent tint, and sets commas, the cost icon offset and each
 * digit sprite. It then moves the box into view. reward_pop_close pays out the amount, moves the
 * box away and plays a sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class comback_reward : MonoBehaviour
{
    /// <summary>
    /// Static, so other code sets it before calling reward_pop_open; reward_pop_close reads it
    /// again when paying out, so a change between open and close alters the payout without changing
    /// the digits already drawn.
    /// </summary>
    public static int comback_reward_cost;

    public Image comback_btn_Image;
    /// <summary>
    /// Each Image here is paired with a sprite_script whose sprite_img array is indexed by a number
    /// chosen in code: a language index for the button and caption, and a digit value for the cost
    /// slots.
    /// </summary>
    public sprite_script comback_btn_sprite_script;

    public Image comback_text_Image;
    public sprite_script comback_text_sprite_script;

    /// <summary>
    /// The box is shown and hidden only by moving it: local origin means visible, y 1000 means
    /// parked out of view.
    /// </summary>
    public GameObject comback_box_obj;

    /// <summary>
    /// The cost icon sits next to the leftmost digit, so its x moves 15 units per digit: -50 for
    /// eight digits up to 40 for two.
    /// </summary>
    public GameObject cost_icon_obj;

    /// <summary>
    /// One slot per decimal place, from ones up to ten millions; each slot's sprite_img is indexed
    /// by the parsed digit, so it needs entries 0 through 9.
    /// </summary>
    public Image comback_cost_1_Image;
    public sprite_script comback_cost_1_sprite_script;
    public Image comback_cost_10_Image;
    public sprite_script comback_cost_10_sprite_script;
    public Image comback_cost_100_Image;
    public sprite_script comback_cost_100_sprite_script;
    public Image comback_cost_1000_Image;
    public sprite_script comback_cost_1000_sprite_script;
    public Image comback_cost_10000_Image;
    public sprite_script comback_cost_10000_sprite_script;
    public Image comback_cost_100000_Image;
    public sprite_script comback_cost_100000_sprite_script;
    public Image comback_cost_1000000_Image;
    public sprite_script comback_cost_1000000_sprite_script;
    public Image comback_cost_10000000_Image;
    public sprite_script comback_cost_10000000_sprite_script;

    /// <summary>
    /// comma_1 is shown for amounts of four or more digits and comma_2 for seven or more, matching
    /// thousands and millions separators.
    /// </summary>
    public GameObject comma_1;
    public GameObject comma_2;

    /// <summary>
    /// Both colors share the same RGB tint and differ only in alpha: alpha 0 hides a slot without
    /// disabling it, alpha 1 shows it.
    /// </summary>
    private Color color_1_0863_0_0;
    private Color color_1_0863_0_1;

    private string comback_reward_cost_string;

    // Start is called before the first frame update
    void Start()
    {
        color_1_0863_0_0 = new Color(1f, 0.863f, 0f, 0f);
        color_1_0863_0_1 = new Color(1f, 0.863f, 0f, 1f);
        // sysLanguage is used directly as an array index, so each language value needs a sprite at
        // that position in both sprite_img arrays.
        comback_btn_Image.sprite = comback_btn_sprite_script.sprite_img[title_script.sysLanguage];
        comback_text_Image.sprite = comback_text_sprite_script.sprite_img[title_script.sysLanguage];
    }

    public void reward_pop_open()
    {
        // The string supplies digits most significant first, so Substring(i, 1) in each branch
        // reads the i-th digit from the left; each branch knows the string length from its range.
        comback_reward_cost_string = comback_reward_cost.ToString();

        // Branches run from eight digits down to two; each one makes the top unused slots
        // transparent and fills the rest from the left of the string, so the number is
        // right-aligned on the ones slot.
        if (comback_reward_cost >= 10000000)
        {
            // Moves the icon to sit beside the leftmost visible digit; see the offsets listed on
            // cost_icon_obj.
            cost_icon_obj.transform.localPosition = new Vector3(-50f, 0, 0);
            comma_1.SetActive(true);
            comma_2.SetActive(true);
            // All eight slots are visible here; the lower branches switch off one more leading
            // slot each.
            comback_cost_10000000_Image.color = color_1_0863_0_1;
            comback_cost_1000000_Image.color = color_1_0863_0_1;
            comback_cost_100000_Image.color = color_1_0863_0_1;
            comback_cost_10000_Image.color = color_1_0863_0_1;
            comback_cost_1000_Image.color = color_1_0863_0_1;
            comback_cost_100_Image.color = color_1_0863_0_1;
            comback_cost_10_Image.color = color_1_0863_0_1;
            comback_cost_1_Image.color = color_1_0863_0_1;

            // Example: 12345678 gives "12345678", so the ten-millions slot gets sprite_img[1] and
            // the ones slot gets sprite_img[8]. This branch reads only the first eight characters
            // of the string.
            comback_cost_10000000_Image.sprite = comback_cost_10000000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(0, 1))];
            comback_cost_1000000_Image.sprite = comback_cost_1000000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(1, 1))];
            comback_cost_100000_Image.sprite = comback_cost_100000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(2, 1))];
            comback_cost_10000_Image.sprite = comback_cost_10000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(3, 1))];
            comback_cost_1000_Image.sprite = comback_cost_1000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(4, 1))];
            comback_cost_100_Image.sprite = comback_cost_100_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(5, 1))];
            comback_cost_10_Image.sprite = comback_cost_10_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(6, 1))];
            comback_cost_1_Image.sprite = comback_cost_1_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(7, 1))];
        }
        else if (comback_reward_cost < 10000000 && comback_reward_cost >= 1000000)
        {
            cost_icon_obj.transform.localPosition = new Vector3(-35f, 0, 0);
            comma_1.SetActive(true);
            comma_2.SetActive(true);
            comback_cost_10000000_Image.color = color_1_0863_0_0;
            comback_cost_1000000_Image.color = color_1_0863_0_1;
            comback_cost_100000_Image.color = color_1_0863_0_1;
            comback_cost_10000_Image.color = color_1_0863_0_1;
            comback_cost_1000_Image.color = color_1_0863_0_1;
            comback_cost_100_Image.color = color_1_0863_0_1;
            comback_cost_10_Image.color = color_1_0863_0_1;
            comback_cost_1_Image.color = color_1_0863_0_1;

            comback_cost_1000000_Image.sprite = comback_cost_1000000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(0, 1))];
            comback_cost_100000_Image.sprite = comback_cost_100000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(1, 1))];
            comback_cost_10000_Image.sprite = comback_cost_10000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(2, 1))];
            comback_cost_1000_Image.sprite = comback_cost_1000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(3, 1))];
            comback_cost_100_Image.sprite = comback_cost_100_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(4, 1))];
            comback_cost_10_Image.sprite = comback_cost_10_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(5, 1))];
            comback_cost_1_Image.sprite = comback_cost_1_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(6, 1))];
        }
        else if (comback_reward_cost < 1000000 && comback_reward_cost >= 100000)
        {
            cost_icon_obj.transform.localPosition = new Vector3(-20f, 0, 0);
            comma_1.SetActive(true);
            comma_2.SetActive(false);
            comback_cost_10000000_Image.color = color_1_0863_0_0;
            comback_cost_1000000_Image.color = color_1_0863_0_0;
            comback_cost_100000_Image.color = color_1_0863_0_1;
            comback_cost_10000_Image.color = color_1_0863_0_1;
            comback_cost_1000_Image.color = color_1_0863_0_1;
            comback_cost_100_Image.color = color_1_0863_0_1;
            comback_cost_10_Image.color = color_1_0863_0_1;
            comback_cost_1_Image.color = color_1_0863_0_1;

            comback_cost_100000_Image.sprite = comback_cost_100000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(0, 1))];
            comback_cost_10000_Image.sprite = comback_cost_10000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(1, 1))];
            comback_cost_1000_Image.sprite = comback_cost_1000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(2, 1))];
            comback_cost_100_Image.sprite = comback_cost_100_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(3, 1))];
            comback_cost_10_Image.sprite = comback_cost_10_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(4, 1))];
            comback_cost_1_Image.sprite = comback_cost_1_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(5, 1))];
        }
        else if (comback_reward_cost < 100000 && comback_reward_cost >= 10000)
        {
            comma_1.SetActive(true);
            comma_2.SetActive(false);
            cost_icon_obj.transform.localPosition = new Vector3(-5f, 0, 0);
            comback_cost_10000000_Image.color = color_1_0863_0_0;
            comback_cost_1000000_Image.color = color_1_0863_0_0;
            comback_cost_100000_Image.color = color_1_0863_0_0;
            comback_cost_10000_Image.color = color_1_0863_0_1;
            comback_cost_1000_Image.color = color_1_0863_0_1;
            comback_cost_100_Image.color = color_1_0863_0_1;
            comback_cost_10_Image.color = color_1_0863_0_1;
            comback_cost_1_Image.color = color_1_0863_0_1;

            // Example: 12345 gives "12345" with comma_1 shown, comma_2 hidden and the icon at x
            // -5. The top three slots are transparent, the ten-thousands slot gets sprite_img[1],
            // and so on down to the ones slot with sprite_img[5].
            comback_cost_10000_Image.sprite = comback_cost_10000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(0, 1))];
            comback_cost_1000_Image.sprite = comback_cost_1000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(1, 1))];
            comback_cost_100_Image.sprite = comback_cost_100_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(2, 1))];
            comback_cost_10_Image.sprite = comback_cost_10_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(3, 1))];
            comback_cost_1_Image.sprite = comback_cost_1_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(4, 1))];
        }
        else if (comback_reward_cost < 10000 && comback_reward_cost >= 1000)
        {
            comma_1.SetActive(true);
            comma_2.SetActive(false);
            cost_icon_obj.transform.localPosition = new Vector3(10f, 0, 0);
            comback_cost_10000000_Image.color = color_1_0863_0_0;
            comback_cost_1000000_Image.color = color_1_0863_0_0;
            comback_cost_100000_Image.color = color_1_0863_0_0;
            comback_cost_10000_Image.color = color_1_0863_0_0;
            comback_cost_1000_Image.color = color_1_0863_0_1;
            comback_cost_100_Image.color = color_1_0863_0_1;
            comback_cost_10_Image.color = color_1_0863_0_1;
            comback_cost_1_Image.color = color_1_0863_0_1;

            comback_cost_1000_Image.sprite = comback_cost_1000_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(0, 1))];
            comback_cost_100_Image.sprite = comback_cost_100_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(1, 1))];
            comback_cost_10_Image.sprite = comback_cost_10_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(2, 1))];
            comback_cost_1_Image.sprite = comback_cost_1_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(3, 1))];
        }
        else if (comback_reward_cost < 1000 && comback_reward_cost >= 100)
        {
            comma_1.SetActive(false);
            comma_2.SetActive(false);
            cost_icon_obj.transform.localPosition = new Vector3(25f, 0, 0);
            comback_cost_10000000_Image.color = color_1_0863_0_0;
            comback_cost_1000000_Image.color = color_1_0863_0_0;
            comback_cost_100000_Image.color = color_1_0863_0_0;
            comback_cost_10000_Image.color = color_1_0863_0_0;
            comback_cost_1000_Image.color = color_1_0863_0_0;
            comback_cost_100_Image.color = color_1_0863_0_1;
            comback_cost_10_Image.color = color_1_0863_0_1;
            comback_cost_1_Image.color = color_1_0863_0_1;

            comback_cost_100_Image.sprite = comback_cost_100_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(0, 1))];
            comback_cost_10_Image.sprite = comback_cost_10_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(1, 1))];
            comback_cost_1_Image.sprite = comback_cost_1_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(2, 1))];
        }
        else if (comback_reward_cost < 100 && comback_reward_cost >= 10)
        {
            comma_1.SetActive(false);
            comma_2.SetActive(false);
            cost_icon_obj.transform.localPosition = new Vector3(40f, 0, 0);
            comback_cost_10000000_Image.color = color_1_0863_0_0;
            comback_cost_1000000_Image.color = color_1_0863_0_0;
            comback_cost_100000_Image.color = color_1_0863_0_0;
            comback_cost_10000_Image.color = color_1_0863_0_0;
            comback_cost_1000_Image.color = color_1_0863_0_0;
            comback_cost_100_Image.color = color_1_0863_0_0;
            comback_cost_10_Image.color = color_1_0863_0_1;
            comback_cost_1_Image.color = color_1_0863_0_1;

            comback_cost_10_Image.sprite = comback_cost_10_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(0, 1))];
            comback_cost_1_Image.sprite = comback_cost_1_sprite_script.sprite_img[int.Parse(comback_reward_cost_string.Substring(1, 1))];
        }

        // Runs after any branch, or none, so the popup is always shown once its contents are set.
        comback_box_obj.transform.localPosition = new Vector3(0, 0, 0);
    }

    public void reward_pop_close()
    {
        // Each call adds whatever comback_reward_cost holds at that moment; the value is not
        // cleared here.
        game_manager.game_score += comback_reward_cost;

        // Hides the popup by moving it to the parked position used as its closed state.
        comback_box_obj.transform.localPosition = new Vector3(0, 1000, 0);

        // Reached through the static singleton, so sound_script.sound_singleton must already be
        // assigned when the popup closes.
        sound_script.sound_singleton.player_shot_critical_play();
    }
}

/*
 * Runs a recurring gift box and two timed boost items during play. The start_gift coroutine drops
 * a box every so often and picks its contents. A bullet that hits the box once it has fallen below
 * y 0 grants one of four things: DNA added to game_manager.game_score, upgrade kits, one more
 * attack or speed boost item, or a permanent stat item that is granted after a rewarded ad
 * finishes. gift_bool blocks new boxes until the current gift is settled, and the box collider's
 * enabled state marks whether a box is live. Using a boost item raises game_manager.gift_damage or
 * shortens the reload fields for 21 seconds, while FixedUpdate animates the fire icon. Counts and
 * stat items are kept in static game_manager fields and written to PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

/// <summary>
/// Start reads most of the Inspector references below right away, so each public field needs to be
/// assigned in the scene.
/// </summary>
public class gift_script : MonoBehaviour
{
    /// <summary>
    /// Index of the next attack fire frame. FixedUpdate advances it only while att_2_act_bool is
    /// true, and nothing resets it when a boost ends, so the next boost picks the cycle up where it
    /// stopped.
    /// </summary>
    int att_fire_ani_count;
    /// <summary>
    /// Speed counterpart of att_fire_ani_count, stepped through spd_fire_sprite_script frames under
    /// the same rules.
    /// </summary>
    int spd_fire_ani_count;

    /// <summary>
    /// Extra seconds, 0 to 14, that start_gift adds to its fixed 15 s wait on each pass of its
    /// loop.
    /// </summary>
    int ran_time;

    /// <summary>
    /// True from the moment a box is armed until its reward is settled. start_gift spawns nothing
    /// while it is true. Start, att_box_click, spd_box_click, gift_pop_close and the ends of
    /// gift_dna_start and gift_upgrade_kit_start set it back to false.
    /// </summary>
    bool gift_bool;
    /// <summary>
    /// Kind of the current gift. 1 is the ad-gated stat item, 2 is attack boost, 3 is speed boost,
    /// 4 is upgrade kits, and every other value (0, 5, 6) is DNA. gift_set_item may rewrite it to 0
    /// or 4 when it falls back.
    /// </summary>
    int gift_num;

    /// <summary>
    /// Moved relative to its current position by camera_shake, whose steps add up to no net offset.
    /// </summary>
    public GameObject camera_obj;

    /// <summary>
    /// Acts as the live-box flag. While it is enabled, FixedUpdate pulls the box down and bullets
    /// can trigger OnTriggerEnter2D. start_gift enables it and the bullet hit disables it.
    /// </summary>
    public BoxCollider2D gift_BoxCollider2D;

    /// <summary>
    /// Label images for the two boost timers. They are hidden with color_0 in Start, and
    /// att_time_start or spd_time_start gives them their language sprite.
    /// </summary>
    public Image att_2_text_Image;
    public sprite_script att_2_text_sprite_script;
    public Image spd_2_text_Image;
    public sprite_script spd_2_text_sprite_script;

    /// <summary>
    /// Two-digit display of how many attack and speed boost items are held. The _1_obj transforms
    /// are shifted right when a tens digit is shown.
    /// </summary>
    public Image att_2_count_num_10_Image;
    public Image att_2_count_num_1_Image;
    public GameObject att_2_count_num_1_obj;
    public sprite_script att_2_count_num_10_sprite_script;
    public sprite_script att_2_count_num_1_sprite_script;
    public Image spd_2_count_num_10_Image;
    public Image spd_2_count_num_1_Image;
    public GameObject spd_2_count_num_1_obj;
    public sprite_script spd_2_count_num_10_sprite_script;
    public sprite_script spd_2_count_num_1_sprite_script;

    /// <summary>
    /// Countdown digits for the running boosts. The ones digit's object sits at x 15 while the tens
    /// digit shows and at x 0 after that.
    /// </summary>
    public Image att_2_time_num_10_Image;
    public Image att_2_time_num_1_Image;
    public GameObject att_2_time_1_obj;
    public sprite_script att_2_time_num_10_sprite_script;
    public sprite_script att_2_time_num_1_sprite_script;
    public Image spd_2_time_num_10_Image;
    public Image spd_2_time_num_1_Image;
    public GameObject spd_2_time_1_obj;
    public sprite_script spd_2_time_num_10_sprite_script;
    public sprite_script spd_2_time_num_1_sprite_script;

    /// <summary>
    /// Active only while the matching boost timer coroutine is running.
    /// </summary>
    public GameObject spd_2_btn_hide_obj;
    public GameObject att_2_btn_hide_obj;

    /// <summary>
    /// True while a boost timer runs. FixedUpdate animates the fire image only when the flag is
    /// set.
    /// </summary>
    bool att_2_act_bool;
    bool spd_2_act_bool;

    /// <summary>
    /// Animated flame images. They are opaque white while a boost runs and color_0 otherwise.
    /// </summary>
    public Image att_fire_Image;
    public sprite_script att_fire_sprite_script;
    public Image spd_fire_Image;
    public sprite_script spd_fire_sprite_script;

    /// <summary>
    /// The falling box. Start and box_hide_start park it at local y 500, and it rests there until
    /// the collider is enabled.
    /// </summary>
    public GameObject gift_box_obj;
    public SpriteRenderer gift_box_SpriteRenderer;
    public sprite_script gift_box_sprite_script;

    /// <summary>
    /// Cached WaitForSeconds objects, reused by every coroutine so that each step does not allocate
    /// a new one.
    /// </summary>
    WaitForSeconds waitsec_1;
    WaitForSeconds waitsec_001;
    WaitForSeconds waitsec_003;

    /// <summary>
    /// Shadow under the box. Its alpha eases up to 1 while the box falls and is faded back to 0 by
    /// box_hide_start.
    /// </summary>
    public SpriteRenderer shadow_SpriteRenderer;

    /// <summary>
    /// Banner shown when a boost box is opened. gift_set_damage or gift_set_speed picks its sprite,
    /// and gift_text_hide runs its fade.
    /// </summary>
    public SpriteRenderer gift_text_SpriteRenderer;
    public sprite_script gift_text_sprite_script;

    /// <summary>
    /// Not referenced by any code in this class.
    /// </summary>
    public GameObject gift_text_obj;

    /// <summary>
    /// Parent of the DNA reward digits. gift_dna_start moves it sideways so numbers of different
    /// lengths stay in place on screen.
    /// </summary>
    public GameObject gift_dna_obj;

    /// <summary>
    /// One renderer per decimal place of the DNA reward. Each has its own sprite sheet, indexed by
    /// the digit value 0 to 9.
    /// </summary>
    public SpriteRenderer gift_dna_num_1_SpriteRenderer;
    public sprite_script gift_dna_num_1_sprite_script;

    public SpriteRenderer gift_dna_num_10_SpriteRenderer;
    public sprite_script gift_dna_num_10_sprite_script;

    public SpriteRenderer gift_dna_num_100_SpriteRenderer;
    public sprite_script gift_dna_num_100_sprite_script;

    public SpriteRenderer gift_dna_num_1000_SpriteRenderer;
    public sprite_script gift_dna_num_1000_sprite_script;

    public SpriteRenderer gift_dna_num_10000_SpriteRenderer;
    public sprite_script gift_dna_num_10000_sprite_script;

    public SpriteRenderer gift_dna_num_100000_SpriteRenderer;
    public sprite_script gift_dna_num_100000_sprite_script;

    public SpriteRenderer gift_dna_num_1000000_SpriteRenderer;
    public sprite_script gift_dna_num_1000000_sprite_script;

    /// <summary>
    /// Thousands separators. The first shows for rewards of four or more digits, the second only
    /// for seven or more.
    /// </summary>
    public SpriteRenderer dna_gift_comma_1_SpriteRenderer;
    public SpriteRenderer dna_gift_comma_2_SpriteRenderer;

    /// <summary>
    /// The same gold tint (1, 0.8, 0). color_1 is fully opaque and color_0 fully transparent, so
    /// switching between them shows or hides an element without deactivating it.
    /// </summary>
    Color color_1;
    Color color_0;

    /// <summary>
    /// Popup for the ad-gated stat item. gift_set_item fills it in before the box falls, and
    /// OnTriggerEnter2D makes it visible.
    /// </summary>
    public GameObject gift_item_obj;

    /// <summary>
    /// Text 1 shows while the offer is open and text 2 after the item is granted. gift_set_item and
    /// gift_item_get swap their alphas.
    /// </summary>
    public Image gift_text_1_Image;
    public Image gift_text_2_Image;

    /// <summary>
    /// Pictures of the offered item: the set icon, the character face, the name and the stat
    /// change, all chosen in gift_set_item.
    /// </summary>
    public Image gift_item_set_Image;
    public sprite_script gift_item_set_sprite_script;
    public Image gift_item_face_Image;
    public sprite_script gift_item_face_sprite_script;
    public Image gift_item_name_Image;
    public sprite_script gift_item_name_sprite_script;
    public Image gift_item_state_Image;
    public sprite_script gift_item_state_sprite_script;

    /// <summary>
    /// View and no are shown while the offer is open, and ok after gift_item_get grants the item.
    /// </summary>
    public GameObject view_btn_obj;
    public GameObject no_btn_obj;
    public GameObject ok_btn_obj;

    /// <summary>
    /// Count groups that att_2_count_ani and spd_2_count_ani scale to pop when a boost box adds an
    /// item.
    /// </summary>
    public GameObject att_2_count_obj;
    public GameObject spd_2_count_obj;

    /// <summary>
    /// Offsets added to name and state sprite indices to pick the language block. Start sets them
    /// once.
    /// </summary>
    int language_int_search_item_name;
    int language_int_search_item_state;

    /// <summary>
    /// Item chosen by gift_set_item and applied by gift_item_get. The tens digit is the friend
    /// number, 0 for the player, and the ones digit is the stat: 1 damage, 2 speed, 3 critical
    /// chance. For example, 42 is friend 4's speed.
    /// </summary>
    int gift_item_code;

    /// <summary>
    /// Rolls made in gift_set_item: the owner (0 to 11) and the stat (0 to 5). Only stat rolls 1, 2
    /// and 3 can give an item.
    /// </summary>
    int gift_item_friend;
    int gift_item_num;

    /// <summary>
    /// Decimal text of a two-digit count, split into tens and ones sprites.
    /// </summary>
    string att_2_item_count_string;
    string spd_2_item_count_string;

    /// <summary>
    /// Upgrade kit reward readout, shown by gift_upgrade_kit_start.
    /// </summary>
    public GameObject gift_upgrade_kit_obj;

    public SpriteRenderer gift_upgrade_kit_num_1_SpriteRenderer;
    public sprite_script gift_upgrade_kit_num_1_sprite_script;

    public SpriteRenderer gift_upgrade_kit_num_10_SpriteRenderer;
    public sprite_script gift_upgrade_kit_num_10_sprite_script;

    /// <summary>
    /// Told to re-check its upgrade item icon after gift_upgrade_kit_start changes
    /// game_manager.upgrade_kit.
    /// </summary>
    public inven_script_v2 inven_ui_inven_script_v2;


    /// <summary>
    /// Hides every reward display, parks the box off-screen and starts the spawn loop. Each hidden
    /// element is later revealed by the coroutine that needs it.
    /// </summary>
    void Start()
    {
        // With sysLanguage 1, item names and states come from a second block that starts 27 and 9
        // entries into their sheets. The other text sheets add sysLanguage directly, so
        // sysLanguage is expected to be 0 or 1.
        if (title_script.sysLanguage == 1)
        {
            language_int_search_item_name = 27;
            language_int_search_item_state = 9;
        }
        else
        {
            language_int_search_item_name = 0;
            language_int_search_item_state = 0;
        }

        // The popup stays hidden until a bullet opens a box whose gift_num is 1.
        gift_item_obj.SetActive(false);

        color_0 = new Color(1f, 0.8f, 0f, 0f);
        color_1 = new Color(1f, 0.8f, 0f, 1f);

        // Keeps FixedUpdate from dropping the box and stops bullets from opening it until
        // start_gift arms the first gift.
        gift_BoxCollider2D.enabled = false;

        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 0f);

        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0f);

        gift_dna_obj.SetActive(false);

        gift_upgrade_kit_obj.SetActive(false);

        // Parks the box at y 500, the height FixedUpdate pulls it down from once the collider is
        // enabled.
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, 500f, gift_box_obj.transform.localPosition.z);

        // Step lengths for the coroutines: 1 s for countdown ticks, 0.01 s for shake steps and
        // 0.03 s for fade and pop frames.
        waitsec_1 = new WaitForSeconds(1f);
        waitsec_001 = new WaitForSeconds(0.01f);
        waitsec_003 = new WaitForSeconds(0.03f);

        // Clears the pending-gift flag so the first pass of start_gift can spawn a box.
        gift_bool = false;
        gift_num = 1;
        // Started by name, so a renamed coroutine would fail only at run time.
        StartCoroutine("start_gift");
        // The count readout is drawn after a 0.1 s delay rather than here, so it reads
        // game_manager's counts a moment after this object starts.
        StartCoroutine("set_att_spd_item");

        // Boost visuals start hidden, since no boost timer is running yet.
        att_2_btn_hide_obj.SetActive(false);
        spd_2_btn_hide_obj.SetActive(false);

        att_2_text_Image.color = color_0;
        spd_2_text_Image.color = color_0;
        att_2_time_num_1_Image.color = color_0;
        att_2_time_num_10_Image.color = color_0;
        spd_2_time_num_1_Image.color = color_0;
        spd_2_time_num_10_Image.color = color_0;
        att_fire_Image.color = color_0;
        spd_fire_Image.color = color_0;
    }

    /// <summary>
    /// Runs once per physics step. It steps any running boost's fire animation and pulls a live box
    /// toward its resting height.
    /// </summary>
    void FixedUpdate()
    {
        if (att_2_act_bool == true)
        {
            // When the index runs off the end of the frame array, that step only wraps it to 0 and
            // sets no sprite. An 8-frame flame therefore repeats every 9 physics steps.
            if (att_fire_ani_count >= att_fire_sprite_script.sprite_img.Length)
            {
                att_fire_ani_count = 0;
            }
            else
            {
                att_fire_Image.sprite = att_fire_sprite_script.sprite_img[att_fire_ani_count];
                att_fire_ani_count += 1;
            }
        }
        if (spd_2_act_bool == true)
        {
            if (spd_fire_ani_count >= spd_fire_sprite_script.sprite_img.Length)
            {
                spd_fire_ani_count = 0;
            }
            else
            {
                spd_fire_Image.sprite = spd_fire_sprite_script.sprite_img[spd_fire_ani_count];
                spd_fire_ani_count += 1;
            }
        }

        // The enabled collider means a box is live and should fall.
        if (gift_BoxCollider2D.enabled == true)
        {
            // Eases y toward -80 by a share of the remaining distance on each step. With
            // smoothDeltaTime 0.02, the factor is 0.1, so the first step from 500 lands at 442. z
            // is forced to 60 while the box falls.
            gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, Mathf.Lerp(gift_box_obj.transform.localPosition.y, -80f, Time.smoothDeltaTime * 5f), 60f);
            // The shadow alpha eases toward 1 the same way, at factor 4 instead of 5, so it fades
            // in slightly more slowly than the box drops.
            shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, Mathf.Lerp(shadow_SpriteRenderer.color.a, 1f, Time.smoothDeltaTime * 4f));
        }
    }

    /// <summary>
    /// Draws both item counts once after a 0.1 s delay.
    /// </summary>
    IEnumerator set_att_spd_item()
    {
        yield return new WaitForSeconds(0.1f);
        set_att_2_item();
        set_spd_2_item();
    }

    /// <summary>
    /// Draws the attack item count as one or two digit sprites and saves it under ITEM_ATT_2_COUNT.
    /// It is called after every change to the count.
    /// </summary>
    void set_att_2_item()
    {
        // Below 10 the tens digit is hidden and the ones digit moves to x 0. Values above 99 are
        // not expected, because att_box_click caps the count at 99.
        if (game_manager.item_att_2_count < 10)
        {
            att_2_count_num_10_Image.color = color_0;
            att_2_count_num_1_obj.transform.localPosition = new Vector3(0f, att_2_count_num_1_obj.transform.localPosition.y, att_2_count_num_1_obj.transform.localPosition.y);
            att_2_count_num_1_Image.sprite = att_2_count_num_1_sprite_script.sprite_img[game_manager.item_att_2_count];
        }
        else
        {
            // For 10 to 99 the decimal text has exactly two characters. For example, 37 gives
            // "37", so the tens sprite is index 3 and the ones sprite index 7.
            att_2_item_count_string = game_manager.item_att_2_count.ToString();
            att_2_count_num_10_Image.color = color_1;
            // Moves the ones digit to x 15 to make room for the visible tens digit.
            att_2_count_num_1_obj.transform.localPosition = new Vector3(15f, att_2_count_num_1_obj.transform.localPosition.y, att_2_count_num_1_obj.transform.localPosition.y);
            att_2_count_num_10_Image.sprite = att_2_count_num_10_sprite_script.sprite_img[int.Parse(att_2_item_count_string.Substring(0, 1))];
            att_2_count_num_1_Image.sprite = att_2_count_num_1_sprite_script.sprite_img[int.Parse(att_2_item_count_string.Substring(1, 1))];
        }

        // Saves the count whenever it is redrawn, so using or gaining an item is stored at once.
        PlayerPrefs.SetInt("ITEM_ATT_2_COUNT", game_manager.item_att_2_count);
    }

    /// <summary>
    /// Speed counterpart of set_att_2_item, with the same layout and a save under ITEM_SPD_2_COUNT.
    /// </summary>
    void set_spd_2_item()
    {
        if (game_manager.item_spd_2_count < 10)
        {
            spd_2_count_num_10_Image.color = color_0;
            spd_2_count_num_1_obj.transform.localPosition = new Vector3(0f, spd_2_count_num_1_obj.transform.localPosition.y, spd_2_count_num_1_obj.transform.localPosition.y);
            spd_2_count_num_1_Image.sprite = spd_2_count_num_1_sprite_script.sprite_img[game_manager.item_spd_2_count];
        }
        else
        {
            spd_2_item_count_string = game_manager.item_spd_2_count.ToString();
            spd_2_count_num_10_Image.color = color_1;
            spd_2_count_num_1_obj.transform.localPosition = new Vector3(15f, spd_2_count_num_1_obj.transform.localPosition.y, spd_2_count_num_1_obj.transform.localPosition.y);
            spd_2_count_num_10_Image.sprite = spd_2_count_num_10_sprite_script.sprite_img[int.Parse(spd_2_item_count_string.Substring(0, 1))];
            spd_2_count_num_1_Image.sprite = spd_2_count_num_1_sprite_script.sprite_img[int.Parse(spd_2_item_count_string.Substring(1, 1))];
        }

        PlayerPrefs.SetInt("ITEM_SPD_2_COUNT", game_manager.item_spd_2_count);
    }

    /// <summary>
    /// Endless spawn loop. Each pass waits 15 to 29 s. If no gift is pending and the tutorial flag
    /// is 1, it waits 15 s more, chooses a gift, waits 1 s and arms the box.
    /// </summary>
    IEnumerator start_gift()
    {
        while (true)
        {
            // Random.Range with integer bounds excludes the upper bound, so the roll is 0 to 14.
            // The roll is made before the waits that use it.
            ran_time = Random.Range(0, 15);
            yield return new WaitForSeconds(15f);
            yield return new WaitForSeconds(ran_time);

            // Nothing spawns while a gift is pending or before tutorial_bool is 1. The loop keeps
            // waiting and checking again.
            if (gift_bool == false && game_manager.tutorial_bool == 1)
            {
                // From a roll of 7 to a falling box: 15 + 7 s before the check, then these 15 s
                // and the 1 s below, 38 s in all.
                yield return new WaitForSeconds(15f);

                // Draws 0 to 6. Values 0, 5 and 6 all reach the final else, so DNA is the most
                // likely kind before any fallbacks.
                gift_num = Random.Range(0, 7);
                if (gift_num == 1)
                {
                    // May rewrite gift_num to 0 or 4 when no item or ad is available, so the
                    // sprite and reward chosen below can change from the item path.
                    gift_set_item();
                }
                else if (gift_num == 2)
                {
                    gift_set_damage();
                }
                else if (gift_num == 3)
                {
                    gift_set_speed();
                }
                else if (gift_num == 4)
                {
                    gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[4]; // upgrade kit gift
                }
                else
                {
                    gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0]; // dna gift
                }

                // Gives the box sprite a second before the box becomes live.
                yield return new WaitForSeconds(1f);

                // Sets gift_bool before enabling the collider, so the next check in the loop is
                // already blocked when the box starts to fall.
                gift_bool = true;
                gift_BoxCollider2D.enabled = true;
            }
        }
    }

    /// <summary>
    /// Bound to the attack boost button. It spends one item only during play and when one is held,
    /// then starts the 21 s boost timer and a camera shake.
    /// </summary>
    public void att_item_use()
    {
        if (game_manager.item_att_2_count > 0 && game_manager.game_state == "PLAY")
        {
            // Decrements before redrawing, so set_att_2_item shows and saves the new count.
            game_manager.item_att_2_count += -1;
            set_att_2_item();
            sound_script.sound_singleton.friend_3_shot_play();
            // Each use starts its own timer coroutine. The hide object shown by the timer marks
            // the boost as running.
            StartCoroutine("att_time_start");
            StartCoroutine("camera_shake");
        }
    }
    /// <summary>
    /// Speed counterpart of att_item_use. It spends one speed item and starts spd_time_start.
    /// </summary>
    public void spd_item_use()
    {
        if (game_manager.item_spd_2_count > 0 && game_manager.game_state == "PLAY")
        {
            game_manager.item_spd_2_count += -1;
            set_spd_2_item();
            sound_script.sound_singleton.friend_3_shot_play();
            StartCoroutine("spd_time_start");
            StartCoroutine("camera_shake");
        }
    }

    /// <summary>
    /// Reward for an attack boost box: one more attack item, capped at 99 so the two-digit display
    /// always fits. It pops the count and fades in the banner.
    /// </summary>
    void att_box_click()
    {
        // At 99 or more the count is pinned to 99, so a box opened at the cap gives nothing extra.
        if (game_manager.item_att_2_count >= 99)
        {
            game_manager.item_att_2_count = 99;
        }
        else
        {
            game_manager.item_att_2_count += 1;
        }
        set_att_2_item();
        // The pop animation and the banner fade run as separate coroutines, alongside
        // box_hide_start from OnTriggerEnter2D.
        StartCoroutine("att_2_count_ani");
        StartCoroutine("gift_text_hide");

        // Frees the spawner at once. start_gift still waits 16 s after its next passing check
        // before arming another box, well past the roughly 0.6 s hide animation.
        gift_bool = false;
    }

    /// <summary>
    /// Speed counterpart of att_box_click, with the same cap of 99.
    /// </summary>
    void spd_box_click()
    {
        if (game_manager.item_spd_2_count >= 99)
        {
            game_manager.item_spd_2_count = 99;
        }
        else
        {
            game_manager.item_spd_2_count += 1;
        }
        set_spd_2_item();
        StartCoroutine("spd_2_count_ani");
        StartCoroutine("gift_text_hide");

        gift_bool = false;
    }

    /// <summary>
    /// Opens the live box when a bullet touches it and hands out the reward that matches gift_num.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {
        // Matches the GameObject name exactly, so only objects named "bullet" open the box.
        if (col.gameObject.name == "bullet")
        {
            // The box falls from 500 toward -80. Hits before it passes y 0 are ignored, so the box
            // can only be opened in the lower part of its fall.
            if (gift_box_obj.transform.localPosition.y < 0f)
            {
                // Disabled before box_hide_start runs, so FixedUpdate stops pulling the box down
                // while the hide animation lifts it. This also means the box cannot be opened
                // twice.
                gift_BoxCollider2D.enabled = false;
                StartCoroutine("camera_shake");
                StartCoroutine("box_hide_start");
                // Dispatch follows the gift_num values set by start_gift and gift_set_item. Any
                // value not listed, including 0 from a fallback, gives DNA.
                if (gift_num == 1)
                {
                    // Only shows the popup. The reward waits for the ad, and gift_bool stays true
                    // until gift_pop_close.
                    gift_item_obj.SetActive(true);
                }
                else if (gift_num == 2)
                {
                    att_box_click();
                }
                else if (gift_num == 3)
                {
                    spd_box_click();
                }
                else if (gift_num == 4)
                {
                    StartCoroutine("gift_upgrade_kit_start");
                }
                else
                {
                    StartCoroutine("gift_dna_start");
                }
            }
        }
    }

    /// <summary>
    /// Chooses the offered stat item when start_gift rolls 1. An item is offered only if the
    /// rewarded ad is ready, the owner is unlocked and that stat is still at its untouched value
    /// (damage 1, speed 0, critical chance 0). Every other outcome falls back to DNA, except owner
    /// rolls 10 and 11, which give upgrade kits.
    /// </summary>
    void gift_set_item()
    {
        // Without a ready ad the item could never be claimed, so the box becomes DNA.
        if (Advertisement.IsReady("rewardedVideo") == false)
        {
            gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
            gift_num = 0;
        }
        else
        {
            // Sets the popup to its offer state now, while it is still hidden, so it is ready when
            // the box opens.
            gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[1];
            gift_num = 1;

            gift_text_1_Image.color = new Color(1f, 1f, 1f, 1f);
            gift_text_2_Image.color = new Color(1f, 1f, 1f, 0f);

            view_btn_obj.SetActive(true);
            no_btn_obj.SetActive(true);
            ok_btn_obj.SetActive(false);

            // Owner roll 0 is the player, 1 to 9 are friends and 10 to 11 give upgrade kits. Each
            // owner has a 1 in 12 chance.
            gift_item_friend = Random.Range(0, 12);
            // Only 1, 2 and 3 map to a stat, so half of the stat rolls (0, 4, 5) fall back to DNA.
            gift_item_num = Random.Range(0, 6);

            // The player needs no unlock check. Damage at exactly 1f means the damage item was
            // never taken, and gift_item_get sets it to 1.1, so each item can be granted only
            // once.
            if (gift_item_friend == 0)
            {
                // Name indices add language_int_search_item_name, and state indices add
                // language_int_search_item_state, so one index plan serves both language blocks.
                if (gift_item_num == 1 && game_manager.item_player_damage == 1f)
                {
                    gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[0];
                    gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[0];
                    gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[0 + language_int_search_item_name];
                    gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[0 + language_int_search_item_state];
                    gift_item_code = 1;
                }
                else if (gift_item_num == 2 && game_manager.item_player_speed == 0f)
                {
                    gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[0];
                    gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[1];
                    gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[1 + language_int_search_item_name];
                    gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[5 + language_int_search_item_state];
                    gift_item_code = 2;
                }
                else if (gift_item_num == 3 && game_manager.item_player_cri_chance == 0)
                {
                    gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[0];
                    gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[2];
                    gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[2 + language_int_search_item_name];
                    gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[6 + language_int_search_item_state];
                    gift_item_code = 3;
                }
                else
                {
                    // The rolled stat is already upgraded or not a stat roll, so the box gives DNA
                    // instead.
                    gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                    gift_num = 0;
                }
            }
            // Friends 1 to 9 follow the player's pattern, with a further gate that
            // game_manager.friend_N equals 1. Each owner uses three consecutive set and name
            // sprites.
            if (gift_item_friend == 1)
            {
                // A friend not at 1 cannot receive items, so the gift falls back to DNA.
                if (game_manager.friend_1 == 1)
                {
                    if (gift_item_num == 1 && game_manager.item_friend_1_damage == 1f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[1];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[3];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[3 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[1 + language_int_search_item_state];
                        gift_item_code = 11;
                    }
                    else if (gift_item_num == 2 && game_manager.item_friend_1_speed == 0f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[1];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[4];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[4 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[4 + language_int_search_item_state];
                        gift_item_code = 12;
                    }
                    else if (gift_item_num == 3 && game_manager.item_friend_1_cri_chance == 0)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[1];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[5];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[5 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[6 + language_int_search_item_state];
                        gift_item_code = 13;
                    }
                    else
                    {
                        gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                        gift_num = 0;
                    }
                }
                else
                {
                    // The friend is not unlocked, so the gift falls back to DNA.
                    gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                    gift_num = 0;
                }
            }
            if (gift_item_friend == 2)
            {
                if (game_manager.friend_2 == 1)
                {
                    if (gift_item_num == 1 && game_manager.item_friend_2_damage == 1f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[2];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[6];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[6 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[1 + language_int_search_item_state];
                        gift_item_code = 21;
                    }
                    else if (gift_item_num == 2 && game_manager.item_friend_2_speed == 0f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[2];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[7];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[7 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[3 + language_int_search_item_state];
                        gift_item_code = 22;
                    }
                    else if (gift_item_num == 3 && game_manager.item_friend_2_cri_chance == 0)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[2];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[8];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[8 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[7 + language_int_search_item_state];
                        gift_item_code = 23;
                    }
                    else
                    {
                        gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                        gift_num = 0;
                    }
                }
                else
                {
                    gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                    gift_num = 0;
                }
            }
            if (gift_item_friend == 3)
            {
                if (game_manager.friend_3 == 1)
                {
                    if (gift_item_num == 1 && game_manager.item_friend_3_damage == 1f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[3];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[9];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[9 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[2 + language_int_search_item_state];
                        gift_item_code = 31;
                    }
                    else if (gift_item_num == 2 && game_manager.item_friend_3_speed == 0f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[3];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[10];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[10 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[3 + language_int_search_item_state];
                        gift_item_code = 32;
                    }
                    else if (gift_item_num == 3 && game_manager.item_friend_3_cri_chance == 0)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[3];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[11];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[11 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[6 + language_int_search_item_state];
                        gift_item_code = 33;
                    }
                    else
                    {
                        gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                        gift_num = 0;
                    }
                }
                else
                {
                    gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                    gift_num = 0;
                }
            }
            if (gift_item_friend == 4)
            {
                if (game_manager.friend_4 == 1)
                {
                    if (gift_item_num == 1 && game_manager.item_friend_4_damage == 1f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[4];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[12];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[12 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[0 + language_int_search_item_state];
                        gift_item_code = 41;
                    }
                    else if (gift_item_num == 2 && game_manager.item_friend_4_speed == 0f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[4];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[13];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[13 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[4 + language_int_search_item_state];
                        gift_item_code = 42;
                    }
                    else if (gift_item_num == 3 && game_manager.item_friend_4_cri_chance == 0)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[4];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[14];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[14 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[7 + language_int_search_item_state];
                        gift_item_code = 43;
                    }
                    else
                    {
                        gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                        gift_num = 0;
                    }
                }
                else
                {
                    gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                    gift_num = 0;
                }
            }
            if (gift_item_friend == 5)
            {
                if (game_manager.friend_5 == 1)
                {
                    if (gift_item_num == 1 && game_manager.item_friend_5_damage == 1f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[5];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[15];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[15 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[0 + language_int_search_item_state];
                        gift_item_code = 51;
                    }
                    else if (gift_item_num == 2 && game_manager.item_friend_5_speed == 0f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[5];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[16];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[16 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[3 + language_int_search_item_state];
                        gift_item_code = 52;
                    }
                    else if (gift_item_num == 3 && game_manager.item_friend_5_cri_chance == 0)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[5];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[17];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[17 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[8 + language_int_search_item_state];
                        gift_item_code = 53;
                    }
                    else
                    {
                        gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                        gift_num = 0;
                    }
                }
                else
                {
                    gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                    gift_num = 0;
                }
            }
            if (gift_item_friend == 6)
            {
                if (game_manager.friend_6 == 1)
                {
                    if (gift_item_num == 1 && game_manager.item_friend_6_damage == 1f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[6];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[18];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[18 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[1 + language_int_search_item_state];
                        gift_item_code = 61;
                    }
                    else if (gift_item_num == 2 && game_manager.item_friend_6_speed == 0f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[6];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[19];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[19 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[4 + language_int_search_item_state];
                        gift_item_code = 62;
                    }
                    else if (gift_item_num == 3 && game_manager.item_friend_6_cri_chance == 0)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[6];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[20];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[20 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[6 + language_int_search_item_state];
                        gift_item_code = 63;
                    }
                    else
                    {
                        gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                        gift_num = 0;
                    }
                }
                else
                {
                    gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                    gift_num = 0;
                }
            }
            // Owner roll 7 has no item branch and always gives DNA.
            if (gift_item_friend == 7)
            {
                gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                gift_num = 0;
            }
            // Because friend 7 has no items, friend 8 uses face index 7 and set and name indices
            // 21 to 23.
            if (gift_item_friend == 8)
            {
                if (game_manager.friend_8 == 1)
                {
                    if (gift_item_num == 1 && game_manager.item_friend_8_damage == 1f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[7];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[21];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[21 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[1 + language_int_search_item_state];
                        gift_item_code = 81;
                    }
                    else if (gift_item_num == 2 && game_manager.item_friend_8_speed == 0f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[7];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[22];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[22 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[4 + language_int_search_item_state];
                        gift_item_code = 82;
                    }
                    else if (gift_item_num == 3 && game_manager.item_friend_8_cri_chance == 0)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[7];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[23];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[23 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[6 + language_int_search_item_state];
                        gift_item_code = 83;
                    }
                    else
                    {
                        gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                        gift_num = 0;
                    }
                }
                else
                {
                    gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                    gift_num = 0;
                }
            }
            if (gift_item_friend == 9)
            {
                if (game_manager.friend_9 == 1)
                {
                    if (gift_item_num == 1 && game_manager.item_friend_9_damage == 1f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[8];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[24];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[24 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[1 + language_int_search_item_state];
                        gift_item_code = 91;
                    }
                    else if (gift_item_num == 2 && game_manager.item_friend_9_speed == 0f)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[8];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[25];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[25 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[3 + language_int_search_item_state];
                        gift_item_code = 92;
                    }
                    else if (gift_item_num == 3 && game_manager.item_friend_9_cri_chance == 0)
                    {
                        gift_item_face_Image.sprite = gift_item_face_sprite_script.sprite_img[8];
                        gift_item_set_Image.sprite = gift_item_set_sprite_script.sprite_img[26];
                        gift_item_name_Image.sprite = gift_item_name_sprite_script.sprite_img[26 + language_int_search_item_name];
                        gift_item_state_Image.sprite = gift_item_state_sprite_script.sprite_img[7 + language_int_search_item_state];
                        gift_item_code = 93;
                    }
                    else
                    {
                        gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                        gift_num = 0;
                    }
                }
                else
                {
                    gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[0];
                    gift_num = 0;
                }
            }
            // Rolls 10 and 11 turn the item gift into upgrade kits and set the matching box
            // sprite.
            if (gift_item_friend >= 10)
            {
                gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[4];
                gift_num = 4;
            }
        }
    }

    /// <summary>
    /// Bound to the popup's close button. Item gifts keep gift_bool true while the popup is open,
    /// so no new box spawns until it is closed.
    /// </summary>
    public void gift_pop_close()
    {
        gift_item_obj.SetActive(false);
        gift_bool = false;
    }

    /// <summary>
    /// Grants the item in gift_item_code after a finished ad. It switches the popup to its granted
    /// state, sets the stat in game_manager and saves it to PlayerPrefs. Codes without a branch
    /// change only the popup.
    /// </summary>
    public void gift_item_get()
    {
        gift_text_1_Image.color = new Color(1f, 1f, 1f, 0f);
        gift_text_2_Image.color = new Color(1f, 1f, 1f, 1f);

        view_btn_obj.SetActive(false);
        no_btn_obj.SetActive(false);
        ok_btn_obj.SetActive(true);

        // The values written here differ from the untouched values that gift_set_item checks,
        // which stops the same item from being offered again.
        if (gift_item_code == 1)
        {
            game_manager.item_player_damage = 1.1f;
            PlayerPrefs.SetFloat("ITEM_PLAYER_DAMAGE", game_manager.item_player_damage);
        }
        else if (gift_item_code == 2)
        {
            game_manager.item_player_speed = 0.2f;
            PlayerPrefs.SetFloat("ITEM_PLAYER_SPEED", game_manager.item_player_speed);
        }
        else if (gift_item_code == 3)
        {
            game_manager.item_player_cri_chance = 2;
            PlayerPrefs.SetInt("ITEM_PLAYER_CRI_CHANCE", game_manager.item_player_cri_chance);
        }
        else if (gift_item_code == 11)
        {
            game_manager.item_friend_1_damage = 1.15f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_1_DAMAGE", game_manager.item_friend_1_damage);
        }
        else if (gift_item_code == 12)
        {
            game_manager.item_friend_1_speed = 0.15f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_1_SPEED", game_manager.item_friend_1_speed);
        }
        else if (gift_item_code == 13)
        {
            game_manager.item_friend_1_cri_chance = 2;
            PlayerPrefs.SetInt("ITEM_FRIEND_1_CRI_CHANCE", game_manager.item_friend_1_cri_chance);
        }
        else if (gift_item_code == 21)
        {
            game_manager.item_friend_2_damage = 1.15f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_2_DAMAGE", game_manager.item_friend_2_damage);
        }
        else if (gift_item_code == 22)
        {
            game_manager.item_friend_2_speed = 0.1f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_2_SPEED", game_manager.item_friend_2_speed);
        }
        else if (gift_item_code == 23)
        {
            game_manager.item_friend_2_cri_chance = 3;
            PlayerPrefs.SetInt("ITEM_FRIEND_2_CRI_CHANCE", game_manager.item_friend_2_cri_chance);
        }
        else if (gift_item_code == 31)
        {
            game_manager.item_friend_3_damage = 1.2f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_3_DAMAGE", game_manager.item_friend_3_damage);
        }
        else if (gift_item_code == 32)
        {
            game_manager.item_friend_3_speed = 0.1f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_3_SPEED", game_manager.item_friend_3_speed);
        }
        else if (gift_item_code == 33)
        {
            game_manager.item_friend_3_cri_chance = 2;
            PlayerPrefs.SetInt("ITEM_FRIEND_3_CRI_CHANCE", game_manager.item_friend_3_cri_chance);
        }
        else if (gift_item_code == 41)
        {
            game_manager.item_friend_4_damage = 1.1f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_4_DAMAGE", game_manager.item_friend_4_damage);
        }
        else if (gift_item_code == 42)
        {
            game_manager.item_friend_4_speed = 0.15f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_4_SPEED", game_manager.item_friend_4_speed);
        }
        else if (gift_item_code == 43)
        {
            game_manager.item_friend_4_cri_chance = 3;
            PlayerPrefs.SetInt("ITEM_FRIEND_4_CRI_CHANCE", game_manager.item_friend_4_cri_chance);
        }
        else if (gift_item_code == 51)
        {
            game_manager.item_friend_5_damage = 1.1f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_5_DAMAGE", game_manager.item_friend_5_damage);
        }
        else if (gift_item_code == 52)
        {
            game_manager.item_friend_5_speed = 0.1f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_5_SPEED", game_manager.item_friend_5_speed);
        }
        else if (gift_item_code == 53)
        {
            game_manager.item_friend_5_cri_chance = 4;
            PlayerPrefs.SetInt("ITEM_FRIEND_5_CRI_CHANCE", game_manager.item_friend_5_cri_chance);
        }
        else if (gift_item_code == 61)
        {
            game_manager.item_friend_6_damage = 1.15f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_6_DAMAGE", game_manager.item_friend_6_damage);
        }
        else if (gift_item_code == 62)
        {
            game_manager.item_friend_6_speed = 0.15f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_6_SPEED", game_manager.item_friend_6_speed);
        }
        else if (gift_item_code == 63)
        {
            game_manager.item_friend_6_cri_chance = 2;
            PlayerPrefs.SetInt("ITEM_FRIEND_6_CRI_CHANCE", game_manager.item_friend_6_cri_chance);
        }
        else if (gift_item_code == 81)
        {
            game_manager.item_friend_8_damage = 1.15f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_8_DAMAGE", game_manager.item_friend_8_damage);
        }
        else if (gift_item_code == 82)
        {
            game_manager.item_friend_8_speed = 0.15f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_8_SPEED", game_manager.item_friend_8_speed);
        }
        else if (gift_item_code == 83)
        {
            game_manager.item_friend_8_cri_chance = 2;
            PlayerPrefs.SetInt("ITEM_FRIEND_8_CRI_CHANCE", game_manager.item_friend_8_cri_chance);
        }
        else if (gift_item_code == 91)
        {
            game_manager.item_friend_9_damage = 1.15f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_9_DAMAGE", game_manager.item_friend_9_damage);
        }
        else if (gift_item_code == 92)
        {
            game_manager.item_friend_9_speed = 0.1f;
            PlayerPrefs.SetFloat("ITEM_FRIEND_9_SPEED", game_manager.item_friend_9_speed);
        }
        else if (gift_item_code == 93)
        {
            game_manager.item_friend_9_cri_chance = 3;
            PlayerPrefs.SetInt("ITEM_FRIEND_9_CRI_CHANCE", game_manager.item_friend_9_cri_chance);
        }
    }

    /// <summary>
    /// Bound to the view button. It re-checks that the ad is ready at press time, and does nothing
    /// otherwise.
    /// </summary>
    public void ShowRewardedAd()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // Unity Ads calls HandleShowResult with the outcome when the video ends.
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    /// <summary>
    /// Grants the item only when the video was watched to the end. Skipped or failed videos just
    /// log, and the popup keeps its view and no buttons.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            // The only outcome that grants the item.
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                gift_item_get();
                break;
            // Skipping grants nothing.
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    /// <summary>
    /// Prepares an attack boost box. The banner index is 0 plus sysLanguage, because the banner
    /// sheet holds one entry per language for each boost.
    /// </summary>
    void gift_set_damage()
    {
        gift_num = 2;
        gift_text_SpriteRenderer.sprite = gift_text_sprite_script.sprite_img[0 + title_script.sysLanguage];
        gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[2];
    }

    /// <summary>
    /// Prepares a speed boost box, using banner entries 2 and 3.
    /// </summary>
    void gift_set_speed()
    {
        gift_num = 3;
        gift_text_SpriteRenderer.sprite = gift_text_sprite_script.sprite_img[2 + title_script.sysLanguage];
        gift_box_SpriteRenderer.sprite = gift_box_sprite_script.sprite_img[3];
    }

    /// <summary>
    /// Runs the attack boost for 21 s. It raises game_manager.gift_damage to 2, shows and animates
    /// the flame, and counts the display down from 20 to 0 once per second, then puts everything
    /// back.
    /// </summary>
    IEnumerator att_time_start()
    {
        // Held at 2 for the whole countdown and returned to 1 at its end.
        game_manager.gift_damage = 2;

        att_fire_Image.color = new Color(1f, 1f, 1f, 1f);

        // Shown for as long as this coroutine runs.
        att_2_btn_hide_obj.SetActive(true);

        att_2_act_bool = true;
        att_2_text_Image.color = color_1;
        att_2_text_Image.sprite = att_2_text_sprite_script.sprite_img[0 + title_script.sysLanguage];
        att_2_time_num_10_Image.color = color_1;
        att_2_time_num_1_Image.color = color_1;
        // The countdown starts with two digits, so the ones digit moves to x 15 beside the tens
        // digit.
        att_2_time_1_obj.transform.localPosition = new Vector3(15f, att_2_time_1_obj.transform.localPosition.y, att_2_time_1_obj.transform.localPosition.z);
        // Digit sheets are indexed by digit value, so tens sprite 2 and ones sprite 0 show 20.
        att_2_time_num_10_Image.sprite = att_2_time_num_10_sprite_script.sprite_img[2];
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[0];
        // Ticks 20, 19, 18 and on to 10, each held 1 s, which is eleven ticks before the tens
        // digit is dropped.
        yield return waitsec_1;
        att_2_time_num_10_Image.sprite = att_2_time_num_10_sprite_script.sprite_img[1];
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[9];
        yield return waitsec_1;
        att_2_time_num_10_Image.sprite = att_2_time_num_10_sprite_script.sprite_img[1];
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[8];
        yield return waitsec_1;
        att_2_time_num_10_Image.sprite = att_2_time_num_10_sprite_script.sprite_img[1];
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[7];
        yield return waitsec_1;
        att_2_time_num_10_Image.sprite = att_2_time_num_10_sprite_script.sprite_img[1];
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[6];
        yield return waitsec_1;
        att_2_time_num_10_Image.sprite = att_2_time_num_10_sprite_script.sprite_img[1];
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[5];
        yield return waitsec_1;
        att_2_time_num_10_Image.sprite = att_2_time_num_10_sprite_script.sprite_img[1];
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[4];
        yield return waitsec_1;
        att_2_time_num_10_Image.sprite = att_2_time_num_10_sprite_script.sprite_img[1];
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[3];
        yield return waitsec_1;
        att_2_time_num_10_Image.sprite = att_2_time_num_10_sprite_script.sprite_img[1];
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[2];
        yield return waitsec_1;
        att_2_time_num_10_Image.sprite = att_2_time_num_10_sprite_script.sprite_img[1];
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[1];
        yield return waitsec_1;
        att_2_time_num_10_Image.sprite = att_2_time_num_10_sprite_script.sprite_img[1];
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[0];
        yield return waitsec_1;

        // From 9 down the tens digit is hidden and the ones digit moves back to x 0. Ten more
        // one-second ticks make 21 s in total.
        att_2_time_num_10_Image.color = color_0;
        att_2_time_1_obj.transform.localPosition = new Vector3(0f, att_2_time_1_obj.transform.localPosition.y, att_2_time_1_obj.transform.localPosition.z);
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[9];
        yield return waitsec_1;
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[8];
        yield return waitsec_1;
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[7];
        yield return waitsec_1;
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[6];
        yield return waitsec_1;
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[5];
        yield return waitsec_1;
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[4];
        yield return waitsec_1;
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[3];
        yield return waitsec_1;
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[2];
        yield return waitsec_1;
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[1];
        yield return waitsec_1;
        att_2_time_num_1_Image.sprite = att_2_time_num_1_sprite_script.sprite_img[0];
        yield return waitsec_1;

        // Turns off the flame animation and hides the boost visuals. The tens digit is already
        // hidden.
        att_2_act_bool = false;
        att_2_btn_hide_obj.SetActive(false);
        att_2_text_Image.color = color_0;
        att_fire_Image.color = color_0;
        att_2_time_num_1_Image.color = color_0;

        // Ends the damage boost by setting gift_damage back to 1.
        game_manager.gift_damage = 1;
    }

    /// <summary>
    /// Runs the speed boost with the same 21 s countdown as att_time_start. It sets each reload
    /// value to half of what it restores at the end, except friend_7_reload, which is 0.8 in both.
    /// </summary>
    IEnumerator spd_time_start()
    {
        // For example, player_reload goes from 2.5 to 1.25.
        game_manager.player_reload = 1.25f;
        game_manager.friend_1_reload = 1.5f;
        game_manager.friend_2_reload = 3f;
        game_manager.friend_3_reload = 4f;
        game_manager.friend_4_reload = 3f;
        game_manager.friend_5_reload = 2.5f;
        game_manager.friend_6_reload = 2.25f;
        game_manager.friend_7_reload = 0.8f;
        game_manager.friend_8_reload = 2.5f;
        game_manager.friend_9_reload = 2f;

        spd_fire_Image.color = new Color(1f, 1f, 1f, 1f);

        spd_2_btn_hide_obj.SetActive(true);

        spd_2_act_bool = true;
        spd_2_text_Image.color = color_1;
        // The label uses text entries 2 and 3 for the two languages, after the attack entries 0
        // and 1.
        spd_2_text_Image.sprite = spd_2_text_sprite_script.sprite_img[2 + title_script.sysLanguage];
        spd_2_time_num_10_Image.color = color_1;
        spd_2_time_num_1_Image.color = color_1;
        spd_2_time_1_obj.transform.localPosition = new Vector3(15f, spd_2_time_1_obj.transform.localPosition.y, spd_2_time_1_obj.transform.localPosition.z);
        spd_2_time_num_10_Image.sprite = spd_2_time_num_10_sprite_script.sprite_img[2];
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[0];
        yield return waitsec_1;
        spd_2_time_num_10_Image.sprite = spd_2_time_num_10_sprite_script.sprite_img[1];
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[9];
        yield return waitsec_1;
        spd_2_time_num_10_Image.sprite = spd_2_time_num_10_sprite_script.sprite_img[1];
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[8];
        yield return waitsec_1;
        spd_2_time_num_10_Image.sprite = spd_2_time_num_10_sprite_script.sprite_img[1];
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[7];
        yield return waitsec_1;
        spd_2_time_num_10_Image.sprite = spd_2_time_num_10_sprite_script.sprite_img[1];
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[6];
        yield return waitsec_1;
        spd_2_time_num_10_Image.sprite = spd_2_time_num_10_sprite_script.sprite_img[1];
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[5];
        yield return waitsec_1;
        spd_2_time_num_10_Image.sprite = spd_2_time_num_10_sprite_script.sprite_img[1];
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[4];
        yield return waitsec_1;
        spd_2_time_num_10_Image.sprite = spd_2_time_num_10_sprite_script.sprite_img[1];
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[3];
        yield return waitsec_1;
        spd_2_time_num_10_Image.sprite = spd_2_time_num_10_sprite_script.sprite_img[1];
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[2];
        yield return waitsec_1;
        spd_2_time_num_10_Image.sprite = spd_2_time_num_10_sprite_script.sprite_img[1];
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[1];
        yield return waitsec_1;
        spd_2_time_num_10_Image.sprite = spd_2_time_num_10_sprite_script.sprite_img[1];
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[0];
        yield return waitsec_1;

        spd_2_time_num_10_Image.color = color_0;
        spd_2_time_1_obj.transform.localPosition = new Vector3(0f, spd_2_time_1_obj.transform.localPosition.y, spd_2_time_1_obj.transform.localPosition.z);
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[9];
        yield return waitsec_1;
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[8];
        yield return waitsec_1;
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[7];
        yield return waitsec_1;
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[6];
        yield return waitsec_1;
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[5];
        yield return waitsec_1;
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[4];
        yield return waitsec_1;
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[3];
        yield return waitsec_1;
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[2];
        yield return waitsec_1;
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[1];
        yield return waitsec_1;
        spd_2_time_num_1_Image.sprite = spd_2_time_num_1_sprite_script.sprite_img[0];
        yield return waitsec_1;

        spd_2_act_bool = false;
        spd_2_btn_hide_obj.SetActive(false);
        spd_2_text_Image.color = color_0;
        spd_fire_Image.color = color_0;
        spd_2_time_num_1_Image.color = color_0;

        // The end values are written as constants, not saved from before the boost, so any other
        // change made to these fields during the boost is replaced here.
        game_manager.player_reload = 2.5f;
        game_manager.friend_1_reload = 3f;
        game_manager.friend_2_reload = 6f;
        game_manager.friend_3_reload = 8f;
        game_manager.friend_4_reload = 6f;
        game_manager.friend_5_reload = 5f;
        game_manager.friend_6_reload = 4.5f;
        game_manager.friend_7_reload = 0.8f;
        game_manager.friend_8_reload = 5f;
        game_manager.friend_9_reload = 4f;
    }

    /// <summary>
    /// Hide animation after a box is opened. Over 20 steps of 0.03 s it lifts the box by 10, 9, and
    /// on down to 1 units (55 in all), swells the scale from 70 to 75 and shrinks it to 69, and
    /// fades the box and shadow. It then parks the box at y 500 for the next drop.
    /// </summary>
    IEnumerator box_hide_start()
    {
        // z is forced to -190 while the box rises. The next drop's FixedUpdate sets z back to 60.
        gift_box_obj.transform.localScale = new Vector3(70f, 70f, 1f);
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, gift_box_obj.transform.localPosition.y + 10f, -190f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(70f, 70f, 1f);
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, gift_box_obj.transform.localPosition.y + 9f, -190f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(70f, 70f, 1f);
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, gift_box_obj.transform.localPosition.y + 8f, -190f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(71f, 71f, 1f);
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, gift_box_obj.transform.localPosition.y + 7f, -190f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(72f, 72f, 1f);
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, gift_box_obj.transform.localPosition.y + 6f, -190f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(73f, 73f, 1f);
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, gift_box_obj.transform.localPosition.y + 5f, -190f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(74f, 74f, 1f);
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, gift_box_obj.transform.localPosition.y + 4f, -190f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(75f, 75f, 1f);
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, gift_box_obj.transform.localPosition.y + 3f, -190f);
        yield return waitsec_003;
        // The box fade starts here, and the shadow follows a step later. Both reach alpha 0 on the
        // last step.
        gift_box_obj.transform.localScale = new Vector3(74.5f, 74.5f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.95f);
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, gift_box_obj.transform.localPosition.y + 2f, -190f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(74f, 74f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.9f);
        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.9f);
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, gift_box_obj.transform.localPosition.y + 1f, -190f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(73.5f, 73.5f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.85f);
        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.85f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(73f, 73f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.8f);
        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.8f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(72.5f, 72.5f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.7f);
        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.7f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(72f, 72f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.6f);
        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.6f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(71.5f, 71.5f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.5f);
        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.5f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(71f, 71f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.4f);
        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.4f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(70.5f, 70.5f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.3f);
        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.3f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(70f, 70f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.2f);
        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.2f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(69.5f, 69.5f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.1f);
        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0.1f);
        yield return waitsec_003;
        gift_box_obj.transform.localScale = new Vector3(69f, 69f, 1f);
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 0f);
        shadow_SpriteRenderer.color = new Color(1f, 1f, 1f, 0f);
        // Moves the box back to the parked height before restoring its alpha.
        gift_box_obj.transform.localPosition = new Vector3(gift_box_obj.transform.localPosition.x, 500f, gift_box_obj.transform.localPosition.z);
        // Restored to opaque while parked out of view, so the next drop is visible. The shadow
        // stays at 0 until the next fall eases it in.
        gift_box_SpriteRenderer.color = new Color(1f, 1f, 1f, 1f);
    }

    /// <summary>
    /// Shows the boost banner fully for 21 steps of 0.03 s (about 0.63 s), then fades it out in ten
    /// 0.1 alpha steps.
    /// </summary>
    IEnumerator gift_text_hide()
    {
        // Uses the gold tint at full alpha. The banner sprite was set earlier by gift_set_damage
        // or gift_set_speed.
        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 1f);
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        yield return waitsec_003;
        // The fade keeps the (1, 0.8, 0) colour, so only the alpha changes.
        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 0.9f);
        yield return waitsec_003;
        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 0.8f);
        yield return waitsec_003;
        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 0.7f);
        yield return waitsec_003;
        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 0.6f);
        yield return waitsec_003;
        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 0.5f);
        yield return waitsec_003;
        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 0.4f);
        yield return waitsec_003;
        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 0.3f);
        yield return waitsec_003;
        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 0.2f);
        yield return waitsec_003;
        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 0.1f);
        yield return waitsec_003;
        gift_text_SpriteRenderer.color = new Color(1f, 0.8f, 0f, 0f);
        yield return waitsec_003;
    }

    /// <summary>
    /// Shakes the camera in 12 steps of 0.01 s. The offsets (-15, +12, -12, +15, -5, +5, -7, +10,
    /// -10, +7, -5, +5) add up to zero, so the camera ends where it started, even when two shakes
    /// overlap.
    /// </summary>
    IEnumerator camera_shake()
    {
        // Moves diagonally, equal in x and y, relative to the current position, and leaves z
        // unchanged.
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 15f, camera_obj.transform.position.y - 15f, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 12f, camera_obj.transform.position.y + 12f, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 12f, camera_obj.transform.position.y - 12f, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 15f, camera_obj.transform.position.y + 15f, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 5f, camera_obj.transform.position.y - 5f, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 5f, camera_obj.transform.position.y + 5f, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 7f, camera_obj.transform.position.y - 7f, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 10f, camera_obj.transform.position.y + 10f, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 10f, camera_obj.transform.position.y - 10f, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 7f, camera_obj.transform.position.y + 7f, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 5f, camera_obj.transform.position.y - 5f, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 5f, camera_obj.transform.position.y + 5f, camera_obj.transform.position.z);
        yield return waitsec_001;
    }

    /// <summary>
    /// Awards DNA and shows the amount. It adds the amount to game_score, shows as many digit
    /// places as the number has, holds for 17 steps and fades over 10, then frees the spawner.
    /// </summary>
    IEnumerator gift_dna_start()
    {
        // Sum of the player level and the nine friend levels, times boss_count. For example,
        // levels summing to 12 with boss_count 2 give 24.
        int dna_gift = (game_manager.player_level + game_manager.friend_1_level + game_manager.friend_2_level + game_manager.friend_3_level + game_manager.friend_4_level + game_manager.friend_5_level + game_manager.friend_6_level + game_manager.friend_7_level + game_manager.friend_8_level + game_manager.friend_9_level) * game_manager.boss_count;
        // Random.Range(10, 50) gives 10 to 49, which is then multiplied by reward_box_get_2. For
        // example, a roll of 25 with reward_box_get_2 equal to 1 gives 25, so the example above
        // yields 24 × 25 = 600.
        int dna_gift_ran = Random.Range(10, 50) * game_manager.reward_box_get_2;
        dna_gift *= dna_gift_ran;

        // The score is added before anything is drawn, so the reward counts even though the
        // readout only fades afterwards.
        game_manager.game_score += dna_gift;

        // Decimal text of the reward. The digit-count bands below index its characters from the
        // left, so the first character fills the highest visible place.
        string dna_gift_string = dna_gift.ToString();

        gift_dna_obj.SetActive(true);

        // Each band shows exactly as many places as the number has and hides the rest with
        // color_0. For example, 600 lands in the three-digit band with sprites 6, 0, 0.
        if (dna_gift < 100)
        {
            gift_dna_num_1_SpriteRenderer.color = color_1;
            gift_dna_num_10_SpriteRenderer.color = color_1;
            gift_dna_num_100_SpriteRenderer.color = color_0;
            gift_dna_num_1000_SpriteRenderer.color = color_0;
            gift_dna_num_10000_SpriteRenderer.color = color_0;
            gift_dna_num_100000_SpriteRenderer.color = color_0;
            gift_dna_num_1000000_SpriteRenderer.color = color_0;
            // Each band sets its own x for the group (-150 for two digits up to -82 for seven), so
            // the visible digits stay in place on screen.
            gift_dna_obj.transform.localPosition = new Vector3(-150f, gift_dna_obj.transform.localPosition.y, gift_dna_obj.transform.localPosition.z);
            gift_dna_num_10_SpriteRenderer.sprite = gift_dna_num_10_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(0, 1))];
            gift_dna_num_1_SpriteRenderer.sprite = gift_dna_num_1_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(1, 1))];
            dna_gift_comma_1_SpriteRenderer.color = color_0;
            dna_gift_comma_2_SpriteRenderer.color = color_0;
        }
        else if (dna_gift >= 100 && dna_gift < 1000)
        {
            gift_dna_num_1_SpriteRenderer.color = color_1;
            gift_dna_num_10_SpriteRenderer.color = color_1;
            gift_dna_num_100_SpriteRenderer.color = color_1;
            gift_dna_num_1000_SpriteRenderer.color = color_0;
            gift_dna_num_10000_SpriteRenderer.color = color_0;
            gift_dna_num_100000_SpriteRenderer.color = color_0;
            gift_dna_num_1000000_SpriteRenderer.color = color_0;
            gift_dna_obj.transform.localPosition = new Vector3(-140f, gift_dna_obj.transform.localPosition.y, gift_dna_obj.transform.localPosition.z);
            gift_dna_num_100_SpriteRenderer.sprite = gift_dna_num_100_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(0, 1))];
            gift_dna_num_10_SpriteRenderer.sprite = gift_dna_num_10_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(1, 1))];
            gift_dna_num_1_SpriteRenderer.sprite = gift_dna_num_1_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(2, 1))];
            dna_gift_comma_1_SpriteRenderer.color = color_0;
            dna_gift_comma_2_SpriteRenderer.color = color_0;
        }
        else if (dna_gift >= 1000 && dna_gift < 10000)
        {
            gift_dna_num_1_SpriteRenderer.color = color_1;
            gift_dna_num_10_SpriteRenderer.color = color_1;
            gift_dna_num_100_SpriteRenderer.color = color_1;
            gift_dna_num_1000_SpriteRenderer.color = color_1;
            gift_dna_num_10000_SpriteRenderer.color = color_0;
            gift_dna_num_100000_SpriteRenderer.color = color_0;
            gift_dna_num_1000000_SpriteRenderer.color = color_0;
            gift_dna_obj.transform.localPosition = new Vector3(-120f, gift_dna_obj.transform.localPosition.y, gift_dna_obj.transform.localPosition.z);
            gift_dna_num_1000_SpriteRenderer.sprite = gift_dna_num_1000_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(0, 1))];
            gift_dna_num_100_SpriteRenderer.sprite = gift_dna_num_100_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(1, 1))];
            gift_dna_num_10_SpriteRenderer.sprite = gift_dna_num_10_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(2, 1))];
            gift_dna_num_1_SpriteRenderer.sprite = gift_dna_num_1_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(3, 1))];
            // From four digits up the first comma is shown. For example, 200 × 98 = 19600 falls in
            // the five-digit band at x -105 with one comma.
            dna_gift_comma_1_SpriteRenderer.color = color_1;
            dna_gift_comma_2_SpriteRenderer.color = color_0;
        }
        else if (dna_gift >= 10000 && dna_gift < 100000)
        {
            gift_dna_num_1_SpriteRenderer.color = color_1;
            gift_dna_num_10_SpriteRenderer.color = color_1;
            gift_dna_num_100_SpriteRenderer.color = color_1;
            gift_dna_num_1000_SpriteRenderer.color = color_1;
            gift_dna_num_10000_SpriteRenderer.color = color_1;
            gift_dna_num_100000_SpriteRenderer.color = color_0;
            gift_dna_num_1000000_SpriteRenderer.color = color_0;
            gift_dna_obj.transform.localPosition = new Vector3(-105f, gift_dna_obj.transform.localPosition.y, gift_dna_obj.transform.localPosition.z);
            gift_dna_num_10000_SpriteRenderer.sprite = gift_dna_num_10000_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(0, 1))];
            gift_dna_num_1000_SpriteRenderer.sprite = gift_dna_num_1000_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(1, 1))];
            gift_dna_num_100_SpriteRenderer.sprite = gift_dna_num_100_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(2, 1))];
            gift_dna_num_10_SpriteRenderer.sprite = gift_dna_num_10_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(3, 1))];
            gift_dna_num_1_SpriteRenderer.sprite = gift_dna_num_1_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(4, 1))];
            dna_gift_comma_1_SpriteRenderer.color = color_1;
            dna_gift_comma_2_SpriteRenderer.color = color_0;
        }
        else if (dna_gift >= 100000 && dna_gift < 1000000)
        {
            gift_dna_num_1_SpriteRenderer.color = color_1;
            gift_dna_num_10_SpriteRenderer.color = color_1;
            gift_dna_num_100_SpriteRenderer.color = color_1;
            gift_dna_num_1000_SpriteRenderer.color = color_1;
            gift_dna_num_10000_SpriteRenderer.color = color_1;
            gift_dna_num_100000_SpriteRenderer.color = color_1;
            gift_dna_num_1000000_SpriteRenderer.color = color_0;
            gift_dna_obj.transform.localPosition = new Vector3(-95f, gift_dna_obj.transform.localPosition.y, gift_dna_obj.transform.localPosition.z);
            gift_dna_num_100000_SpriteRenderer.sprite = gift_dna_num_100000_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(0, 1))];
            gift_dna_num_10000_SpriteRenderer.sprite = gift_dna_num_10000_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(1, 1))];
            gift_dna_num_1000_SpriteRenderer.sprite = gift_dna_num_1000_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(2, 1))];
            gift_dna_num_100_SpriteRenderer.sprite = gift_dna_num_100_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(3, 1))];
            gift_dna_num_10_SpriteRenderer.sprite = gift_dna_num_10_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(4, 1))];
            gift_dna_num_1_SpriteRenderer.sprite = gift_dna_num_1_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(5, 1))];
            dna_gift_comma_1_SpriteRenderer.color = color_1;
            dna_gift_comma_2_SpriteRenderer.color = color_0;
        }
        else if (dna_gift >= 1000000)
        {
            gift_dna_num_1_SpriteRenderer.color = color_1;
            gift_dna_num_10_SpriteRenderer.color = color_1;
            gift_dna_num_100_SpriteRenderer.color = color_1;
            gift_dna_num_1000_SpriteRenderer.color = color_1;
            gift_dna_num_10000_SpriteRenderer.color = color_1;
            gift_dna_num_100000_SpriteRenderer.color = color_1;
            gift_dna_num_1000000_SpriteRenderer.color = color_1;
            gift_dna_obj.transform.localPosition = new Vector3(-82f, gift_dna_obj.transform.localPosition.y, gift_dna_obj.transform.localPosition.z);
            gift_dna_num_1000000_SpriteRenderer.sprite = gift_dna_num_1000000_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(0, 1))];
            gift_dna_num_100000_SpriteRenderer.sprite = gift_dna_num_100000_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(1, 1))];
            gift_dna_num_10000_SpriteRenderer.sprite = gift_dna_num_10000_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(2, 1))];
            gift_dna_num_1000_SpriteRenderer.sprite = gift_dna_num_1000_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(3, 1))];
            gift_dna_num_100_SpriteRenderer.sprite = gift_dna_num_100_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(4, 1))];
            gift_dna_num_10_SpriteRenderer.sprite = gift_dna_num_10_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(5, 1))];
            gift_dna_num_1_SpriteRenderer.sprite = gift_dna_num_1_sprite_script.sprite_img[int.Parse(dna_gift_string.Substring(6, 1))];
            dna_gift_comma_1_SpriteRenderer.color = color_1;
            dna_gift_comma_2_SpriteRenderer.color = color_1;
        }

        // Holds the readout for 17 steps of 0.03 s, about 0.5 s, before fading.
        yield return waitsec_003; //1
        yield return waitsec_003; //2
        yield return waitsec_003; //3
        yield return waitsec_003; //4
        yield return waitsec_003; //5
        yield return waitsec_003; //6
        yield return waitsec_003; //7
        yield return waitsec_003; //8
        yield return waitsec_003; //9
        yield return waitsec_003; //10
        yield return waitsec_003; //11
        yield return waitsec_003; //12
        yield return waitsec_003; //13
        yield return waitsec_003; //14
        yield return waitsec_003; //15
        yield return waitsec_003; //16
        yield return waitsec_003; //17
        // Ten calls, one per step, each take 0.1 from every digit and comma alpha, bringing the
        // visible ones from 1 to 0.
        gift_dna_num_alpha_hide(); //1
        yield return waitsec_003; //18
        gift_dna_num_alpha_hide(); //2
        yield return waitsec_003; //19
        gift_dna_num_alpha_hide(); //3
        yield return waitsec_003; //20
        gift_dna_num_alpha_hide(); //4
        yield return waitsec_003; //21
        gift_dna_num_alpha_hide(); //5
        yield return waitsec_003; //22
        gift_dna_num_alpha_hide(); //6
        yield return waitsec_003; //23
        gift_dna_num_alpha_hide(); //7
        yield return waitsec_003; //24
        gift_dna_num_alpha_hide(); //8
        yield return waitsec_003; //25
        gift_dna_num_alpha_hide(); //9
        yield return waitsec_003; //26
        gift_dna_num_alpha_hide(); //10

        // The spawner is freed only after the fade ends, unlike the boost boxes, which free it at
        // once.
        gift_bool = false;
    }

    /// <summary>
    /// Awards upgrade kits and shows the amount as two digits. It adds the amount to
    /// game_manager.upgrade_kit, refreshes the inventory, then holds and fades like gift_dna_start.
    /// </summary>
    IEnumerator gift_upgrade_kit_start()
    {
        // 10 to 20, because the upper bound is excluded.
        int upgrade_kit_gift_ran = Random.Range(10, 21);
        // For example, a roll of 17 with reward_box_get_2 equal to 1 gives 17 kits.
        int upgrade_kit_gift = upgrade_kit_gift_ran * game_manager.reward_box_get_2;

        // The total changes before the inventory check below, so that check sees the new count.
        game_manager.upgrade_kit += upgrade_kit_gift;

        string upgrade_kit_gift_string = upgrade_kit_gift.ToString();

        gift_upgrade_kit_obj.SetActive(true);

        gift_upgrade_kit_num_1_SpriteRenderer.color = color_1;
        gift_upgrade_kit_num_10_SpriteRenderer.color = color_1;

        // Reads exactly two characters. 17 shows tens sprite 1 and ones sprite 7, and unlike the
        // DNA readout the group is never moved.
        gift_upgrade_kit_num_10_SpriteRenderer.sprite = gift_upgrade_kit_num_10_sprite_script.sprite_img[int.Parse(upgrade_kit_gift_string.Substring(0, 1))];
        gift_upgrade_kit_num_1_SpriteRenderer.sprite = gift_upgrade_kit_num_1_sprite_script.sprite_img[int.Parse(upgrade_kit_gift_string.Substring(1, 1))];

        // Called after the kit total changes, so the inventory's upgrade icon check sees the new
        // value.
        inven_ui_inven_script_v2.upgrade_item_icon_chk();

        // Same 17-step hold as the DNA readout, about 0.5 s.
        yield return waitsec_003; //1
        yield return waitsec_003; //2
        yield return waitsec_003; //3
        yield return waitsec_003; //4
        yield return waitsec_003; //5
        yield return waitsec_003; //6
        yield return waitsec_003; //7
        yield return waitsec_003; //8
        yield return waitsec_003; //9
        yield return waitsec_003; //10
        yield return waitsec_003; //11
        yield return waitsec_003; //12
        yield return waitsec_003; //13
        yield return waitsec_003; //14
        yield return waitsec_003; //15
        yield return waitsec_003; //16
        yield return waitsec_003; //17
        // Ten calls fade both digits from alpha 1 to 0 in steps of 0.1.
        gift_upgrade_kit_num_alpha_hide(); //1
        yield return waitsec_003; //18
        gift_upgrade_kit_num_alpha_hide(); //2
        yield return waitsec_003; //19
        gift_upgrade_kit_num_alpha_hide(); //3
        yield return waitsec_003; //20
        gift_upgrade_kit_num_alpha_hide(); //4
        yield return waitsec_003; //21
        gift_upgrade_kit_num_alpha_hide(); //5
        yield return waitsec_003; //22
        gift_upgrade_kit_num_alpha_hide(); //6
        yield return waitsec_003; //23
        gift_upgrade_kit_num_alpha_hide(); //7
        yield return waitsec_003; //24
        gift_upgrade_kit_num_alpha_hide(); //8
        yield return waitsec_003; //25
        gift_upgrade_kit_num_alpha_hide(); //9
        yield return waitsec_003; //26
        gift_upgrade_kit_num_alpha_hide(); //10

        // Frees the spawner once the readout has faded.
        gift_bool = false;
    }

    /// <summary>
    /// One fade step for the kit readout. It rebuilds each colour with the gold RGB and 0.1 less
    /// alpha, so the tint stays the same while the readout fades.
    /// </summary>
    void gift_upgrade_kit_num_alpha_hide()
    {
        gift_upgrade_kit_num_1_SpriteRenderer.color = new Color(1f, 0.8f, 0f, gift_upgrade_kit_num_1_SpriteRenderer.color.a - 0.1f);
        gift_upgrade_kit_num_10_SpriteRenderer.color = new Color(1f, 0.8f, 0f, gift_upgrade_kit_num_10_SpriteRenderer.color.a - 0.1f);
    }

    /// <summary>
    /// One fade step for every DNA digit and both commas. Each place drops by 0.1 alpha whether it
    /// was shown or not, and the gold RGB is written back each time.
    /// </summary>
    void gift_dna_num_alpha_hide()
    {
        gift_dna_num_1_SpriteRenderer.color = new Color(1f, 0.8f, 0f, gift_dna_num_1_SpriteRenderer.color.a - 0.1f);
        gift_dna_num_10_SpriteRenderer.color = new Color(1f, 0.8f, 0f, gift_dna_num_10_SpriteRenderer.color.a - 0.1f);
        gift_dna_num_100_SpriteRenderer.color = new Color(1f, 0.8f, 0f, gift_dna_num_100_SpriteRenderer.color.a - 0.1f);
        gift_dna_num_1000_SpriteRenderer.color = new Color(1f, 0.8f, 0f, gift_dna_num_1000_SpriteRenderer.color.a - 0.1f);
        gift_dna_num_10000_SpriteRenderer.color = new Color(1f, 0.8f, 0f, gift_dna_num_10000_SpriteRenderer.color.a - 0.1f);
        gift_dna_num_100000_SpriteRenderer.color = new Color(1f, 0.8f, 0f, gift_dna_num_100000_SpriteRenderer.color.a - 0.1f);
        gift_dna_num_1000000_SpriteRenderer.color = new Color(1f, 0.8f, 0f, gift_dna_num_1000000_SpriteRenderer.color.a - 0.1f);

        dna_gift_comma_1_SpriteRenderer.color = new Color(1f, 0.8f, 0f, dna_gift_comma_1_SpriteRenderer.color.a - 0.1f);
        dna_gift_comma_2_SpriteRenderer.color = new Color(1f, 0.8f, 0f, dna_gift_comma_2_SpriteRenderer.color.a - 0.1f);
    }

    /// <summary>
    /// Pops the attack count group after a box adds an item. Over ten 0.03 s steps the scale rises
    /// from 0.5 to 0.7 and settles at 0.45.
    /// </summary>
    IEnumerator att_2_count_ani()
    {
        att_2_count_obj.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
        yield return waitsec_003;
        att_2_count_obj.transform.localScale = new Vector3(0.6f, 0.6f, 1f);
        yield return waitsec_003;
        att_2_count_obj.transform.localScale = new Vector3(0.7f, 0.7f, 1f);
        yield return waitsec_003;
        att_2_count_obj.transform.localScale = new Vector3(0.67f, 0.67f, 1f);
        yield return waitsec_003;
        att_2_count_obj.transform.localScale = new Vector3(0.64f, 0.64f, 1f);
        yield return waitsec_003;
        att_2_count_obj.transform.localScale = new Vector3(0.6f, 0.6f, 1f);
        yield return waitsec_003;
        att_2_count_obj.transform.localScale = new Vector3(0.58f, 0.58f, 1f);
        yield return waitsec_003;
        att_2_count_obj.transform.localScale = new Vector3(0.54f, 0.54f, 1f);
        yield return waitsec_003;
        att_2_count_obj.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
        yield return waitsec_003;
        att_2_count_obj.transform.localScale = new Vector3(0.45f, 0.45f, 1f);
        yield return waitsec_003;
    }

    /// <summary>
    /// Speed counterpart of att_2_count_ani, with the same scale sequence ending at 0.45.
    /// </summary>
    IEnumerator spd_2_count_ani()
    {
        spd_2_count_obj.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
        yield return waitsec_003;
        spd_2_count_obj.transform.localScale = new Vector3(0.6f, 0.6f, 1f);
        yield return waitsec_003;
        spd_2_count_obj.transform.localScale = new Vector3(0.7f, 0.7f, 1f);
        yield return waitsec_003;
        spd_2_count_obj.transform.localScale = new Vector3(0.67f, 0.67f, 1f);
        yield return waitsec_003;
        spd_2_count_obj.transform.localScale = new Vector3(0.64f, 0.64f, 1f);
        yield return waitsec_003;
        spd_2_count_obj.transform.localScale = new Vector3(0.6f, 0.6f, 1f);
        yield return waitsec_003;
        spd_2_count_obj.transform.localScale = new Vector3(0.58f, 0.58f, 1f);
        yield return waitsec_003;
        spd_2_count_obj.transform.localScale = new Vector3(0.54f, 0.54f, 1f);
        yield return waitsec_003;
        spd_2_count_obj.transform.localScale = new Vector3(0.5f, 0.5f, 1f);
        yield return waitsec_003;
        spd_2_count_obj.transform.localScale = new Vector3(0.45f, 0.45f, 1f);
        yield return waitsec_003;
    }
}

/*
 * Runs a random search roll and shows its outcome on a sliding result panel: a new friend, a
 * one-time stat item, a score payout or a batch of upgrade kits. search_result_open starts
 * search_ran_start, which rolls, writes the new flag or stat into game_manager's static fields and
 * PlayerPrefs, swaps sprites and alpha on the panel images, waits 0.3 s and then sets game_state
 * to "SEARCH_RESULT". FixedUpdate watches that state to slide the panel in, and
 * search_result_close sets "PLAY" to slide it out. The buy_friend_N methods reuse the same panel
 * for a purchased friend. Start must run first, because it fills the language offsets, the cached
 * wait and both colours.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The panel keeps no result state of its own between rolls. Each call re-sets every image's sprite
/// and alpha from scratch, so whichever images a branch leaves at color_0 stay hidden until the
/// next roll or buy shows them again.
/// </summary>
public class search_result_script : MonoBehaviour
{
    /// <summary>
    /// Receives the matching friend_N_active coroutine and a friend_pos_set call after every friend
    /// unlock, both from a random roll and from a buy.
    /// </summary>
    public friend_script friend_friend_script;
    /// <summary>
    /// Only the buy_friend methods use this. They close the upgrade UI before switching game_state,
    /// so the result panel slides in with the upgrade UI already closed.
    /// </summary>
    public upgrade_script upgrade_ui_upgrade_script;
    /// <summary>
    /// Added to every search_name sprite index. It is 0 for the default language and 10 when
    /// sysLanguage is 1, so friend 3's name goes from index 3 to 13. The ten base indices in use
    /// are 0 to 9: 0 for items and 1 to 9 for friends.
    /// </summary>
    int language_int_search_name = 0;
    /// <summary>
    /// Added to every search_item_name index. It is 27 when sysLanguage is 1, which equals the 27
    /// base item indices 0 to 26 used below, so item 14 reads from slot 41.
    /// </summary>
    int language_int_search_item_name = 0;
    /// <summary>
    /// Added to every search_item_state index. It is 9 when sysLanguage is 1, matching the nine
    /// base state indices 0 to 8 that the item branches choose from.
    /// </summary>
    int language_int_search_item_state = 0;

    //search_result
    public Image search_text_Image;
    /// <summary>
    /// Start indexes this array directly by title_script.sysLanguage instead of using an offset, so
    /// it needs one entry per language value.
    /// </summary>
    public sprite_script search_text_sprite_script;

    /// <summary>
    /// Shows the friend portrait. For friend N it is index N-1. Index 9 is used for a score payout
    /// and index 10 for an upgrade-kit payout. Item branches hide this image with color_0.
    /// </summary>
    public Image search_friend_Image;
    public sprite_script search_friend_sprite_script;

    /// <summary>
    /// For a friend unlock, index N plus the name offset is used. Every item branch uses index 0
    /// plus the offset. Score and kit payouts hide this image.
    /// </summary>
    public Image search_name_Image;
    public sprite_script search_name_sprite_script;

    /// <summary>
    /// Like the header text, this sprite is chosen once in Start from sysLanguage.
    /// </summary>
    public Image search_btn_Image;
    public sprite_script search_btn_sprite_script;

    /// <summary>
    /// Item icon, indexed 0 to 26 in groups of three per owner (damage, speed, crit). Indices 0 to
    /// 2 belong to the item_player stats and 3 to 20 to friends 1 to 6. Friend 7 has no items, so
    /// friend 8 uses 21 to 23 and friend 9 uses 24 to 26.
    /// </summary>
    public Image search_item_Image;
    public sprite_script search_item_sprite_script;

    /// <summary>
    /// Face index per owner: 0 for the item_player stats, 1 to 6 for friends 1 to 6, 7 for friend 8
    /// and 8 for friend 9. Friend 7 never reaches an item branch.
    /// </summary>
    public Image search_item_face_Image;
    public sprite_script search_item_face_sprite_script;

    /// <summary>
    /// This uses the same base index as search_item_Image, shifted by
    /// language_int_search_item_name.
    /// </summary>
    public Image search_item_name_Image;
    public sprite_script search_item_name_sprite_script;

    /// <summary>
    /// The base index follows the value granted, not the owner. 1.1, 1.15 and 1.2 use 0, 1 and 2.
    /// Speed 0.1, 0.15 and 0.2 use 3, 4 and 5. Crit 2, 3 and 4 use 6, 7 and 8.
    /// </summary>
    public Image search_item_state_Image;
    public sprite_script search_item_state_sprite_script;

    //search_result숫자
    public GameObject search_num_set_obj;

    // 코인 수령 숫자
    public GameObject search_cost_icon_obj;
    /// <summary>
    /// Each digit image has its own sprite_script. Its sprite_img is indexed by a single decimal
    /// digit parsed from the payout string, so each array needs entries 0 to 9.
    /// </summary>
    public Image search_cost_1_Image;
    public sprite_script search_cost_1_sprite_script;

    public Image search_cost_10_Image;
    public sprite_script search_cost_10_sprite_script;

    public Image search_cost_100_Image;
    public sprite_script search_cost_100_sprite_script;

    public Image search_cost_1000_Image;
    public sprite_script search_cost_1000_sprite_script;

    /// <summary>
    /// The alpha of the ten-thousands digit is set to 1 or 0 by score_reward, depending on whether
    /// the payout has five or more digits.
    /// </summary>
    public Image search_cost_10000_Image;
    public sprite_script search_cost_10000_sprite_script;

    /// <summary>
    /// The hundred-thousands digit is made opaque only when the payout reaches 100000 or more.
    /// </summary>
    public Image search_cost_100000_Image;
    public sprite_script search_cost_100000_sprite_script;

    /// <summary>
    /// Only called from search_result_close, and only while game_manager.tutorial_bool is 0.
    /// </summary>
    public tutorial_script tutorial_ui_tutorial_script;
    /// <summary>
    /// Notified at the end of every upgrade-kit payout, after game_manager.upgrade_kit has been
    /// increased.
    /// </summary>
    public inven_script_v2 inven_ui_inven_script_v2;
    /// <summary>
    /// A single WaitForSeconds(0.3f) is built in Start and yielded by every coroutine here, instead
    /// of allocating a new one on each wait.
    /// </summary>
    WaitForSeconds waitsec_03;

    /// <summary>
    /// color_0 is opaque-white RGB with alpha 0 and hides an image. color_1 has alpha 1 and shows
    /// it. Both stay at the default all-zero Color until Start runs.
    /// </summary>
    Color color_0;
    Color color_1;
    /// <summary>
    /// Sets up the language-dependent indices and the shared wait and colours. The roll and buy
    /// methods read all of these, so they depend on Start having run.
    /// </summary>
    void Start()
    {
        // Only sysLanguage 1 shifts the name, item-name and state lookups. Every other value keeps
        // offsets of 0 and uses the base sprites.
        if (title_script.sysLanguage == 1)
        {
            language_int_search_name = 10;
            language_int_search_item_name = 27;
            language_int_search_item_state = 9;
        }
        else
        {
            language_int_search_name = 0;
            language_int_search_item_name = 0;
            language_int_search_item_state = 0;
        }

        // These two sprites do not change after Start, so the panel does not react to a language
        // switch made later in the session.
        search_text_Image.sprite = search_text_sprite_script.sprite_img[title_script.sysLanguage];
        search_btn_Image.sprite = search_btn_sprite_script.sprite_img[title_script.sysLanguage];
        
        waitsec_03 = new WaitForSeconds(0.3f);

        color_0 = new Color(1, 1, 1, 0);
        color_1 = new Color(1, 1, 1, 1);
    }

    /// <summary>
    /// Moves the panel every physics step according to game_state. Any state other than the two
    /// tested here leaves the panel where it is.
    /// </summary>
    void FixedUpdate()
    {
        if (game_manager.game_state == "SEARCH_RESULT")
        {
            // In FixedUpdate, Time.deltaTime returns the fixed step, so each step covers a
            // constant fraction of the remaining distance. At a 0.02 s step that is 0.14: from x =
            // -1100 the first step reaches about -999.9, and the panel then eases toward -385.
            this.transform.localPosition = new Vector3(Mathf.Lerp(this.transform.localPosition.x, -385, Time.deltaTime * 7), this.transform.localPosition.y, 0);
        }
        else if (game_manager.game_state == "PLAY")
        {
            // The same easing pulls the panel back out to x = -1100 once game_state returns to
            // "PLAY".
            this.transform.localPosition = new Vector3(Mathf.Lerp(this.transform.localPosition.x, -1100, Time.deltaTime * 7), this.transform.localPosition.y, 0);
        }
    }

    /// <summary>
    /// Closing only changes the state; FixedUpdate then slides the panel away. No images are reset
    /// here, because the next roll or buy re-sets them.
    /// </summary>
    public void search_result_close()
    {
        game_manager.game_state = "PLAY";
        // While tutorial_bool is still 0, closing the result panel is what starts tutorial step 3.
        // That is the same flag that forces the tutorial roll to friend 1.
        if (game_manager.tutorial_bool == 0)
        {
            tutorial_ui_tutorial_script.tutorial_3_start();
        }
    }

    /// <summary>
    /// The result is not ready when this returns. The coroutine writes game state right away but
    /// only switches game_state after its 0.3 s wait.
    /// </summary>
    public void search_result_open()
    {
        StartCoroutine(search_ran_start());
    }

    /// <summary>
    /// Unlocks friend 2 outright without a roll. It shows the friend portrait and name, hides the
    /// item images and the digit sets, saves the flag and switches to "SEARCH_RESULT" immediately.
    /// The random path instead waits 0.3 s before switching.
    /// </summary>
    public void buy_friend_2()
    {
        // The previous roll may have hidden the name or portrait, so both are made opaque again.
        // The four item images are hidden.
        search_name_Image.color = color_1;
        search_friend_Image.color = color_1;

        search_item_state_Image.color = color_0;
        search_item_face_Image.color = color_0;
        search_item_name_Image.color = color_0;
        search_item_Image.color = color_0;

        game_manager.friend_2 = 1;
        // Friend 2's name is index 2 plus the name offset (12 when sysLanguage is 1). Its portrait
        // is index 1, following the same N-1 rule that search_ran_start uses.
        search_name_Image.sprite = search_name_sprite_script.sprite_img[2 + language_int_search_name];
        search_friend_Image.sprite = search_friend_sprite_script.sprite_img[1];
        // The flag is written to PlayerPrefs under "FRIEND_2", the same key the random unlock
        // uses, so a bought and a rolled friend are stored the same way.
        PlayerPrefs.SetInt("FRIEND_2", game_manager.friend_2);

        // The upgrade UI is closed before game_state changes. The panel starts sliding in on the
        // next FixedUpdate.
        upgrade_ui_upgrade_script.upgrade_ui_close();
        game_manager.game_state = "SEARCH_RESULT";

        // Both digit groups are hidden so an earlier score or kit number does not stay on top of
        // the friend portrait.
        search_num_set_obj.SetActive(false);
        upgrade_kit_num_set_obj.SetActive(false);

        // Activation starts as a separate coroutine, and friend_pos_set is then called at once in
        // the same frame. There is no 0.3 s gap here, unlike the random unlock.
        StartCoroutine(friend_friend_script.friend_2_active());
        friend_friend_script.friend_pos_set();
    }

    /// <summary>
    /// Same sequence as buy_friend_2 for friend 3: name index 3 plus the offset, portrait index 2,
    /// key "FRIEND_3".
    /// </summary>
    public void buy_friend_3()
    {
        search_name_Image.color = color_1;
        search_friend_Image.color = color_1;

        search_item_state_Image.color = color_0;
        search_item_face_Image.color = color_0;
        search_item_name_Image.color = color_0;
        search_item_Image.color = color_0;

        game_manager.friend_3 = 1;
        search_name_Image.sprite = search_name_sprite_script.sprite_img[3 + language_int_search_name];
        search_friend_Image.sprite = search_friend_sprite_script.sprite_img[2];
        PlayerPrefs.SetInt("FRIEND_3", game_manager.friend_3);

        upgrade_ui_upgrade_script.upgrade_ui_close();
        game_manager.game_state = "SEARCH_RESULT";

        search_num_set_obj.SetActive(false);
        upgrade_kit_num_set_obj.SetActive(false);

        StartCoroutine(friend_friend_script.friend_3_active());
        friend_friend_script.friend_pos_set();
    }

    /// <summary>
    /// Same sequence for friend 4: name index 4 plus the offset, portrait index 3, key "FRIEND_4".
    /// </summary>
    public void buy_friend_4()
    {
        search_name_Image.color = color_1;
        search_friend_Image.color = color_1;

        search_item_state_Image.color = color_0;
        search_item_face_Image.color = color_0;
        search_item_name_Image.color = color_0;
        search_item_Image.color = color_0;

        game_manager.friend_4 = 1;
        search_name_Image.sprite = search_name_sprite_script.sprite_img[4 + language_int_search_name];
        search_friend_Image.sprite = search_friend_sprite_script.sprite_img[3];
        PlayerPrefs.SetInt("FRIEND_4", game_manager.friend_4);

        upgrade_ui_upgrade_script.upgrade_ui_close();
        game_manager.game_state = "SEARCH_RESULT";

        search_num_set_obj.SetActive(false);
        upgrade_kit_num_set_obj.SetActive(false);

        StartCoroutine(friend_friend_script.friend_4_active());
        friend_friend_script.friend_pos_set();
    }

    /// <summary>
    /// Same sequence for friend 5: name index 5 plus the offset, portrait index 4, key "FRIEND_5".
    /// </summary>
    public void buy_friend_5()
    {
        search_name_Image.color = color_1;
        search_friend_Image.color = color_1;

        search_item_state_Image.color = color_0;
        search_item_face_Image.color = color_0;
        search_item_name_Image.color = color_0;
        search_item_Image.color = color_0;

        game_manager.friend_5 = 1;
        search_name_Image.sprite = search_name_sprite_script.sprite_img[5 + language_int_search_name];
        search_friend_Image.sprite = search_friend_sprite_script.sprite_img[4];
        PlayerPrefs.SetInt("FRIEND_5", game_manager.friend_5);

        upgrade_ui_upgrade_script.upgrade_ui_close();
        game_manager.game_state = "SEARCH_RESULT";

        search_num_set_obj.SetActive(false);
        upgrade_kit_num_set_obj.SetActive(false);

        StartCoroutine(friend_friend_script.friend_5_active());
        friend_friend_script.friend_pos_set();
    }

    /// <summary>
    /// Same sequence for friend 6: name index 6 plus the offset, portrait index 5, key "FRIEND_6".
    /// </summary>
    public void buy_friend_6()
    {
        search_name_Image.color = color_1;
        search_friend_Image.color = color_1;

        search_item_state_Image.color = color_0;
        search_item_face_Image.color = color_0;
        search_item_name_Image.color = color_0;
        search_item_Image.color = color_0;

        game_manager.friend_6 = 1;
        search_name_Image.sprite = search_name_sprite_script.sprite_img[6 + language_int_search_name];
        search_friend_Image.sprite = search_friend_sprite_script.sprite_img[5];
        PlayerPrefs.SetInt("FRIEND_6", game_manager.friend_6);

        upgrade_ui_upgrade_script.upgrade_ui_close();
        game_manager.game_state = "SEARCH_RESULT";

        search_num_set_obj.SetActive(false);
        upgrade_kit_num_set_obj.SetActive(false);

        StartCoroutine(friend_friend_script.friend_6_active());
        friend_friend_script.friend_pos_set();
    }

    /// <summary>
    /// Same sequence for friend 7: name index 7 plus the offset, portrait index 6, key "FRIEND_7".
    /// </summary>
    public void buy_friend_7()
    {
        search_name_Image.color = color_1;
        search_friend_Image.color = color_1;

        search_item_state_Image.color = color_0;
        search_item_face_Image.color = color_0;
        search_item_name_Image.color = color_0;
        search_item_Image.color = color_0;

        game_manager.friend_7 = 1;
        search_name_Image.sprite = search_name_sprite_script.sprite_img[7 + language_int_search_name];
        search_friend_Image.sprite = search_friend_sprite_script.sprite_img[6];
        PlayerPrefs.SetInt("FRIEND_7", game_manager.friend_7);

        upgrade_ui_upgrade_script.upgrade_ui_close();
        game_manager.game_state = "SEARCH_RESULT";

        search_num_set_obj.SetActive(false);
        upgrade_kit_num_set_obj.SetActive(false);

        StartCoroutine(friend_friend_script.friend_7_active());
        friend_friend_script.friend_pos_set();
    }

    /// <summary>
    /// Same sequence for friend 8: name index 8 plus the offset, portrait index 7, key "FRIEND_8".
    /// </summary>
    public void buy_friend_8()
    {
        search_name_Image.color = color_1;
        search_friend_Image.color = color_1;

        search_item_state_Image.color = color_0;
        search_item_face_Image.color = color_0;
        search_item_name_Image.color = color_0;
        search_item_Image.color = color_0;

        game_manager.friend_8 = 1;
        search_name_Image.sprite = search_name_sprite_script.sprite_img[8 + language_int_search_name];
        search_friend_Image.sprite = search_friend_sprite_script.sprite_img[7];
        PlayerPrefs.SetInt("FRIEND_8", game_manager.friend_8);

        upgrade_ui_upgrade_script.upgrade_ui_close();
        game_manager.game_state = "SEARCH_RESULT";

        search_num_set_obj.SetActive(false);
        upgrade_kit_num_set_obj.SetActive(false);

        StartCoroutine(friend_friend_script.friend_8_active());
        friend_friend_script.friend_pos_set();
    }

    /// <summary>
    /// Same sequence for friend 9: name index 9 plus the offset, portrait index 8, key "FRIEND_9".
    /// </summary>
    public void buy_friend_9()
    {
        search_name_Image.color = color_1;
        search_friend_Image.color = color_1;

        search_item_state_Image.color = color_0;
        search_item_face_Image.color = color_0;
        search_item_name_Image.color = color_0;
        search_item_Image.color = color_0;

        game_manager.friend_9 = 1;
        search_name_Image.sprite = search_name_sprite_script.sprite_img[9 + language_int_search_name];
        search_friend_Image.sprite = search_friend_sprite_script.sprite_img[8];
        PlayerPrefs.SetInt("FRIEND_9", game_manager.friend_9);
        
        upgrade_ui_upgrade_script.upgrade_ui_close();
        game_manager.game_state = "SEARCH_RESULT";

        search_num_set_obj.SetActive(false);
        upgrade_kit_num_set_obj.SetActive(false);

        StartCoroutine(friend_friend_script.friend_9_active());
        friend_friend_script.friend_pos_set();
    }

    /// <summary>
    /// Rolls one search outcome and applies it. ran picks the owner slot (0 for the item_player
    /// stats, 1 to 9 for friends) or a score payout (10 and above). ran_item picks damage (1),
    /// speed (2) or crit (3) for an owner's item. The blocks test ran against separate values, so
    /// exactly one of them runs.
    /// </summary>
    IEnumerator search_ran_start()
    {
        // Random.Range with int arguments excludes the upper bound. ran is therefore 0 to 14, and
        // the five values 10 to 14 lead to a score payout.
        int ran = Random.Range(0, 15);
        // ran_item is 0 to 4. No item condition checks 0 or 4, so those two values send an owner
        // slot straight to its else branch, which pays out upgrade kits.
        int ran_item = Random.Range(0, 5);

        // Both digit groups are hidden first. Only score_reward or upgrade_kit_reward turns one of
        // them back on.
        search_num_set_obj.SetActive(false);
        upgrade_kit_num_set_obj.SetActive(false);

        // Every panel image starts visible. Each branch below then hides what it does not show:
        // the portrait for items, the item images for friends, and both for payouts.
        search_item_state_Image.color = color_1;
        search_item_face_Image.color = color_1;
        search_item_name_Image.color = color_1;
        search_item_Image.color = color_1;
        search_name_Image.color = color_1;
        search_friend_Image.color = color_1;

        // With fewer than three friend flags set, ran is re-rolled into 2 to 9. That rules out the
        // item_player slot, friend 1's slot and score payouts. For example, owning only friend_1
        // gives a sum of 1, so the roll lands on one of friends 2 to 9.
        if (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_7 + game_manager.friend_8 + game_manager.friend_9 < 3)
        {
            ran = Random.Range(2, 10);
        }

        //동료창 튜토리얼 당시 친구1 정해두기
        if (game_manager.tutorial_bool == 0)
        {
            // This override comes after the re-roll above, so the tutorial roll always lands on
            // friend 1 even when fewer than three friends are owned.
            ran = 1;
        }

        // Slot 0 grants item_player stats. Each item can be granted only while its stat is still
        // at its starting value, so a second hit on the same item falls through to upgrade kits.
        if (ran == 0)
        {
            // The damage multiplier starts at 1 and becomes 1.1 here, so this condition fails from
            // then on. The speed and crit items test against 0 instead.
            if(ran_item == 1 && game_manager.item_player_damage == 1)
            {
                // An item result hides the portrait, shows name 0 and owner face 0, and uses base
                // item index 0 (damage). That index also selects the item name.
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[0];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[0];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[0 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[0 + language_int_search_item_state];
                // The stat is set to a fixed value rather than added to, and saved under
                // "ITEM_PLAYER_DAMAGE" as a float.
                game_manager.item_player_damage = 1.1f;
                PlayerPrefs.SetFloat("ITEM_PLAYER_DAMAGE", game_manager.item_player_damage);
                // The 0.3 s wait delays only the slide-in. game_manager and PlayerPrefs already
                // hold the new value before it.
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 2 && game_manager.item_player_speed == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[0];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[1];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[1 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[5 + language_int_search_item_state];
                game_manager.item_player_speed = 0.2f;
                PlayerPrefs.SetFloat("ITEM_PLAYER_SPEED", game_manager.item_player_speed);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 3 && game_manager.item_player_cri_chance == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[0];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[2];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[2 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[6 + language_int_search_item_state];
                game_manager.item_player_cri_chance = 2;
                PlayerPrefs.SetInt("ITEM_PLAYER_CRI_CHANCE", game_manager.item_player_cri_chance);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else
            {
                // Any ran_item that does not match an ungranted item (0, 4 or an item already
                // held) pays out upgrade kits. That runs as its own coroutine, which sets
                // game_state itself.
                StartCoroutine(upgrade_kit_reward());
            }
        }

        // Slot 1: unlock friend 1 if not yet owned, otherwise try friend 1's three items,
        // otherwise pay out kits. Slots 2 to 9 follow the same order.
        if (ran == 1)
        {
            // The friend unlock takes priority over ran_item. An unowned friend is granted
            // whatever ran_item rolled.
            if (game_manager.friend_1 == 0)
            {
                search_item_state_Image.color = color_0;
                search_item_face_Image.color = color_0;
                search_item_name_Image.color = color_0;
                search_item_Image.color = color_0;

                // Name index is ran plus the offset and portrait index is ran minus 1. For ran = 1
                // that gives name 1 (or 11 when sysLanguage is 1) and portrait 0.
                game_manager.friend_1 = 1;
                search_name_Image.sprite = search_name_sprite_script.sprite_img[ran + language_int_search_name];
                search_friend_Image.sprite = search_friend_sprite_script.sprite_img[ran - 1];
                PlayerPrefs.SetInt("FRIEND_1", game_manager.friend_1);

                // The first wait delays the slide-in. The second delays friend activation by
                // another 0.3 s, so activation begins about 0.6 s after the roll.
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";

                yield return waitsec_03;

                // friend_pos_set is called right after the activation coroutine starts, in the
                // same frame.
                StartCoroutine(friend_friend_script.friend_1_active());
                friend_friend_script.friend_pos_set();
            }
            else if (ran_item == 1 && game_manager.item_friend_1_damage == 1)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[1];
                // Friend 1's items use base indices 3, 4 and 5, right after the three item_player
                // entries. Face index 1 marks friend 1.
                search_item_Image.sprite = search_item_sprite_script.sprite_img[3];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[3 + language_int_search_item_name];
                // State index 1 is the one used for a 1.15 damage value. Friends 2, 6, 8 and 9
                // reuse it for their 1.15 damage items.
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[1 + language_int_search_item_state];
                game_manager.item_friend_1_damage = 1.15f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_1_DAMAGE", game_manager.item_friend_1_damage);

                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 2 && game_manager.item_friend_1_speed == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[1];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[4];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[4 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[4 + language_int_search_item_state];
                // Friend 1's speed value 0.15 maps to state index 4, the same index friends 4, 6
                // and 8 use for 0.15.
                game_manager.item_friend_1_speed = 0.15f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_1_SPEED", game_manager.item_friend_1_speed);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 3 && game_manager.item_friend_1_cri_chance == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[1];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[5];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[5 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[6 + language_int_search_item_state];
                game_manager.item_friend_1_cri_chance = 2;
                PlayerPrefs.SetInt("ITEM_FRIEND_1_CRI_CHANCE", game_manager.item_friend_1_cri_chance);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else
            {
                StartCoroutine(upgrade_kit_reward());
            }
        }

        // Slot 2 uses face 2 and item indices 6 to 8. Its crit item grants 3 rather than 2, which
        // is why its state index is 7.
        if (ran == 2)
        {
            if (game_manager.friend_2 == 0)
            {
                search_item_state_Image.color = color_0;
                search_item_face_Image.color = color_0;
                search_item_name_Image.color = color_0;
                search_item_Image.color = color_0;

                game_manager.friend_2 = 1;
                search_name_Image.sprite = search_name_sprite_script.sprite_img[ran + language_int_search_name];
                search_friend_Image.sprite = search_friend_sprite_script.sprite_img[ran - 1];
                PlayerPrefs.SetInt("FRIEND_2", game_manager.friend_2);

                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";

                yield return waitsec_03;

                StartCoroutine(friend_friend_script.friend_2_active());
                friend_friend_script.friend_pos_set();
            }
            else if (ran_item == 1 && game_manager.item_friend_2_damage == 1)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[2];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[6];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[6 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[1 + language_int_search_item_state];
                game_manager.item_friend_2_damage = 1.15f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_2_DAMAGE", game_manager.item_friend_2_damage);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 2 && game_manager.item_friend_2_speed == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[2];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[7];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[7 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[3 + language_int_search_item_state];
                game_manager.item_friend_2_speed = 0.1f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_2_SPEED", game_manager.item_friend_2_speed);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 3 && game_manager.item_friend_2_cri_chance == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[2];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[8];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[8 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[7 + language_int_search_item_state];
                // An int crit value is saved with SetInt, while the damage and speed values above
                // use SetFloat.
                game_manager.item_friend_2_cri_chance = 3;
                PlayerPrefs.SetInt("ITEM_FRIEND_2_CRI_CHANCE", game_manager.item_friend_2_cri_chance);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else
            {
                StartCoroutine(upgrade_kit_reward());
            }
        }

        // Slot 3 uses face 3 and item indices 9 to 11. Its damage item is the only one granting
        // 1.2, shown with state index 2.
        if (ran == 3)
        {
            if (game_manager.friend_3 == 0)
            {
                search_item_state_Image.color = color_0;
                search_item_face_Image.color = color_0;
                search_item_name_Image.color = color_0;
                search_item_Image.color = color_0;

                game_manager.friend_3 = 1;
                search_name_Image.sprite = search_name_sprite_script.sprite_img[ran + language_int_search_name];
                search_friend_Image.sprite = search_friend_sprite_script.sprite_img[ran - 1];
                PlayerPrefs.SetInt("FRIEND_3", game_manager.friend_3);

                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";

                yield return waitsec_03;

                StartCoroutine(friend_friend_script.friend_3_active());
                friend_friend_script.friend_pos_set();
            }
            else if (ran_item == 1 && game_manager.item_friend_3_damage == 1)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[3];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[9];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[9 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[2 + language_int_search_item_state];
                game_manager.item_friend_3_damage = 1.2f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_3_DAMAGE", game_manager.item_friend_3_damage);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 2 && game_manager.item_friend_3_speed == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[3];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[10];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[10 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[3 + language_int_search_item_state];
                game_manager.item_friend_3_speed = 0.1f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_3_SPEED", game_manager.item_friend_3_speed);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 3 && game_manager.item_friend_3_cri_chance == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[3];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[11];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[11 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[6 + language_int_search_item_state];
                game_manager.item_friend_3_cri_chance = 2;
                PlayerPrefs.SetInt("ITEM_FRIEND_3_CRI_CHANCE", game_manager.item_friend_3_cri_chance);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else
            {
                StartCoroutine(upgrade_kit_reward());
            }
        }

        // Slot 4 uses face 4 and item indices 12 to 14. It grants 1.1 damage (state 0), 0.15 speed
        // (state 4) and crit 3 (state 7).
        if (ran == 4)
        {
            if (game_manager.friend_4 == 0)
            {
                search_item_state_Image.color = color_0;
                search_item_face_Image.color = color_0;
                search_item_name_Image.color = color_0;
                search_item_Image.color = color_0;

                game_manager.friend_4 = 1;
                search_name_Image.sprite = search_name_sprite_script.sprite_img[ran + language_int_search_name];
                search_friend_Image.sprite = search_friend_sprite_script.sprite_img[ran - 1];
                PlayerPrefs.SetInt("FRIEND_4", game_manager.friend_4);

                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";

                yield return waitsec_03;

                StartCoroutine(friend_friend_script.friend_4_active());
                friend_friend_script.friend_pos_set();
            }
            else if (ran_item == 1 && game_manager.item_friend_4_damage == 1)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[4];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[12];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[12 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[0 + language_int_search_item_state];
                game_manager.item_friend_4_damage = 1.1f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_4_DAMAGE", game_manager.item_friend_4_damage);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 2 && game_manager.item_friend_4_speed == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[4];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[13];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[13 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[4 + language_int_search_item_state];
                game_manager.item_friend_4_speed = 0.15f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_4_SPEED", game_manager.item_friend_4_speed);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 3 && game_manager.item_friend_4_cri_chance == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[4];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[14];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[14 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[7 + language_int_search_item_state];
                game_manager.item_friend_4_cri_chance = 3;
                PlayerPrefs.SetInt("ITEM_FRIEND_4_CRI_CHANCE", game_manager.item_friend_4_cri_chance);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else
            {
                StartCoroutine(upgrade_kit_reward());
            }
        }

        // Slot 5 uses face 5 and item indices 15 to 17. Its crit item grants 4, the only use of
        // state index 8.
        if (ran == 5)
        {
            if (game_manager.friend_5 == 0)
            {
                search_item_state_Image.color = color_0;
                search_item_face_Image.color = color_0;
                search_item_name_Image.color = color_0;
                search_item_Image.color = color_0;

                game_manager.friend_5 = 1;
                search_name_Image.sprite = search_name_sprite_script.sprite_img[ran + language_int_search_name];
                search_friend_Image.sprite = search_friend_sprite_script.sprite_img[ran - 1];
                PlayerPrefs.SetInt("FRIEND_5", game_manager.friend_5);

                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";

                yield return waitsec_03;

                StartCoroutine(friend_friend_script.friend_5_active());
                friend_friend_script.friend_pos_set();
            }
            else if (ran_item == 1 && game_manager.item_friend_5_damage == 1)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[5];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[15];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[15 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[0 + language_int_search_item_state];
                game_manager.item_friend_5_damage = 1.1f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_5_DAMAGE", game_manager.item_friend_5_damage);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 2 && game_manager.item_friend_5_speed == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[5];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[16];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[16 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[3 + language_int_search_item_state];
                game_manager.item_friend_5_speed = 0.1f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_5_SPEED", game_manager.item_friend_5_speed);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 3 && game_manager.item_friend_5_cri_chance == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[5];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[17];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[17 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[8 + language_int_search_item_state];
                game_manager.item_friend_5_cri_chance = 4;
                PlayerPrefs.SetInt("ITEM_FRIEND_5_CRI_CHANCE", game_manager.item_friend_5_cri_chance);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else
            {
                StartCoroutine(upgrade_kit_reward());
            }
        }

        // Slot 6 uses face 6 and item indices 18 to 20, with values 1.15, 0.15 and 2.
        if (ran == 6)
        {
            if (game_manager.friend_6 == 0)
            {
                search_item_state_Image.color = color_0;
                search_item_face_Image.color = color_0;
                search_item_name_Image.color = color_0;
                search_item_Image.color = color_0;

                game_manager.friend_6 = 1;
                search_name_Image.sprite = search_name_sprite_script.sprite_img[ran + language_int_search_name];
                search_friend_Image.sprite = search_friend_sprite_script.sprite_img[ran - 1];
                PlayerPrefs.SetInt("FRIEND_6", game_manager.friend_6);

                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";

                yield return waitsec_03;

                StartCoroutine(friend_friend_script.friend_6_active());
                friend_friend_script.friend_pos_set();
            }
            else if (ran_item == 1 && game_manager.item_friend_6_damage == 1)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[6];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[18];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[18 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[1 + language_int_search_item_state];
                game_manager.item_friend_6_damage = 1.15f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_6_DAMAGE", game_manager.item_friend_6_damage);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 2 && game_manager.item_friend_6_speed == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[6];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[19];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[19 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[4 + language_int_search_item_state];
                game_manager.item_friend_6_speed = 0.15f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_6_SPEED", game_manager.item_friend_6_speed);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 3 && game_manager.item_friend_6_cri_chance == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[6];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[20];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[20 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[6 + language_int_search_item_state];
                game_manager.item_friend_6_cri_chance = 2;
                PlayerPrefs.SetInt("ITEM_FRIEND_6_CRI_CHANCE", game_manager.item_friend_6_cri_chance);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else
            {
                StartCoroutine(upgrade_kit_reward());
            }
        }

        // Slot 7 has no item branches. Once friend 7 is owned, every roll of 7 pays out upgrade
        // kits whatever ran_item is.
        if (ran == 7)
        {
            if (game_manager.friend_7 == 0)
            {
                search_item_state_Image.color = color_0;
                search_item_face_Image.color = color_0;
                search_item_name_Image.color = color_0;
                search_item_Image.color = color_0;

                game_manager.friend_7 = 1;
                search_name_Image.sprite = search_name_sprite_script.sprite_img[ran + language_int_search_name];
                search_friend_Image.sprite = search_friend_sprite_script.sprite_img[ran - 1];
                PlayerPrefs.SetInt("FRIEND_7", game_manager.friend_7);

                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";

                yield return waitsec_03;

                StartCoroutine(friend_friend_script.friend_7_active());
                friend_friend_script.friend_pos_set();
            }
            else
            {
                StartCoroutine(upgrade_kit_reward());
            }
        }

        // Because slot 7 has no items, slot 8 takes the next free indices: face 7 and item indices
        // 21 to 23.
        if (ran == 8)
        {
            if (game_manager.friend_8 == 0)
            {
                search_item_state_Image.color = color_0;
                search_item_face_Image.color = color_0;
                search_item_name_Image.color = color_0;
                search_item_Image.color = color_0;

                game_manager.friend_8 = 1;
                search_name_Image.sprite = search_name_sprite_script.sprite_img[ran + language_int_search_name];
                search_friend_Image.sprite = search_friend_sprite_script.sprite_img[ran - 1];
                PlayerPrefs.SetInt("FRIEND_8", game_manager.friend_8);

                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";

                yield return waitsec_03;

                StartCoroutine(friend_friend_script.friend_8_active());
                friend_friend_script.friend_pos_set();
            }
            else if (ran_item == 1 && game_manager.item_friend_8_damage == 1)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[7];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[21];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[21 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[1 + language_int_search_item_state];
                game_manager.item_friend_8_damage = 1.15f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_8_DAMAGE", game_manager.item_friend_8_damage);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 2 && game_manager.item_friend_8_speed == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[7];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[22];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[22 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[4 + language_int_search_item_state];
                game_manager.item_friend_8_speed = 0.15f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_8_SPEED", game_manager.item_friend_8_speed);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 3 && game_manager.item_friend_8_cri_chance == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[7];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[23];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[23 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[6 + language_int_search_item_state];
                game_manager.item_friend_8_cri_chance = 2;
                PlayerPrefs.SetInt("ITEM_FRIEND_8_CRI_CHANCE", game_manager.item_friend_8_cri_chance);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else
            {
                StartCoroutine(upgrade_kit_reward());
            }
        }

        // Slot 9 uses face 8 and item indices 24 to 26, the last of the 27 base item entries.
        if (ran == 9)
        {
            if (game_manager.friend_9 == 0)
            {
                search_item_state_Image.color = color_0;
                search_item_face_Image.color = color_0;
                search_item_name_Image.color = color_0;
                search_item_Image.color = color_0;

                game_manager.friend_9 = 1;
                search_name_Image.sprite = search_name_sprite_script.sprite_img[ran + language_int_search_name];
                search_friend_Image.sprite = search_friend_sprite_script.sprite_img[ran - 1];
                PlayerPrefs.SetInt("FRIEND_9", game_manager.friend_9);

                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";

                yield return waitsec_03;

                StartCoroutine(friend_friend_script.friend_9_active());
                friend_friend_script.friend_pos_set();
            }
            else if (ran_item == 1 && game_manager.item_friend_9_damage == 1)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[8];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[24];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[24 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[1 + language_int_search_item_state];
                game_manager.item_friend_9_damage = 1.15f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_9_DAMAGE", game_manager.item_friend_9_damage);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 2 && game_manager.item_friend_9_speed == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[8];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[25];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[25 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[3 + language_int_search_item_state];
                game_manager.item_friend_9_speed = 0.1f;
                PlayerPrefs.SetFloat("ITEM_FRIEND_9_SPEED", game_manager.item_friend_9_speed);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else if (ran_item == 3 && game_manager.item_friend_9_cri_chance == 0)
            {
                search_friend_Image.color = color_0;

                search_name_Image.sprite = search_name_sprite_script.sprite_img[0 + language_int_search_name];
                search_item_face_Image.sprite = search_item_face_sprite_script.sprite_img[8];
                search_item_Image.sprite = search_item_sprite_script.sprite_img[26];
                search_item_name_Image.sprite = search_item_name_sprite_script.sprite_img[26 + language_int_search_item_name];
                search_item_state_Image.sprite = search_item_state_sprite_script.sprite_img[7 + language_int_search_item_state];
                game_manager.item_friend_9_cri_chance = 3;
                PlayerPrefs.SetInt("ITEM_FRIEND_9_CRI_CHANCE", game_manager.item_friend_9_cri_chance);
                yield return waitsec_03;
                game_manager.game_state = "SEARCH_RESULT";
            }
            else
            {
                StartCoroutine(upgrade_kit_reward());
            }
        }

        // Rolls 10 to 14 give a score payout, which is only reachable when at least three friend
        // flags are set and the tutorial is over.
        if (ran >= 10)
        {
            StartCoroutine(score_reward());
        }
    }

    /// <summary>
    /// These hold the most recent payout and its digit string between the calculation and the
    /// sprite lookups.
    /// </summary>
    int score_reward_int;

    int ran_reward_int;
    string ran_reward_int_string;

    int upgrade_kit_reward_int;
    int ran_upgrade_kit_int;
    string ran_upgrade_kit_int_string;

    /// <summary>
    /// Adds a score payout scaled by total levels and boss_count, shows it as four to six digit
    /// sprites with the coin icon, then waits 0.3 s and slides the panel in.
    /// </summary>
    IEnumerator score_reward()
    {
        // Portrait index 9 is the image used for a score payout. The name and item images are
        // hidden, so only the portrait and the number set remain visible.
        search_friend_Image.sprite = search_friend_sprite_script.sprite_img[9];

        search_item_state_Image.color = color_0;
        search_item_face_Image.color = color_0;
        search_item_name_Image.color = color_0;
        search_item_Image.color = color_0;

        search_name_Image.color = color_0;

        // The int overload excludes the upper bound, so the multiplier is 50 to 149.
        ran_reward_int = Random.Range(50, 150);

        // The player level plus all nine friend levels, multiplied by boss_count. For example,
        // levels summing to 12 with boss_count 3 give 36.
        score_reward_int = (game_manager.player_level + game_manager.friend_1_level + game_manager.friend_2_level + game_manager.friend_3_level + game_manager.friend_4_level + game_manager.friend_5_level + game_manager.friend_6_level + game_manager.friend_7_level + game_manager.friend_8_level + game_manager.friend_9_level) * game_manager.boss_count;
        // Continuing the example: with a roll of 100 and reward_search_get_2 equal to 1, (36 × 100
        // + 1000) × 1 = 4600.
        score_reward_int = ((score_reward_int * ran_reward_int) + 1000) * game_manager.reward_search_get_2;
        print("score_reward " + score_reward_int);
        // The payout goes straight into game_manager.game_score. The value is also printed to the
        // console for checking.
        game_manager.game_score += score_reward_int;

        // The digit group is turned on before the branches below pick how many digits to show and
        // where to place them.
        search_num_set_obj.SetActive(true);
        ran_reward_int_string = score_reward_int.ToString();

        // Four-digit layout: the top two digits are hidden, and the group and coin icon are placed
        // for the shorter number. Each wider layout shifts the group right by 17 and the icon left
        // by 21.
        if (score_reward_int < 10000)
        {
            search_num_set_obj.transform.localPosition = new Vector3(-117, search_num_set_obj.transform.localPosition.y, search_num_set_obj.transform.localPosition.z);
            search_cost_icon_obj.transform.localPosition = new Vector3(35, search_cost_icon_obj.transform.localPosition.y, search_cost_icon_obj.transform.localPosition.z);
            search_cost_10000_Image.color = new Color(search_cost_10000_Image.color.r, search_cost_10000_Image.color.g, search_cost_10000_Image.color.b, 0);
            search_cost_100000_Image.color = new Color(search_cost_10000_Image.color.r, search_cost_10000_Image.color.g, search_cost_10000_Image.color.b, 0);

            // The string is read from the left, most significant digit first. For 4600, the
            // thousands shows 4, the hundreds 6, and the tens and ones 0.
            search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(0, 1))];
            search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(1, 1))];
            search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(2, 1))];
            search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(3, 1))];
        }
        else if (score_reward_int < 100000 && score_reward_int >= 10000)
        {
            // Five-digit layout: the ten-thousands image is shown and the hundred-thousands image
            // stays hidden.
            search_num_set_obj.transform.localPosition = new Vector3(-100, search_num_set_obj.transform.localPosition.y, search_num_set_obj.transform.localPosition.z);
            search_cost_icon_obj.transform.localPosition = new Vector3(14, search_cost_icon_obj.transform.localPosition.y, search_cost_icon_obj.transform.localPosition.z);
            search_cost_10000_Image.color = new Color(search_cost_10000_Image.color.r, search_cost_10000_Image.color.g, search_cost_10000_Image.color.b, 1);
            search_cost_100000_Image.color = new Color(search_cost_10000_Image.color.r, search_cost_10000_Image.color.g, search_cost_10000_Image.color.b, 0);

            // For 45230 the digits map as 4, 5, 2, 3, 0 from the ten-thousands down to the ones.
            search_cost_10000_Image.sprite = search_cost_10000_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(0, 1))];
            search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(1, 1))];
            search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(2, 1))];
            search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(3, 1))];
            search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(4, 1))];
        }
        else if (score_reward_int >= 100000)
        {
            // Six-digit layout: both upper images are shown. Only six digit images exist, so this
            // branch reads at most six characters.
            search_num_set_obj.transform.localPosition = new Vector3(-83, search_num_set_obj.transform.localPosition.y, search_num_set_obj.transform.localPosition.z);
            search_cost_icon_obj.transform.localPosition = new Vector3(-7, search_cost_icon_obj.transform.localPosition.y, search_cost_icon_obj.transform.localPosition.z);
            search_cost_10000_Image.color = new Color(search_cost_10000_Image.color.r, search_cost_10000_Image.color.g, search_cost_10000_Image.color.b, 1);
            search_cost_100000_Image.color = new Color(search_cost_10000_Image.color.r, search_cost_10000_Image.color.g, search_cost_10000_Image.color.b, 1);

            search_cost_100000_Image.sprite = search_cost_100000_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(0, 1))];
            search_cost_10000_Image.sprite = search_cost_10000_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(1, 1))];
            search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(2, 1))];
            search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(3, 1))];
            search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(4, 1))];
            search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(ran_reward_int_string.Substring(5, 1))];
        }

        // As in the other branches, game_state changes only after the wait, so the panel starts
        // sliding after the number is already drawn.
        yield return waitsec_03;
        game_manager.game_state = "SEARCH_RESULT";
    }

    /// <summary>
    /// Two-digit display for the kit payout, shown instead of the score digits. search_ran_start
    /// and the buy methods hide it at the start.
    /// </summary>
    public GameObject upgrade_kit_num_set_obj;

    public Image upgrade_kit_cost_1_Image;
    public sprite_script upgrade_kit_cost_1_sprite_script;
    
    public Image upgrade_kit_cost_10_Image;
    public sprite_script upgrade_kit_cost_10_sprite_script;
    /// <summary>
    /// Adds a random batch of upgrade kits, shows the count as two digit sprites with portrait
    /// index 10, then switches to "SEARCH_RESULT" and notifies the inventory UI.
    /// </summary>
    IEnumerator upgrade_kit_reward()
    {
        search_friend_Image.sprite = search_friend_sprite_script.sprite_img[10];

        search_item_state_Image.color = color_0;
        search_item_face_Image.color = color_0;
        search_item_name_Image.color = color_0;
        search_item_Image.color = color_0;

        search_name_Image.color = color_0;

        // The base amount is 20 to 30 because the upper bound is excluded. It is then multiplied
        // by reward_search_get_2, so a multiplier of 2 gives 40 to 60.
        upgrade_kit_reward_int = Random.Range(20, 31) * game_manager.reward_search_get_2;
        print("upgrade_kit_reward " + upgrade_kit_reward_int);
        // The kits are added to game_manager.upgrade_kit before anything is drawn. The inventory
        // call at the end therefore sees the new total.
        game_manager.upgrade_kit = game_manager.upgrade_kit + upgrade_kit_reward_int;

        upgrade_kit_num_set_obj.SetActive(true);
        ran_upgrade_kit_int_string = upgrade_kit_reward_int.ToString();


        // The first two characters of the count fill the tens and ones images. For 25 that is tens
        // 2 and ones 5.
        upgrade_kit_cost_10_Image.sprite = upgrade_kit_cost_10_sprite_script.sprite_img[int.Parse(ran_upgrade_kit_int_string.Substring(0, 1))];
        upgrade_kit_cost_1_Image.sprite = upgrade_kit_cost_1_sprite_script.sprite_img[int.Parse(ran_upgrade_kit_int_string.Substring(1, 1))];

        yield return waitsec_03;
        game_manager.game_state = "SEARCH_RESULT";

        // Called only after the state switch, so the inventory refresh follows the 0.3 s delay.
        inven_ui_inven_script_v2.upgrade_item_icon_chk();
    }
}

/*
 * Runs a timed friend search: the player opens a panel and starts a search, a dog sprite walks off
 * to the left, and a once-per-second coroutine counts down from game_manager.search_full_time.
 * When the count is reached, the dog walks back and a result panel opens. Progress is the sum of
 * searching_time, counted by the coroutine, and come_back_seconds, the wall-clock time spent away,
 * which player_come_back_chk measures from a saved timestamp. That sum is written to PlayerPrefs
 * on pause and quit and read back into searching_time on launch and resume. A finished rewarded ad
 * jumps the sum to the full time, and the away check can also open a return reward scaled by hours
 * away. FixedUpdate only eases the dog toward dog_pos_x and cycles the in-progress icon, so the
 * walk coroutines move the dog just by changing that target.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Collections;
using System;

public class searching_script : MonoBehaviour
{
    /// <summary>
    /// Timestamp text saved by OnApplicationPause or OnApplicationQuit with
    /// DateTime.Now.ToString(). It is read on launch and resume and parsed in player_come_back_chk.
    /// </summary>
    string lastTime;
    /// <summary>
    /// Whole seconds between the saved timestamp and the latest launch or resume, truncated from
    /// TotalSeconds. It is added to searching_time wherever search progress is measured, so time
    /// spent away counts toward the search.
    /// </summary>
    int come_back_seconds;
    int search_time_m;
    int search_time_s;
    /// <summary>
    /// Seconds counted by the search coroutine, one per loop pass. After a load it holds the whole
    /// previous progress, coroutine seconds plus away seconds, because that sum is what gets saved
    /// under SAVE_SEARCH_TIME.
    /// </summary>
    int searching_time;
    /// <summary>
    /// 1 while a search runs, 0 otherwise. It becomes 1 only through start_friend_search or by
    /// loading a saved 1, and it returns to 0 when the countdown ends. FixedUpdate animates the
    /// in-progress icon only while it is 1.
    /// </summary>
    int friend_search;
    public Text search_time_Text;
    public static int friend_search_number;
    /// <summary>
    /// Index of the next in-progress icon frame. FixedUpdate advances it and wraps it to 0 past the
    /// last sprite.
    /// </summary>
    int friend_search_ani_count;
    public Image search_ing_Image;
    public sprite_script search_ing_sprite_script;

    public Image bg_black_search_Image;
    public GameObject score_obj;
    public GameObject search_text_obj;
    public GameObject search_box_obj;
    public GameObject search_box_ad_obj;
    public GameObject search_ad_btn;

    public Image search_time_10_Image;
    public Image search_time_1_Image;
    public GameObject search_time_1_obj;
    public sprite_script search_time_10_sprite_script;
    public sprite_script search_time_1_sprite_script;

    public GameObject search_btn;
    public GameObject search_ing;

    public GameObject dog_obj;
    public SpriteRenderer dog_SpriteRenderer;

    public sprite_script dog_sprite_script;

    public search_result_script search_result_ui_search_result_script;

    /// <summary>
    /// Target X that the dog eases toward on every FixedUpdate. -350 is the home spot used by Start
    /// and dog_come; -650 is the away spot used by dog_go and by a resumed search.
    /// </summary>
    float dog_pos_x;
    /// <summary>
    /// Guard for player_come_back_chk. It is cleared when the check body runs and set again 0.2 s
    /// later, so a second run that passes its wait inside that window skips both the reward and the
    /// away-time update.
    /// </summary>
    bool player_comback_chk_bool;
    /// <summary>
    /// Reward base: the player level plus seven friend levels, times boss_count.
    /// player_come_back_chk multiplies it by an hour tier.
    /// </summary>
    int player_comback_gift;

    public GameObject search_time_obj;
    public Image search_sec_1_Image;
    public Image search_sec_10_Image;
    public sprite_script search_sec_1_sprite_script;
    public sprite_script search_sec_10_sprite_script;
    public GameObject search_comma_obj;
    public Image search_min_1_Image;
    public Image search_min_10_Image;
    public sprite_script search_min_1_sprite_script;
    public sprite_script search_min_10_sprite_script;

    /// <summary>
    /// Cached yield instructions: one second per countdown tick, and 0.015 s or 0.02 s per dog
    /// animation frame. They are created at the end of Start. The search coroutine started earlier
    /// in Start still works because its first wait is a fresh 0.1 s WaitForSeconds of its own.
    /// </summary>
    WaitForSeconds wait_sec;
    WaitForSeconds waitsec_0015;
    WaitForSeconds waitsec_002;
    /// <summary>
    /// The same white tint, fully transparent and fully opaque. Digit images are hidden or shown by
    /// swapping between the two, without disabling the objects.
    /// </summary>
    Color color_0;
    Color color_1;

    /// <summary>
    /// Popup opened for a return reward; the amount is written to the static
    /// comback_reward.comback_reward_cost just before opening it.
    /// </summary>
    public comback_reward comback_reward_script;

    /// <summary>
    /// Decimal text of the remaining minutes and seconds. Single characters of it are parsed back
    /// to integers to index the digit sprite arrays.
    /// </summary>
    string search_time_m_string;
    string search_time_s_string;

    // Use this for initialization
    void Start()
    {
        friend_search = 0;

        // Restore the saved state. searching_time gets the whole saved progress, while
        // come_back_seconds stays 0 until player_come_back_chk adds the time away about 0.2 s
        // later.
        lastTime = PlayerPrefs.GetString("SAVE_LAST_TIME");
        searching_time = PlayerPrefs.GetInt("SAVE_SEARCH_TIME");
        friend_search = PlayerPrefs.GetInt("SAVE_FRIEND_SEARCH_CHK");

        // Arm the guard so this launch's away check does its work.
        player_comback_chk_bool = true;
        StartCoroutine(player_come_back_chk());

        // Put the dog at home in the default facing, and set the easing target to the same X so
        // FixedUpdate does not pull it anywhere. A restored search below moves it to the away
        // spot.
        dog_pos_x = -350;
        dog_obj.transform.position = new Vector3(-350, dog_obj.transform.position.y, dog_obj.transform.position.z);
        dog_obj.transform.rotation = Quaternion.Euler(new Vector3(dog_obj.transform.rotation.x, 0f, dog_obj.transform.rotation.z));

        // Resume a search that was saved as running. StartCoroutine runs the coroutine up to its
        // first wait right here, so the panel is closed and the buttons swapped before Start
        // continues.
        if (friend_search == 1)
        {
            StartCoroutine(searching_start_coroutine());
        }

        // Refresh the full-time digits and the ad button for the current search_full_time.
        search_set();
        wait_sec = new WaitForSeconds(1.0f);
        waitsec_0015 = new WaitForSeconds(0.015f);
        waitsec_002 = new WaitForSeconds(0.02f);
        color_0 = new Color(1f, 1f, 1f, 0f);
        color_1 = new Color(1f, 1f, 1f, 1f);
    }

    /// <summary>
    /// Eases the dog's X a fixed fraction of the remaining gap toward dog_pos_x on each physics
    /// step. Inside FixedUpdate, Time.deltaTime is the fixed step, so at 0.02 s the fraction is
    /// 0.06. Going from -350 toward -650, the first step moves 18 units and the next about 16.9,
    /// approaching without overshoot.
    /// </summary>
    void FixedUpdate()
    {
        dog_obj.transform.position = new Vector3(Mathf.Lerp(dog_obj.transform.position.x, dog_pos_x, Time.deltaTime * 3), dog_obj.transform.position.y, dog_obj.transform.position.z);

        if (friend_search == 1)
        {
            // Past the last sprite the index wraps to 0. The step that wraps draws nothing new,
            // and the following step shows frame 0.
            if (friend_search_ani_count >= search_ing_sprite_script.sprite_img.Length)
            {// 끝까지 왔다면??
                friend_search_ani_count = 0;
            }
            else
            {// 끝까지 도달X
                search_ing_Image.sprite = search_ing_sprite_script.sprite_img[friend_search_ani_count];
                // Advance by the physics step times 50, rounded. At the usual 0.02 s step that is
                // one frame per step, or 50 icon frames per second.
                friend_search_ani_count = friend_search_ani_count + (int)Mathf.Round(Time.deltaTime * 50.0f);
            }
        }
    }

    /// <summary>
    /// Opens the search panel only during normal play and when tutorial_bool is 1, switching
    /// game_state to SEARCH. It re-reads the full time and ad readiness through search_set before
    /// sliding the panel on screen.
    /// </summary>
    public void search_open()
    {

        if (game_manager.game_state == "PLAY" && game_manager.tutorial_bool == 1)
        {
            game_manager.game_state = "SEARCH";
            search_set();
            // Dim the background to 60% alpha, enlarge the score, and slide the box, ad box and
            // title into view. search_close moves the same objects back to their hidden positions.
            bg_black_search_Image.color = new Color(1f, 1f, 1f, 0.6f);
            score_obj.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
            score_obj.transform.localPosition = new Vector3(score_obj.transform.localPosition.x, -77f, 0);
            search_box_obj.transform.localPosition = new Vector3(search_box_obj.transform.localPosition.x, -45f, 0f);
            search_box_ad_obj.transform.localPosition = new Vector3(search_box_ad_obj.transform.localPosition.x, -45f, 0f);
            search_text_obj.transform.localPosition = new Vector3(-470f, 266f, 0);
        }
    }

    /// <summary>
    /// Hides the search panel by reversing search_open's layout. It always sets game_state to PLAY,
    /// including when the search coroutine or result handling calls it rather than the panel.
    /// </summary>
    public void search_close()
    {
        game_manager.game_state = "PLAY";
        bg_black_search_Image.color = new Color(1f, 1f, 1f, 0f);
        score_obj.transform.localScale = new Vector3(0.85f, 0.85f, 1.1f);
        score_obj.transform.localPosition = new Vector3(score_obj.transform.localPosition.x, 35f, 0);
        search_box_obj.transform.localPosition = new Vector3(search_box_obj.transform.localPosition.x, -850f, 0f);
        search_box_ad_obj.transform.localPosition = new Vector3(search_box_ad_obj.transform.localPosition.x, -850f, 0f);
        search_text_obj.transform.localPosition = new Vector3(-900f, 266f, 0);
    }

    /// <summary>
    /// Shows search_full_time as whole minutes using two digit sprites, then shows the ad button
    /// only if a rewarded video is ready. Only the sixteen values 300, 360, and so on up to 1200 (5
    /// to 20 minutes) are matched; any other value leaves the digits as they were. Example: 1140
    /// picks tens sprite 1 and ones sprite 9.
    /// </summary>
    public void search_set()
    {

        if (game_manager.search_full_time == 1200)//20 min
        {
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[2];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[0];
        }
        else if (game_manager.search_full_time == 1140)//19 min
        {
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[9];
        }
        else if (game_manager.search_full_time == 1080)// 18min
        {
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[8];
        }
        else if (game_manager.search_full_time == 1020)// 17min
        {
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[7];
        }
        else if (game_manager.search_full_time == 960)// 16min
        {
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[6];
        }
        else if (game_manager.search_full_time == 900)// 15min
        {
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[5];
        }
        else if (game_manager.search_full_time == 840)// 14min
        {
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[4];
        }
        else if (game_manager.search_full_time == 780)// 13min
        {
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[3];
        }
        else if (game_manager.search_full_time == 720)// 12min
        {
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[2];
        }
        else if (game_manager.search_full_time == 660)// 11min
        {
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[1];
        }
        else if (game_manager.search_full_time == 600)// 10min
        {
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[0];
        }
        else if (game_manager.search_full_time == 540)// 9min
        {
            // Under ten minutes the tens digit is made transparent and the ones digit moves to x =
            // 40 to take its place. Tens sprite 0 is still assigned.
            search_time_10_Image.color = color_0;
            search_time_1_obj.transform.localPosition = new Vector3(40f, search_time_1_obj.transform.localPosition.y, search_time_1_obj.transform.localPosition.z);
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[9];
        }
        else if (game_manager.search_full_time == 480)// 8min
        {
            search_time_10_Image.color = color_0;
            search_time_1_obj.transform.localPosition = new Vector3(40f, search_time_1_obj.transform.localPosition.y, search_time_1_obj.transform.localPosition.z);
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[8];
        }
        else if (game_manager.search_full_time == 420)// 7min
        {
            search_time_10_Image.color = color_0;
            search_time_1_obj.transform.localPosition = new Vector3(40f, search_time_1_obj.transform.localPosition.y, search_time_1_obj.transform.localPosition.z);
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[7];
        }
        else if (game_manager.search_full_time == 360)// 6min
        {
            search_time_10_Image.color = color_0;
            search_time_1_obj.transform.localPosition = new Vector3(40f, search_time_1_obj.transform.localPosition.y, search_time_1_obj.transform.localPosition.z);
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[6];
        }
        else if (game_manager.search_full_time == 300)// 5min
        {
            search_time_10_Image.color = color_0;
            search_time_1_obj.transform.localPosition = new Vector3(40f, search_time_1_obj.transform.localPosition.y, search_time_1_obj.transform.localPosition.z);
            search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
            search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[5];
        }
        // The ad button's visibility follows rewarded-video readiness at the moment this method
        // runs.
        if (!Advertisement.IsReady("rewardedVideo"))
        {
            search_ad_btn.SetActive(false);
        }
        else
        {
            search_ad_btn.SetActive(true);
        }
    }

    // 광고 보기
    public void ShowRewardedAd()
    {
        // Plays the rewarded video only when it is ready; otherwise the call does nothing. The
        // outcome arrives later in HandleShowResult through resultCallback.
        if (Advertisement.IsReady("rewardedVideo"))  // 광고가 재생할 준비가 되었다면
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    // 광고 결과처리
    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            // Only a finished ad ends the search early: the countdown's next pass finds the full
            // time reached and ends it once. Skipped and Failed leave the search running.
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // Chosen so that searching_time + come_back_seconds equals the full time exactly.
                // With a full time of 600 and 120 away seconds, searching_time becomes 480, and
                // 480 + 120 = 600.
                searching_time = game_manager.search_full_time - come_back_seconds;

                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    /// <summary>
    /// Drives one search from its start or resume to its end. Each pass first checks whether
    /// progress (searching_time + come_back_seconds) has reached search_full_time. If not, it draws
    /// the remaining time as digit sprites, adds one second and waits one second. The display is
    /// computed before the increment, so a fresh search first shows the full time. Away time from
    /// player_come_back_chk and a finished ad change progress from outside, and the next pass picks
    /// either change up.
    /// </summary>
    IEnumerator searching_start_coroutine()
    {
        // Swap the start button for the in-progress indicator and close the panel, which also
        // returns game_state to PLAY.
        search_btn.SetActive(false);
        search_ing.SetActive(true);

        game_manager.game_state = "PLAY";
        search_close();

        // After this short wait on a fresh launch, come_back_seconds is still 0 because the away
        // check waits 0.2 s. The test below therefore looks at the restored searching_time.
        yield return new WaitForSeconds(0.1f);
        // More than 3 seconds of progress means a resumed search, so the dog is placed at the away
        // spot at once instead of walking there. A new search starts at 0, and dog_go walks the
        // dog out.
        if (searching_time + come_back_seconds > 3)
        {
            dog_pos_x = -650;
            dog_obj.transform.position = new Vector3(-650, dog_obj.transform.position.y, dog_obj.transform.position.z);
            dog_obj.transform.rotation = Quaternion.Euler(new Vector3(dog_obj.transform.rotation.x, 0f, dog_obj.transform.rotation.z));
        }
        while (true)
        {
            // Using >= lets an ad or a long absence that pushes progress past the full time end
            // the search on the next pass. The end branch opens the result panel, walks the dog
            // home, plays the dog sound and leaves the loop.
            if (searching_time + come_back_seconds >= game_manager.search_full_time)
            {
                //result
                print("search minutes pass!!!");
                // Reset before opening the result, so a save made afterwards stores no running
                // search and zero progress.
                friend_search = 0;
                searching_time = 0;
                come_back_seconds = 0;
                result_friend_search();
                StartCoroutine(dog_come());
                sound_script.sound_singleton.dog_sound_play();
                break;
            }

            // Remaining seconds split into minutes and seconds. With a full time of 600 and
            // progress of 75, remaining is 525, so m = 8 and s = 45.
            search_time_m = (game_manager.search_full_time - (searching_time + come_back_seconds)) / 60;
            search_time_s = (game_manager.search_full_time - (searching_time + come_back_seconds)) % 60;
            search_time_m_string = search_time_m.ToString();
            search_time_s_string = search_time_s.ToString();

            // Seconds always show two digits. Below 10 the tens sprite is 0 and the ones sprite
            // comes from the single character, so s = 7 gives 0 and 7. Otherwise the two
            // characters pick tens and ones, so 45 gives 4 and 5.
            if (search_time_s < 10)
            {
                search_sec_10_Image.sprite = search_sec_10_sprite_script.sprite_img[0];
                search_sec_1_Image.sprite = search_sec_1_sprite_script.sprite_img[Int32.Parse(search_time_s_string.Substring(0, 1))];
            }
            else
            {
                search_sec_10_Image.sprite = search_sec_10_sprite_script.sprite_img[Int32.Parse(search_time_s_string.Substring(0, 1))];
                search_sec_1_Image.sprite = search_sec_1_sprite_script.sprite_img[Int32.Parse(search_time_s_string.Substring(1, 1))];
            }

            // Minutes use three layouts. At 10 or more: two digits with the separator, group at x
            // = 0. From 1 to 9: the tens digit hidden and the group shifted to x = -4. Under one
            // minute: no minutes and no separator, group shifted to x = -18.
            if (search_time_m >= 10)
            {
                search_comma_obj.SetActive(true);
                search_time_obj.transform.localPosition = new Vector3(0, search_time_obj.transform.localPosition.y, search_time_obj.transform.localPosition.z);
                search_min_10_Image.color = color_1;
                search_min_1_Image.color = color_1;
                search_min_10_Image.sprite = search_min_10_sprite_script.sprite_img[Int32.Parse(search_time_m_string.Substring(0, 1))];
                search_min_1_Image.sprite = search_min_1_sprite_script.sprite_img[Int32.Parse(search_time_m_string.Substring(1, 1))];
            }
            else if (search_time_m < 10 && search_time_m >= 1)
            {
                search_comma_obj.SetActive(true);
                search_time_obj.transform.localPosition = new Vector3(-4, search_time_obj.transform.localPosition.y, search_time_obj.transform.localPosition.z);
                search_min_10_Image.color = color_0;
                search_min_1_Image.color = color_1;
                search_min_1_Image.sprite = search_min_1_sprite_script.sprite_img[Int32.Parse(search_time_m_string.Substring(0, 1))];
            }
            else if (search_time_m < 1)
            {
                search_min_10_Image.color = color_0;
                search_min_1_Image.color = color_0;
                search_comma_obj.SetActive(false);
                search_time_obj.transform.localPosition = new Vector3(-18, search_time_obj.transform.localPosition.y, search_time_obj.transform.localPosition.z);
            }

            // One second of progress per pass. The wait below keeps passes about one second apart,
            // so this counts the seconds the coroutine has been running.
            searching_time++;

            yield return wait_sec;
        }
    }

    /// <summary>
    /// Starts a new search only when none is running, which keeps a repeated tap from starting a
    /// second countdown coroutine. Both counters are zeroed so progress restarts from 0, and the
    /// dog walk and countdown run side by side.
    /// </summary>
    public void start_friend_search()
    {
        if (friend_search == 0)
        {
            sound_script.sound_singleton.dog_sound_play();
            friend_search = 1;
            searching_time = 0;
            come_back_seconds = 0;
            StartCoroutine(dog_go());
            StartCoroutine(searching_start_coroutine());
        }
    }

    /// <summary>
    /// Finishes the UI side of a search: it returns to PLAY with the panel closed, restores the
    /// start button, hides the in-progress indicator and opens the result panel.
    /// </summary>
    void result_friend_search()
    {
        game_manager.game_state = "PLAY";
        search_close();
        search_btn.SetActive(true);
        search_ing.SetActive(false);
        search_result_ui_search_result_script.search_result_open();
    }

    /// <summary>
    /// Runs 0.2 s after launch and after every resume. It measures time away from the saved
    /// timestamp, may open a return reward, and stores the away seconds in come_back_seconds for
    /// the countdown.
    /// </summary>
    IEnumerator player_come_back_chk()
    {
        WaitForSeconds waitsec_02 = new WaitForSeconds(0.2f);
        yield return waitsec_02;

        if (player_comback_chk_bool)
        {
            player_comback_chk_bool = false;
            // Example: levels summing to 20 with boss_count 3 give a base of 60. A 5 hour absence
            // falls in the 4 hour tier and sets the reward to 60 * 100 = 6000.
            player_comback_gift = (game_manager.player_level + game_manager.friend_1_level + game_manager.friend_2_level + game_manager.friend_3_level + game_manager.friend_4_level + game_manager.friend_5_level + game_manager.friend_6_level + game_manager.friend_7_level) * game_manager.boss_count;

            DateTime lastDateTime;
            // If the saved text does not parse, including when nothing has been saved yet, the
            // away time is treated as zero. No reward opens and come_back_seconds becomes 0.
            if (!DateTime.TryParse(lastTime, out lastDateTime))
            {
                lastDateTime = DateTime.Now;
            }
            TimeSpan compareTime = DateTime.Now - lastDateTime;

            // Tiers are tested from longest to shortest, so the first match wins, and every tier
            // also requires game_manager.friend_1 to be 1. The multipliers 300, 250, 200, 150,
            // 100, 60 and 30 belong to 12, 10, 8, 6, 4, 2 and 1 hours. Under one hour, or with
            // friend_1 not 1, no reward opens.
            if (compareTime.TotalHours >= 12 && game_manager.friend_1 == 1)
            {
                print("12 hour come back!");
                comback_reward.comback_reward_cost = player_comback_gift * 300;
                comback_reward_script.reward_pop_open();
            }
            else if (compareTime.TotalHours >= 10 && game_manager.friend_1 == 1)
            {
                print("10 hour come back!");
                comback_reward.comback_reward_cost = player_comback_gift * 250;
                comback_reward_script.reward_pop_open();
            }
            else if (compareTime.TotalHours >= 8 && game_manager.friend_1 == 1)
            {
                print("8 hour come back!");
                comback_reward.comback_reward_cost = player_comback_gift * 200;
                comback_reward_script.reward_pop_open();
            }
            else if (compareTime.TotalHours >= 6 && game_manager.friend_1 == 1)
            {
                print("6 hour come back!");
                comback_reward.comback_reward_cost = player_comback_gift * 150;
                comback_reward_script.reward_pop_open();
            }
            else if (compareTime.TotalHours >= 4 && game_manager.friend_1 == 1)
            {
                print("4 hour come back!");
                comback_reward.comback_reward_cost = player_comback_gift * 100;
                comback_reward_script.reward_pop_open();
            }
            else if (compareTime.TotalHours >= 2 && game_manager.friend_1 == 1)
            {
                print("2 hour come back!");
                comback_reward.comback_reward_cost = player_comback_gift * 60;
                comback_reward_script.reward_pop_open();
            }
            else if (compareTime.TotalHours >= 1 && game_manager.friend_1 == 1)
            {
                print("1 hour come back!");
                comback_reward.comback_reward_cost = player_comback_gift * 30;
                comback_reward_script.reward_pop_open();
            }
            else
            {
                print("0~1 hour come back");
            }
            // Stored whether or not a reward opened; truncation drops partial seconds, so 3725.9 s
            // becomes 3725. This replaces any earlier away value, because searching_time already
            // holds all progress saved before leaving.
            come_back_seconds = (int)compareTime.TotalSeconds;

        }
        // The guard stays down for another 0.2 s before being re-armed.
        yield return waitsec_02;
        player_comback_chk_bool = true;
    }

    /// <summary>
    /// Called with true when the app goes to the background and false when it returns. Going away
    /// saves the timestamp and the combined progress as one number. Returning reloads those values
    /// and reruns the away check to measure the time just spent away.
    /// </summary>
    void OnApplicationPause(bool pausestatus)
    {
        if (pausestatus)
        {
            // DateTime.Now.ToString() uses the current culture and drops fractions of a second;
            // DateTime.TryParse in player_come_back_chk reads it back under the current culture.
            PlayerPrefs.SetString("SAVE_LAST_TIME", DateTime.Now.ToString());
            // Saved as one sum, which the loaders put entirely into searching_time.
            PlayerPrefs.SetInt("SAVE_SEARCH_TIME", searching_time + come_back_seconds);
            PlayerPrefs.SetInt("SAVE_FRIEND_SEARCH_CHK", friend_search);
            PlayerPrefs.SetInt("GAME_SCORE", game_manager.game_score);
            PlayerPrefs.SetInt("UPGRADE_KIT", game_manager.upgrade_kit);
            PlayerPrefs.SetInt("ZOMBIE_KILL_COUNT", game_manager.zombie_kill_count);
        }
        else
        {

            // come_back_seconds keeps its previous value until the check started below replaces
            // it.
            lastTime = PlayerPrefs.GetString("SAVE_LAST_TIME");
            searching_time = PlayerPrefs.GetInt("SAVE_SEARCH_TIME");
            friend_search = PlayerPrefs.GetInt("SAVE_FRIEND_SEARCH_CHK");
            // Of the three game_manager values saved on pause, only the kill count is read back
            // here.
            game_manager.zombie_kill_count = PlayerPrefs.GetInt("ZOMBIE_KILL_COUNT");
            player_comback_chk_bool = true;

            StartCoroutine(player_come_back_chk());
        }
    }

    /// <summary>
    /// Same save as on pause, so a quit without a prior pause still records progress and the
    /// timestamp for the next launch.
    /// </summary>
    void OnApplicationQuit()
    {
        PlayerPrefs.SetString("SAVE_LAST_TIME", DateTime.Now.ToString());
        PlayerPrefs.SetInt("SAVE_SEARCH_TIME", searching_time + come_back_seconds);
        PlayerPrefs.SetInt("SAVE_FRIEND_SEARCH_CHK", friend_search);
        PlayerPrefs.SetInt("GAME_SCORE", game_manager.game_score);
        PlayerPrefs.SetInt("UPGRADE_KIT", game_manager.upgrade_kit);
        PlayerPrefs.SetInt("ZOMBIE_KILL_COUNT", game_manager.zombie_kill_count);
    }

    /// <summary>
    /// Walk-out animation. After 0.5 s the dog turns to Y rotation -180 and plays frames 1 to 10.
    /// On frame 10 the target becomes the away spot, and FixedUpdate eases the dog there while
    /// frames 11 to 20 loop seven times. Each frame waits 0.015 s, which in practice lasts at least
    /// one rendered frame. dog_sprite_script.sprite_img must hold indices up to 20.
    /// </summary>
    IEnumerator dog_go()
    {
        // Sets PLAY immediately, before the first wait.
        game_manager.game_state = "PLAY";
        yield return new WaitForSeconds(0.5f);
        dog_obj.transform.rotation = Quaternion.Euler(new Vector3(dog_obj.transform.rotation.x, -180f, dog_obj.transform.rotation.z));

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[1];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[2];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[3];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[4];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[5];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[6];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[7];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[8];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[9];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[10];
        // From here FixedUpdate carries the dog toward -650 while the run cycle plays.
        dog_pos_x = -650;
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;


        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        // Ends on frame 20 with no trailing wait, so the dog keeps this frame while away.
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
    }

    /// <summary>
    /// Walk-home animation run when a search ends. After 0.1 s the dog returns to the default
    /// facing and plays frames 1 to 10, and on frame 10 the target goes back to -350. Frames 11 to
    /// 20 then loop sixteen times at 0.015 s and once more at 0.02 s, finishing on frame 10. With
    /// more loops than dog_go, the run cycle keeps playing longer while FixedUpdate eases the dog
    /// home.
    /// </summary>
    IEnumerator dog_come()
    {
        yield return new WaitForSeconds(0.1f);
        dog_obj.transform.rotation = Quaternion.Euler(new Vector3(dog_obj.transform.rotation.x, 0f, dog_obj.transform.rotation.z));

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[1];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[2];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[3];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[4];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[5];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[6];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[7];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[8];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[9];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[10];
        // Target goes back to the home spot that Start also uses.
        dog_pos_x = -350;
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;


        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_0015;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_0015;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        // The last loop switches to the slightly longer 0.02 s wait per frame.
        yield return waitsec_002;

        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[11];
        yield return waitsec_002;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[12];
        yield return waitsec_002;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[13];
        yield return waitsec_002;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[14];
        yield return waitsec_002;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[15];
        yield return waitsec_002;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[16];
        yield return waitsec_002;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[17];
        yield return waitsec_002;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[18];
        yield return waitsec_002;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[19];
        yield return waitsec_002;
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[20];
        yield return waitsec_002;
        // Finishes on frame 10, the same frame shown when the walk target was set.
        dog_SpriteRenderer.sprite = dog_sprite_script.sprite_img[10];
    }
}

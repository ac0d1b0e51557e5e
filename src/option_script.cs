/*
 * Drives the in-game options panel and the buttons on it. Start restores the music and sound
 * switches from PlayerPrefs, and the panel opens and closes by sliding its objects and switching
 * game_manager.game_state between "PLAY" and "OPTION". The toggles for music, sound and Google
 * Play Games sign-in flip a 0/1 state, swap the button sprite to match and, for audio, save the
 * state back to PlayerPrefs. ranking_view rebuilds a total striking power from game_manager
 * levels, item bonuses, boss_count and reward_all_damage. It then reports that total and the
 * zombie kill count to leaderboards. The remaining buttons open achievements, the store page or an
 * Android share sheet, add score, or wipe every saved key and reload the title scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.Advertisements;

public class option_script : MonoBehaviour
{
    /// <summary>
    /// Also used as the index into option_music_onoff_sprite_script.sprite_img, so it must stay 0
    /// or 1. PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install starts with music
    /// on.
    /// </summary>
    int music_chk; // 0 = on, 1 = off
    /// <summary>
    /// Indexes option_sound_onoff_sprite_script.sprite_img the same way, so only 0 and 1 are valid;
    /// a missing key reads as 0, sound on.
    /// </summary>
    int sound_chk; // 0 = on, 1 = off
    public GameObject score_obj;
    public Image bg_black_option_Image;
    public GameObject option_box_obj, option_text_obj;
    public Image option_music_onoff_Image, option_sound_onoff_Image;
    public sprite_script option_music_onoff_sprite_script, option_sound_onoff_sprite_script;
    public Image option_login_btn_Image;
    public sprite_script option_login_btn_sprite_script;
    public Image option_login_btn_text_on, option_login_btn_text_off;
    public GameObject zombie_obj;
    public zombie_script zombie_obj_zombie_script;
    public AudioSource sound_manager_AudioSource;
    public GameObject data_chk_pop_obj;

    /// <summary>
    /// These per-unit values are private and are overwritten on every ranking_view call, so between
    /// calls they only hold the last computed result.
    /// </summary>
    [Header("Striking power")]
    int friend_9_att, friend_9_damage;
    int friend_8_att, friend_8_damage;
    int friend_7_att, friend_7_damage;
    int friend_6_att, friend_6_damage;
    int friend_5_att, friend_5_damage;
    int friend_4_att, friend_4_damage;
    int friend_3_att, friend_3_damage;
    int friend_2_att, friend_2_damage;
    int friend_1_att, friend_1_damage;
    int player_att, player_damage;
    /// <summary>
    /// Sum of the nine friend attacks and the player attack from the last ranking_view call; this
    /// is the value sent to the striking-power leaderboard.
    /// </summary>
    int striking_power_total;
    


    void Start ()
    {
        // The stored values are read without range checks, so anything other than 0 or 1 in these
        // keys would index past the two-entry sprite arrays used below.
        music_chk = PlayerPrefs.GetInt("MUSIC_CHK");
        sound_chk = PlayerPrefs.GetInt("SOUND_CHK");

        // The switch images follow the stored state, so the panel shows the right on/off picture
        // before it is ever opened.
        option_music_onoff_Image.sprite = option_music_onoff_sprite_script.sprite_img[music_chk];
        option_sound_onoff_Image.sprite = option_sound_onoff_sprite_script.sprite_img[sound_chk];

        // Sound effects are silenced by disabling the shared sound_manager AudioSource component
        // itself, not by lowering its volume.
        if (sound_chk == 1)
        {
            sound_manager_AudioSource.enabled = false;
        }
        else
        {
            sound_manager_AudioSource.enabled = true;
        }
        // Only the off case is handled here; when music is on, the music_manager source is left as
        // it is. That object is looked up by name, so the scene must contain one called
        // music_manager.
        if (music_chk == 1)
        {
            // 음악 끄기
            GameObject.Find("music_manager").GetComponent<AudioSource>().enabled = false;
        }
    }
	
    /// <summary>
    /// Does nothing unless the state is "PLAY", so it cannot open over another panel that has
    /// changed game_state. When it runs, it shows the panel by dimming the backdrop to 60% alpha
    /// and sliding the box and title onto the screen.
    /// </summary>
    public void option_open() // 옵션 창 열기
    {
        if (game_manager.game_state == "PLAY")
        {
            game_manager.game_state = "OPTION";
            bg_black_option_Image.color = new Color(1f, 1f, 1f, 0.6f);
            option_box_obj.transform.localPosition = new Vector3(option_box_obj.transform.localPosition.x, -45f, 0f);
            option_text_obj.transform.localPosition = new Vector3(-470f, 266f, 0f);
            // google_login_chk is 0 when signed out and 1 when signed in; it picks the button
            // sprite and which of the two labels is opaque.
            if (title_script.google_login_chk == 0)
            {
                option_login_btn_Image.sprite = option_login_btn_sprite_script.sprite_img[title_script.google_login_chk];
                option_login_btn_text_on.color = new Color(0f, 0f, 0f, 0f);
                option_login_btn_text_off.color = new Color(1f, 1f, 1f, 1f);
            }
            else
            {
                option_login_btn_Image.sprite = option_login_btn_sprite_script.sprite_img[title_script.google_login_chk];
                option_login_btn_text_on.color = new Color(1f, 1f, 1f, 1f);
                option_login_btn_text_off.color = new Color(0f, 0f, 0f, 0f);
            }
            // The data check popup is hidden on every open, so it never reappears from a previous
            // visit to the panel.
            data_chk_pop_obj.SetActive(false);
        }
    }

    /// <summary>
    /// Reverses option_open by clearing the backdrop and moving the box and title off-screen. It
    /// sets "PLAY" unconditionally, whatever the state was before.
    /// </summary>
    public void option_close() // 옵션 창 닫기
    {
        game_manager.game_state = "PLAY";
        bg_black_option_Image.color = new Color(1f, 1f, 1f, 0f);
        option_box_obj.transform.localPosition = new Vector3 (option_box_obj.transform.localPosition.x, -850f, 0f);
        option_text_obj.transform.localPosition = new Vector3(-900f, 266f, 0f);
    }

    /// <summary>
    /// Flips music_chk between 0 and 1 and enables or disables the music_manager AudioSource to
    /// match. On the way back on it also calls Play() so the track starts sounding again.
    /// </summary>
    public void music_on_off()
    {
        if (music_chk == 0)
        {
            // 음악 끄기
            GameObject.Find("music_manager").GetComponent<AudioSource>().enabled = false;
            music_chk = 1;
            option_music_onoff_Image.sprite = option_music_onoff_sprite_script.sprite_img[music_chk];
        }
        else
        {
            // 음악 켜기
            GameObject.Find("music_manager").GetComponent<AudioSource>().enabled = true;
            GameObject.Find("music_manager").GetComponent<AudioSource>().Play();
            music_chk = 0;
            option_music_onoff_Image.sprite = option_music_onoff_sprite_script.sprite_img[music_chk];
        }
        // Saved after every toggle so that Start restores the same choice in the next session.
        PlayerPrefs.SetInt("MUSIC_CHK", music_chk);
    }

    /// <summary>
    /// Same flip as music_on_off, but for the sound-effect source; nothing is played when it is
    /// re-enabled.
    /// </summary>
    public void sound_on_off()
    {
        if (sound_chk == 0)
        {
            sound_manager_AudioSource.enabled = false;
            sound_chk = 1;
            option_sound_onoff_Image.sprite = option_sound_onoff_sprite_script.sprite_img[sound_chk];
        }
        else
        {
            sound_manager_AudioSource.enabled = true;
            sound_chk = 0;
            option_sound_onoff_Image.sprite = option_sound_onoff_sprite_script.sprite_img[sound_chk];
        }
        // Persisted under SOUND_CHK for Start to read back.
        PlayerPrefs.SetInt("SOUND_CHK", sound_chk);
    }

    /// <summary>
    /// When signed out, sign-in is asynchronous and the button changes only inside the callback on
    /// success; on failure google_login_chk stays 0 and the button is unchanged. Signing out casts
    /// Social.Active to PlayGamesPlatform, so Play Games must be the active social platform.
    /// </summary>
    public void login_on_off()
    {
        if (title_script.google_login_chk == 0)
        {
            Social.localUser.Authenticate((bool success) =>
            {
                if (success == true)
                {
                    title_script.google_login_chk = 1;
                    option_login_btn_Image.sprite = option_login_btn_sprite_script.sprite_img[title_script.google_login_chk];
                    option_login_btn_text_on.color = new Color(1f, 1f, 1f, 1f);
                    option_login_btn_text_off.color = new Color(1f, 1f, 1f, 0f);
                }
            });
        }

        else
        {
            // 계정 해제
            ((PlayGamesPlatform)Social.Active).SignOut();
            // Unlike sign-in, sign-out updates the state and the button right away, with no
            // callback.
            title_script.google_login_chk = 0;
            option_login_btn_Image.sprite = option_login_btn_sprite_script.sprite_img[title_script.google_login_chk];
            option_login_btn_text_on.color = new Color(1f, 1f, 1f, 0f);
            option_login_btn_text_off.color = new Color(1f, 1f, 1f, 1f);
        }
    }

    /// <summary>
    /// Runs only when google_login_chk is 1; when signed out the button does nothing. Each unit
    /// gets a base damage from its level, is raised by boss_count, and is multiplied by its item
    /// bonus and then by reward_all_damage, rounding to an int after each stage.
    /// </summary>
    public void ranking_view()       ///////////////////////////////// 랭킹 보기 
    {
        if (title_script.google_login_chk == 1)
        {
            // 전투력 보내기
            friend_9_damage = Mathf.RoundToInt(game_manager.friend_9_level * game_manager.friend_9_level * 0.4f + 0.2f);
            // The item multiplier is the base item value plus 0.05 for each item level above 1, so
            // at item level 1 only the base value counts.
            float friend_9_item = game_manager.item_friend_9_damage + (game_manager.item_friend_9_damage_level - 1) * 0.05f;
            // Each boss adds 10% of the base damage plus a flat 0.3. Example: friend_9_level 10
            // gives RoundToInt(40.2) = 40. Then boss_count 2 gives 40 + 8 + 0.6 = 48.6, and an
            // item value of 1 at level 3 gives a multiplier of 1.1, so 48.6 × 1.1 = 53.46, which
            // rounds to 53.
            friend_9_att = Mathf.RoundToInt((friend_9_damage + friend_9_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * friend_9_item);

            // The reward multiplier is applied to the already rounded attack, so the value is
            // rounded twice.
            friend_9_att = Mathf.RoundToInt(friend_9_att * game_manager.reward_all_damage); // 보상효과값 곱해주기

            // friend_8 uses a steeper curve of 0.7·L² + 5·L; level 4 gives 11.2 + 20 = 31.2, which
            // rounds to 31.
            friend_8_damage = Mathf.RoundToInt(game_manager.friend_8_level * game_manager.friend_8_level * 0.7f + game_manager.friend_8_level * 5);
            float friend_8_item = game_manager.item_friend_8_damage + (game_manager.item_friend_8_damage_level - 1) * 0.05f;
            friend_8_att = Mathf.RoundToInt((friend_8_damage + friend_8_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * friend_8_item);

            friend_8_att = Mathf.RoundToInt(friend_8_att * game_manager.reward_all_damage); // 보상효과값 곱해주기

            friend_7_damage = Mathf.RoundToInt(game_manager.friend_7_level * game_manager.friend_7_level * 0.4f + 0.2f);
            // friend_7 is the only unit computed without an item multiplier.
            friend_7_att = Mathf.RoundToInt(friend_7_damage + friend_7_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f);

            friend_7_att = Mathf.RoundToInt(friend_7_att * game_manager.reward_all_damage); // 보상효과값 곱해주기

            friend_6_damage = Mathf.RoundToInt(game_manager.friend_6_level * game_manager.friend_6_level * 0.3f + game_manager.friend_6_level);
            float friend_6_item = game_manager.item_friend_6_damage + (game_manager.item_friend_6_damage_level - 1) * 0.05f;
            friend_6_att = Mathf.RoundToInt((friend_6_damage + friend_6_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * friend_6_item);

            friend_6_att = Mathf.RoundToInt(friend_6_att * game_manager.reward_all_damage); // 보상효과값 곱해주기

            friend_5_damage = Mathf.RoundToInt(game_manager.friend_5_level * game_manager.friend_5_level * 0.7f + game_manager.friend_5_level * 5);
            float friend_5_item = game_manager.item_friend_5_damage + (game_manager.item_friend_5_damage_level - 1) * 0.05f;
            friend_5_att = Mathf.RoundToInt((friend_5_damage + friend_5_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * friend_5_item);

            friend_5_att = Mathf.RoundToInt(friend_5_att * game_manager.reward_all_damage); // 보상효과값 곱해주기

            friend_4_damage = Mathf.RoundToInt(game_manager.friend_4_level * game_manager.friend_4_level * 0.8f + game_manager.friend_4_level * 5);
            float friend_4_item = game_manager.item_friend_4_damage + (game_manager.item_friend_4_damage_level - 1) * 0.05f;
            friend_4_att = Mathf.RoundToInt((friend_4_damage + friend_4_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * friend_4_item);

            friend_4_att = Mathf.RoundToInt(friend_4_att * game_manager.reward_all_damage); // 보상효과값 곱해주기

            // friend_3 uses L² + 10·L; level 3 gives 9 + 30 = 39.
            friend_3_damage = Mathf.RoundToInt(game_manager.friend_3_level * game_manager.friend_3_level + game_manager.friend_3_level * 10);
            float friend_3_item = game_manager.item_friend_3_damage + (game_manager.item_friend_3_damage_level - 1) * 0.05f;
            friend_3_att = Mathf.RoundToInt((friend_3_damage + friend_3_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * friend_3_item);

            friend_3_att = Mathf.RoundToInt(friend_3_att * game_manager.reward_all_damage); // 보상효과값 곱해주기

            friend_2_damage = Mathf.RoundToInt(game_manager.friend_2_level * game_manager.friend_2_level * 0.3f + game_manager.friend_2_level);
            float friend_2_item = game_manager.item_friend_2_damage + (game_manager.item_friend_2_damage_level - 1) * 0.05f;
            friend_2_att = Mathf.RoundToInt((friend_2_damage + friend_2_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * friend_2_item);

            friend_2_att = Mathf.RoundToInt(friend_2_att * game_manager.reward_all_damage); // 보상효과값 곱해주기

            friend_1_damage = Mathf.RoundToInt(game_manager.friend_1_level * game_manager.friend_1_level * 0.5f + game_manager.friend_1_level);
            float friend_1_item = game_manager.item_friend_1_damage + (game_manager.item_friend_1_damage_level - 1) * 0.05f;
            friend_1_att = Mathf.RoundToInt((friend_1_damage + friend_1_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * friend_1_item);

            friend_1_att = Mathf.RoundToInt(friend_1_att * game_manager.reward_all_damage); // 보상효과값 곱해주기

            // 플레이어 전투력
            player_damage = Mathf.RoundToInt(game_manager.player_level * game_manager.player_level * 0.4f + 0.2f);
            // The player's item multiplier follows the same base-plus-0.05-per-level rule as the
            // friends.
            float player_item = game_manager.item_player_damage + (game_manager.item_player_damage_level - 1) * 0.05f;
            player_att = Mathf.RoundToInt((player_damage + player_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * player_item);

            player_att = Mathf.RoundToInt(player_att * game_manager.reward_all_damage); // 보상효과값 곱해주기

            // Units whose game_manager flag is 0 are zeroed after their attack is computed, so
            // they add nothing to the total. The player's attack is always counted.
            if (game_manager.friend_1 == 0)
            {
                friend_1_att = 0;
            }
            if (game_manager.friend_2 == 0)
            {
                friend_2_att = 0;
            }
            if (game_manager.friend_3 == 0)
            {
                friend_3_att = 0;
            }
            if (game_manager.friend_4 == 0)
            {
                friend_4_att = 0;
            }
            if (game_manager.friend_5 == 0)
            {
                friend_5_att = 0;
            }
            if (game_manager.friend_6 == 0)
            {
                friend_6_att = 0;
            }
            if (game_manager.friend_7 == 0)
            {
                friend_7_att = 0;
            }
            if (game_manager.friend_8 == 0)
            {
                friend_8_att = 0;
            }
            if (game_manager.friend_9 == 0)
            {
                friend_9_att = 0;
            }

            striking_power_total = friend_9_att + friend_8_att + friend_7_att + friend_6_att + friend_5_att + friend_4_att + friend_3_att + friend_2_att + friend_1_att + player_att;

            // 좀비 처치 수 보내기.
            Social.ReportScore(game_manager.zombie_kill_count, "LEADERBOARD_ZOMBIE_KILL_ID", (bool success) =>
            {

            });

            // The kill-count report above ignores its result. The leaderboard UI opens only if
            // this striking-power report succeeds, so a failed report shows nothing to the player.
            Social.ReportScore(striking_power_total, "LEADERBOARD_STRIKING_POWER_ID", (bool success) =>
            {
                if (success)
                {
                    Social.ShowLeaderboardUI();
                }
            });
        }
    }

    /// <summary>
    /// Opens the achievements UI without the sign-in check that ranking_view makes.
    /// </summary>
    public void archive_view() // 업적 보기
    {
        Social.ShowAchievementsUI();
    }

    public void review_click()
    {
        Application.OpenURL("market://details?id=com.TALVOTO.zombieiscoming");
    }

    /// <summary>
    /// The deletion runs as a coroutine because it has to wait before changing scene.
    /// </summary>
    public void delete_save()
    {

        StartCoroutine(delete_game());

    }

    IEnumerator delete_game()
    {
        // Clears every PlayerPrefs key, including MUSIC_CHK and SOUND_CHK, so audio settings also
        // return to their default of on.
        PlayerPrefs.DeleteAll();
        // WaitForSeconds uses scaled time, so the scene change waits one second of game time
        // before the title scene loads asynchronously.
        yield return new WaitForSeconds(1f);
        SceneManager.LoadSceneAsync("zombie_is_coming_title");
    }

    /// <summary>
    /// Builds an Android ACTION_SEND intent for plain text and starts it from Unity's current
    /// activity, without a chooser wrapper. AndroidJavaClass depends on the Android Java bridge, so
    /// this only works in an Android build.
    /// </summary>
    public void share_btn_click()
    {
        // 직접 넣는거
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");

        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        // sysLanguage 0 gets the Korean subject line; any other value gets the English one. The
        // shared text is the store link in both cases.
        if (title_script.sysLanguage == 0)
        {
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "좀비가 온다");
        }
        else
        {
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "Zombie is coming");
        }
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), "https://play.google.com/store/apps/details?id=com.TALVOTO.zombieiscoming");
        // UnityPlayer.currentActivity supplies the Activity that startActivity is called on.
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("startActivity", intentObject);
    }

    /// <summary>
    /// Each click adds 100,000,000 straight to game_manager.game_score.
    /// </summary>
    public void zombie_view_click()
    {
        game_manager.game_score += 100000000;
    }
}

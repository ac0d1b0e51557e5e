/*
 * Runs the title screen. Start configures the Play Games platform, picks Korean or English from
 * the system language, restores mute settings and launches two coroutines. title_start fades a
 * logo in and out, shows the localized title, enables taps and slides the prompt up. version_chk
 * reads a remote number and opens an update popup if it exceeds the built-in version. FixedUpdate
 * eases alphas and the prompt's height toward target fields that the coroutines set. A tap starts
 * sign-in, fades to black, then shows an ad and loads the next scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Text.RegularExpressions;

public class title_script : MonoBehaviour
{
    public Image talvoto_Image;
    public Image bg_black_Image;
    public GameObject tab_to_play_obj;
    /// <summary>
    /// Coroutines only set these targets, and FixedUpdate moves the visible values toward them.
    /// </summary>
    float target_talvoto_alpha;
    float target_bg_black_alpha;
    float target_tap_to_play_pos_y;
    bool click_bool;

    public Image taptoplay_Image;
    public sprite_script taptoplay_sprite_script;

    public GameObject title_text_kr;
    public GameObject title_text_en;
    /// <summary>
    /// Set to 0 for Korean and 1 otherwise, and also used as the index into sprite_img.
    /// </summary>
    public static int sysLanguage;

    int sound_chk;
    int music_chk;

    /// <summary>
    /// Set to 1 only by a successful sign-in callback and never reset here.
    /// </summary>
    public static int google_login_chk;

    public admob_script google_admob_admob_script;

    string new_version;
    /// <summary>
    /// A remote number greater than this opens the update popup.
    /// </summary>
    int this_version;

    public GameObject update_pop_obj;
    void Start()
    {
        update_pop_obj.SetActive(false);

        this_version = 3;
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
    .EnableSavedGames()
    .Build();

        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.DebugLogEnabled = true;
        PlayGamesPlatform.Activate();


        Debug.Log("Application.systemLanguage = " + Application.systemLanguage);
        sysLanguage = 1;
        if (Application.systemLanguage.ToString() == "Korean") sysLanguage = 0;

        click_bool = false;
        target_talvoto_alpha = 0;
        target_bg_black_alpha = 1;
        target_tap_to_play_pos_y = -400;
        // The screen starts fully covered and stays so until title_start sets the black target to
        // 0.
        bg_black_Image.color = new Color(1, 1, 1, 1f);
        StartCoroutine(title_start());
    
        DontDestroyOnLoad(GameObject.Find("music_manager"));
        // A stored 1 means muted, and missing keys read as 0, so sound starts on.
        music_chk = PlayerPrefs.GetInt("MUSIC_CHK");
        sound_chk = PlayerPrefs.GetInt("SOUND_CHK");
        if (music_chk == 1) GameObject.Find("music_manager").GetComponent<AudioSource>().enabled = false;
        if (sound_chk == 1) GameObject.Find("sound_title").GetComponent<AudioSource>().enabled = false;

        StartCoroutine(version_chk());
    }

    void FixedUpdate()
    {
        // Each step closes a fixed fraction of the gap, for example 10% with a 0.02 s step, so
        // values approach the target without reaching it exactly.
        talvoto_Image.color = new Color(1, 1, 1, Mathf.Lerp(talvoto_Image.color.a, target_talvoto_alpha, Time.deltaTime * 5f));
        bg_black_Image.color = new Color(1, 1, 1, Mathf.Lerp(bg_black_Image.color.a, target_bg_black_alpha, Time.deltaTime * 5f));
        tab_to_play_obj.transform.localPosition = new Vector3(tab_to_play_obj.transform.localPosition.x, Mathf.Lerp(tab_to_play_obj.transform.localPosition.y, target_tap_to_play_pos_y, Time.deltaTime * 5f), tab_to_play_obj.transform.localPosition.z);
    }

    IEnumerator version_chk()
    {
        WWW w = new WWW("http://www.updates.example/apk/zombieiscoming_v_chk.txt");
        yield return w;
        // A network error is only logged, so the title still works offline.
        if (w.error != null)
            Debug.Log("Error .. " + w.error);
        else
        {
            // Strips every non-digit, so "v 4" becomes "4" but "1.2" becomes "12". An empty result
            // fails TryParse and shows no popup.
            new_version = Regex.Replace(w.text, @"\D", string.Empty);
            yield return new WaitForSeconds(0.5f);
            int parsed_version;
            if(int.TryParse(new_version, out parsed_version) && this_version < parsed_version)
            {
                yield return new WaitForSeconds(1.7f);
                // Hiding the tap prompt here also blocks taps, because OnMouseDown checks whether
                // the popup is active.
                update_pop_open();
            }
        }
    }
    
    IEnumerator title_start()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("music_manager").GetComponent<AudioSource>().volume = 100;
        GameObject.Find("music_manager").GetComponent<AudioSource>().Play();
        target_talvoto_alpha = 1f;
        yield return new WaitForSeconds(1.5f);
        target_talvoto_alpha = 0f;
        yield return new WaitForSeconds(0.5f);

        if (sysLanguage == 0)
        {
            title_text_kr.SetActive(true);
            title_text_en.SetActive(false);
        }
        else
        {
            title_text_en.SetActive(true);
            title_text_kr.SetActive(false);
        }
        
        taptoplay_Image.sprite = taptoplay_sprite_script.sprite_img[sysLanguage];

        target_bg_black_alpha = 0f;
        // Taps are accepted from here, about 2.5 s after Start.
        click_bool = true;
        yield return new WaitForSeconds(1f);
        // The prompt eases from -400 up to -220 one second after taps are enabled.
        target_tap_to_play_pos_y = -220;
    }

    void update_pop_open()
    {
        update_pop_obj.SetActive(true);
        tab_to_play_obj.SetActive(false);
    }
    public void update_pop_close()
    {
        update_pop_obj.SetActive(false);
        tab_to_play_obj.SetActive(true);
    }

    public void update_click()
    {
        Application.OpenURL("market://details?id=com.example.zombieiscoming");
    }
    private void OnMouseDown()
    {
        // Taps are ignored until title_start has revealed the title, while the update popup is
        // showing, and after the first tap has started the load.
        if(click_bool && !update_pop_obj.activeSelf)
        {
            click_bool = false;
            // Sign-in runs asynchronously and loading does not wait for it, so google_login_chk
            // may still be unset when the next scene starts.
            Social.localUser.Authenticate((bool success) => {
                if (success)
                {
                    google_login_chk = 1;
                  
                }
            });
            target_bg_black_alpha = 1f;
            GameObject.Find("sound_title").GetComponent<AudioSource>().Play();
            StartCoroutine(scene_load());
        }
    }

    IEnumerator scene_load()
    {
        // The half-second wait lets the fade to black progress before the ad and scene load begin.
        yield return new WaitForSeconds(0.5f);
        google_admob_admob_script.show_admob();
        SceneManager.LoadSceneAsync("zombie_is_coming_loading");
    }
}

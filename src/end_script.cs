/*
 * Runs the end-of-game screen. Start reads the saved reward flags, parks each moving panel at its
 * start height and starts end_1, while Update eases the background alpha and panel heights toward
 * target fields that the coroutines change. end_1 may report two leaderboard scores, then dims the
 * background and slides in the congratulation and reward panels. ran_reward_click picks one
 * unowned reward out of five, stores its flag, resets run progress through reset_all and plays the
 * trophy animation; when all five are owned it opens character selection instead. The select_
 * handlers store the chosen slot, and end_click saves it with the max level and fades to the title
 * scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.SceneManagement;

//-------------------------
using UnityEngine.Advertisements;
//-------------------------

using UnityEngine.Events;

/// <summary>
/// Coroutines only set target values and Update moves the objects, so an object given a new target
/// slides there over many frames instead of jumping.
/// </summary>
public class end_script : MonoBehaviour {

    /// <summary>
    /// Its alpha is written only by Update, which eases it toward target_bg_black_1 at rate 1.
    /// </summary>
    public Image bg_black_Image;
    /// <summary>
    /// Overlay whose alpha restart and bg_black_player_select_start change in steps of 0.1, with
    /// 0.03 s between steps.
    /// </summary>
    public Image bg_black_end_Image;

    /// <summary>
    /// Activated by get_trophy when the trophy animation begins.
    /// </summary>
    public GameObject bg_black_2_obj;
    /// <summary>
    /// Hidden in Start and shown by bg_black_player_select_start together with the selection panel.
    /// </summary>
    public GameObject bg_black_3_obj;
    /// <summary>
    /// Activated before each stepped fade; only the panel-opening fade deactivates it again.
    /// </summary>
    public GameObject bg_black_end_obj;

    /// <summary>
    /// Only target_bg_black_1 is read, by Update; it starts at 0, is set to 0 after one second and
    /// to 0.7 two seconds later.
    /// </summary>
    private float target_bg_black_1;
    private float target_bg_black_2;
    private float target_bg_black_3;
    //-----------------------------------
    public GameObject congra_obj;
    /// <summary>
    /// Start sets both this target and the position to 450, so nothing moves until end_1 sets 224
    /// and Update slides the banner down.
    /// </summary>
    private float target_congra_obj_y;
    //-----------------------------------
    public GameObject reward_bg_obj;
    /// <summary>
    /// Reward panel target: -500 in Start, then -14 one second after the banner starts moving.
    /// </summary>
    private float target_reward_bg_obj_y;
    //-----------------------------------
    public GameObject ok_btn_reward_obj;
    /// <summary>
    /// Reward OK button target: -400 in Start, then -200 two seconds after the reward panel starts
    /// moving.
    /// </summary>
    private float target_y_ok_btn_reward_obj;
    //----
    public GameObject reward_1_obj;
    /// <summary>
    /// Stays visible only when game_max_level is 50, 60, 70, 80 or 90; set_reward hides it for any
    /// other value.
    /// </summary>
    public GameObject reward_3_obj;
    //----
    public Image reward_3_Image;
    public sprite_script reward_3_sprite_script;
    //--------------
    private int reward_all_damage_get;
    private int reward_dna_plus_get;
    private int reward_up_cost_down_get;
    private int reward_search_get_2_get;
    private int reward_box_get_2_get;
    /// <summary>
    /// Sum of the five flags. A sum of 5 hides reward_1_obj and makes ran_reward_click open
    /// character selection.
    /// </summary>
    private int reward_get_total;
    /// <summary>
    /// Holds Random.Range(1, 6), so a value from 1 to 5 that picks the first reward_n_get to try.
    /// </summary>
    private int ran_reward;
    //-----------------------------------
    private float trophy_get_y_pos;
    public GameObject trophy_get_obj;
    public Image trophy_Image;
    public sprite_script trophy_sprite_script;
    /// <summary>
    /// Offset added to trophy text sprite indices: 0 when title_script.sysLanguage is 0 and 5
    /// otherwise, so reward 2 uses text sprite 2 or 7.
    /// </summary>
    private int trophy_text_language;
    public Image trophy_text;
    public sprite_script trophy_text_sprite_script;
    public GameObject ok_btn_trophy_obj;
    /// <summary>
    /// Trophy OK button target: -400 in Start, then -200 one second after the explosion frames end.
    /// </summary>
    private float ok_btn_trophy_y_pos;
    //-----------------------------------
    public GameObject player_select_obj;
    public GameObject ok_btn_select_player;
    private int player_select_num;
    /// <summary>
    /// The select_ handlers move this ring onto the chosen slot, and won_action pulses its scale.
    /// </summary>
    public GameObject player_select_circle;
    /// <summary>
    /// Icon and label pairs for slots 2 to 9, with no pair for 7. When a friend's game_manager flag
    /// is 0, bg_black_player_select_start sets the icon to sprite_img[1] and makes the label
    /// opaque.
    /// </summary>
    public Image friend_2_icon_Image;
    public sprite_script friend_2_sprite_script;
    public Image friend_2_text_Image;

    public Image friend_3_icon_Image;
    public sprite_script friend_3_sprite_script;
    public Image friend_3_text_Image;

    public Image friend_4_icon_Image;
    public sprite_script friend_4_sprite_script;
    public Image friend_4_text_Image;

    public Image friend_5_icon_Image;
    public sprite_script friend_5_sprite_script;
    public Image friend_5_text_Image;

    public Image friend_6_icon_Image;
    public sprite_script friend_6_sprite_script;
    public Image friend_6_text_Image;

    public Image friend_8_icon_Image;
    public sprite_script friend_8_sprite_script;
    public Image friend_8_text_Image;

    public Image friend_9_icon_Image;
    public sprite_script friend_9_sprite_script;
    public Image friend_9_text_Image;

    //-----------------------------------
    public Image trophy_bomb_1_Image;
    public sprite_script trophy_bomb_1_sprite_script;
    public Image trophy_bomb_2_Image;
    public sprite_script trophy_bomb_2_sprite_script;
    //-----------------------------------
    private int sound_chk;

    /// <summary>
    /// Per-character values computed in end_1 only when google_login_chk is 1. Each *_damage is a
    /// level curve and each *_att is the final power after the boss, item and reward_all_damage
    /// factors.
    /// </summary>
    private int friend_9_att;
    private int friend_9_damage;

    private int friend_8_att;
    private int friend_8_damage;

    private int friend_7_att;
    private int friend_7_damage;

    private int friend_6_att;
    private int friend_6_damage;

    private int friend_5_att;
    private int friend_5_damage;

    private int friend_4_att;
    private int friend_4_damage;

    private int friend_3_att;
    private int friend_3_damage;

    private int friend_2_att;
    private int friend_2_damage;

    private int friend_1_att;
    private int friend_1_damage;

    private int player_att;
    private int player_damage;

    /// <summary>
    /// Item factor: the item damage value plus 0.05 for each item level above 1.
    /// </summary>
    private float friend_9_item_damage;
    private float friend_8_item_damage;
    private float friend_6_item_damage;
    private float friend_5_item_damage;
    private float friend_4_item_damage;
    private float friend_3_item_damage;
    private float friend_2_item_damage;
    private float friend_1_item_damage;
    private float player_item_damage;

    /// <summary>
    /// Sum of every *_att after unowned friends are set to 0, reported to the striking power
    /// leaderboard.
    /// </summary>
    private int striking_power_total;

    /// <summary>
    /// Sets each moving panel's position equal to its target so nothing moves yet, hides the
    /// selection UI, reads flags and language, then starts end_1.
    /// </summary>
    void Start()
    {
        
        // The sound_title source disabled here is the same source that every click handler later
        // plays.
        sound_chk = PlayerPrefs.GetInt("SOUND_CHK");
        if (sound_chk == 1)
        {
            GameObject.Find("sound_title").GetComponent<AudioSource>().enabled = false;
        }
        else
        {
        }

        // The selection overlay, panel and OK button stay hidden until
        // bg_black_player_select_start opens them.
        bg_black_3_obj.SetActive(false);
        player_select_obj.SetActive(false);
        ok_btn_select_player.SetActive(false);

        // The offset chosen here shifts every trophy text index used by reward_1_get through
        // reward_5_get.
        if (title_script.sysLanguage == 0)
        {
            trophy_text_language = 0;
        }
        else
        {
            trophy_text_language = 5;
        }


        // PlayerPrefs.GetInt returns 0 for a missing key, so a new save counts as having no
        // rewards.
        reward_all_damage_get = PlayerPrefs.GetInt("REWARD_ALL_DAMAGE_GET");
        reward_dna_plus_get = PlayerPrefs.GetInt("REWARD_DNA_PLUS_GET");
        reward_up_cost_down_get = PlayerPrefs.GetInt("REWARD_UP_COST_DOWN_GET");
        reward_search_get_2_get = PlayerPrefs.GetInt("REWARD_SEARCH_GET_2_GET");
        reward_box_get_2_get = PlayerPrefs.GetInt("REWARD_BOX_GET_2_GET");

        // Example: flags 1, 0, 1, 0, 0 give a total of 2, so ran_reward_click will still draw a
        // reward.
        reward_get_total = reward_all_damage_get + reward_dna_plus_get + reward_up_cost_down_get + reward_search_get_2_get + reward_box_get_2_get;


        target_congra_obj_y = 450.0f;
        congra_obj.transform.localPosition = new Vector3(congra_obj.transform.localPosition.x, 450.0f, congra_obj.transform.localPosition.z);

        target_reward_bg_obj_y = -500.0f;
        reward_bg_obj.transform.localPosition = new Vector3(reward_bg_obj.transform.localPosition.x, -500.0f, reward_bg_obj.transform.localPosition.z);

        target_y_ok_btn_reward_obj = -400.0f;
        ok_btn_reward_obj.transform.localPosition = new Vector3(ok_btn_reward_obj.transform.localPosition.x, -400.0f, ok_btn_reward_obj.transform.localPosition.z);


        ok_btn_trophy_y_pos = -400.0f;
        ok_btn_trophy_obj.transform.localPosition = new Vector3(ok_btn_trophy_obj.transform.localPosition.x, -400.0f, ok_btn_trophy_obj.transform.localPosition.z);

        
        trophy_get_y_pos = 500.0f;
        trophy_get_obj.transform.localPosition = new Vector3(trophy_get_obj.transform.localPosition.x, 500.0f, trophy_get_obj.transform.localPosition.z);


        // The explosion images start with alpha 0; get_trophy raises it to 1 while the frames run.
        trophy_bomb_1_Image.color = new Color(1f, 1f, 1f, 0f);
        trophy_bomb_2_Image.color = new Color(1f, 1f, 1f, 0f);
        

        // Every later change on this screen is timed by the waits in end_1 or by button handlers.
        StartCoroutine(end_1());
    }

    // Update is called once per frame
    void Update() 
    {
        //배경 흑백----------------------------------
        bg_black_Image.color = new Color(1.0f, 1.0f, 1.0f, Mathf.Lerp(bg_black_Image.color.a, target_bg_black_1, Time.deltaTime * 1f));
        //-------------------------




        congra_obj.transform.localPosition = new Vector3(congra_obj.transform.localPosition.x, Mathf.Lerp(congra_obj.transform.localPosition.y, target_congra_obj_y, Time.deltaTime * 5f), congra_obj.transform.localPosition.z);
        // Each frame moves the remaining distance by a fraction of deltaTime * 5, about 8 percent
        // at 60 fps. Panels therefore ease in and approach the target without a fixed end time.
        // Mathf.Lerp clamps that fraction at 1, so a frame longer than 0.2 s snaps to the target.
        // The background alpha above uses factor 1, so it changes five times more slowly.
        reward_bg_obj.transform.localPosition = new Vector3(reward_bg_obj.transform.localPosition.x, Mathf.Lerp(reward_bg_obj.transform.localPosition.y, target_reward_bg_obj_y, Time.deltaTime * 5f), reward_bg_obj.transform.localPosition.z);
        ok_btn_reward_obj.transform.localPosition = new Vector3(ok_btn_reward_obj.transform.localPosition.x, Mathf.Lerp(ok_btn_reward_obj.transform.localPosition.y, target_y_ok_btn_reward_obj, Time.deltaTime * 5f), ok_btn_reward_obj.transform.localPosition.z);



        // The trophy panel and its OK button ease the same way; only get_trophy changes their
        // targets.
        ok_btn_trophy_obj.transform.localPosition = new Vector3(ok_btn_trophy_obj.transform.localPosition.x, Mathf.Lerp(ok_btn_trophy_obj.transform.localPosition.y, ok_btn_trophy_y_pos, Time.deltaTime * 5f), ok_btn_trophy_obj.transform.localPosition.z);
        trophy_get_obj.transform.localPosition = new Vector3(trophy_get_obj.transform.localPosition.x, Mathf.Lerp(trophy_get_obj.transform.localPosition.y, trophy_get_y_pos, Time.deltaTime * 5f), trophy_get_obj.transform.localPosition.z);


    }

    //-------------------------------
    IEnumerator end_1()
    {
        // 1.25 - 0.25 makes a one second wait before anything changes.
        yield return new WaitForSeconds(1.25f-0.25f);
        // Setting the target to 0 keeps the background alpha heading toward 0 until the 0.7 target
        // set below.
        target_bg_black_1 = 0.0f;
        // Power totals and leaderboard reports happen only when google_login_chk is 1; otherwise
        // the coroutine goes straight to the two second wait.
        if (title_script.google_login_chk == 1)
        {
            float cal_temp;

            // Example at level 3: 9 * 0.4 + 0.2 = 3.8, which rounds to 4.
            friend_9_damage = (int)Mathf.Round( (game_manager.friend_9_level * game_manager.friend_9_level) * 0.4f + 0.2f );
            // Example: item damage 1.0 at item level 3 gives 1.0 + 2 * 0.05 = 1.1.
            friend_9_item_damage = game_manager.item_friend_9_damage + (game_manager.item_friend_9_damage_level - 1) * 0.05f;
            // Each boss adds 10 percent of base damage plus 0.3 before the item factor. Base 4
            // with boss_count 5 gives (4 + 2 + 1.5) * 1.1 = 8.25, which rounds to 8.
            friend_9_att = (int)Mathf.Round(((friend_9_damage + (friend_9_damage * game_manager.boss_count * 0.1f)) + (game_manager.boss_count * 0.3f)) * friend_9_item_damage);
            // reward_all_damage scales the rounded power and the product is rounded again, so 8 *
            // 1.5 gives 12.
            cal_temp = friend_9_att * game_manager.reward_all_damage;
            friend_9_att = (int)Mathf.Round(cal_temp);

            // The friends differ only in their level curve: at level 3 this one gives 9 * 0.7 + 15
            // = 21.3, which rounds to 21.
            friend_8_damage = (int)Mathf.Round( (game_manager.friend_8_level * game_manager.friend_8_level) * 0.7f + (game_manager.friend_8_level * 5) );
            friend_8_item_damage = game_manager.item_friend_8_damage + (game_manager.item_friend_8_damage_level - 1) * 0.05f;
            friend_8_att = (int)Mathf.Round(((friend_8_damage + (friend_8_damage * game_manager.boss_count * 0.1f)) + (game_manager.boss_count * 0.3f)) * friend_8_item_damage);
            cal_temp = friend_8_att * game_manager.reward_all_damage;
            friend_8_att = (int)Mathf.Round(cal_temp);

            // Friend 7 has no item factor. Its power is the base plus the boss terms, rounded once
            // and then scaled by reward_all_damage.
            friend_7_damage = (int)Mathf.Round( (game_manager.friend_7_level * game_manager.friend_7_level) * 0.4f + 0.2f );
            friend_7_att = (int)Mathf.Round(friend_7_damage + (friend_7_damage * game_manager.boss_count * 0.1f) + (game_manager.boss_count * 0.3f));
            cal_temp = friend_7_att * game_manager.reward_all_damage;
            friend_7_att = (int)Mathf.Round(cal_temp);

            // Friends 6 and 2 share this curve: at level 3, 9 * 0.3 + 3 = 5.7, which rounds to 6.
            friend_6_damage = (int)Mathf.Round( (game_manager.friend_6_level * game_manager.friend_6_level) * 0.3f + game_manager.friend_6_level );
            friend_6_item_damage = game_manager.item_friend_6_damage + (game_manager.item_friend_6_damage_level - 1) * 0.05f;
            friend_6_att = (int)Mathf.Round(((friend_6_damage + (friend_6_damage * game_manager.boss_count * 0.1f)) + (game_manager.boss_count * 0.3f)) * friend_6_item_damage);
            cal_temp = friend_6_att * game_manager.reward_all_damage;
            friend_6_att = (int)Mathf.Round(cal_temp);

            friend_5_damage = (int)Mathf.Round( (game_manager.friend_5_level * game_manager.friend_5_level) * 0.7f + (game_manager.friend_5_level * 5) );
            friend_5_item_damage = game_manager.item_friend_5_damage + (game_manager.item_friend_5_damage_level - 1) * 0.05f;
            friend_5_att = (int)Mathf.Round(((friend_5_damage + (friend_5_damage * game_manager.boss_count * 0.1f)) + (game_manager.boss_count * 0.3f)) * friend_5_item_damage);
            cal_temp = friend_5_att * game_manager.reward_all_damage;
            friend_5_att = (int)Mathf.Round(cal_temp);

            friend_4_damage = (int)Mathf.Round( (game_manager.friend_4_level * game_manager.friend_4_level) * 0.8f + (game_manager.friend_4_level * 5) );
            friend_4_item_damage = game_manager.item_friend_4_damage + (game_manager.item_friend_4_damage_level - 1) * 0.05f;
            friend_4_att = (int)Mathf.Round(((friend_4_damage + (friend_4_damage * game_manager.boss_count * 0.1f)) + (game_manager.boss_count * 0.3f)) * friend_4_item_damage);
            cal_temp = friend_4_att * game_manager.reward_all_damage;
            friend_4_att = (int)Mathf.Round(cal_temp);

            // Friend 3 uses level squared plus ten per level, so level 3 gives 9 + 30 = 39.
            friend_3_damage = (int)Mathf.Round((game_manager.friend_3_level * game_manager.friend_3_level) + (game_manager.friend_3_level * 10));
            friend_3_item_damage = game_manager.item_friend_3_damage + (game_manager.item_friend_3_damage_level - 1) * 0.05f;
            friend_3_att = (int)Mathf.Round(((friend_3_damage + (friend_3_damage * game_manager.boss_count * 0.1f)) + (game_manager.boss_count * 0.3f)) * friend_3_item_damage);
            cal_temp = friend_3_att * game_manager.reward_all_damage;
            friend_3_att = (int)Mathf.Round(cal_temp);

            friend_2_damage = (int)Mathf.Round( (game_manager.friend_2_level * game_manager.friend_2_level) * 0.3f + game_manager.friend_2_level );
            friend_2_item_damage = game_manager.item_friend_2_damage + (game_manager.item_friend_2_damage_level - 1) * 0.05f;
            friend_2_att = (int)Mathf.Round(((friend_2_damage + (friend_2_damage * game_manager.boss_count * 0.1f)) + (game_manager.boss_count * 0.3f)) * friend_2_item_damage);
            cal_temp = friend_2_att * game_manager.reward_all_damage;
            friend_2_att = (int)Mathf.Round(cal_temp);

            // At level 4, 16 * 0.5 + 4 = 12.
            friend_1_damage = (int)Mathf.Round( (game_manager.friend_1_level * game_manager.friend_1_level) * 0.5f + game_manager.friend_1_level);
            friend_1_item_damage = game_manager.item_friend_1_damage + (game_manager.item_friend_1_damage_level - 1) * 0.05f;
            friend_1_att = (int)Mathf.Round(((friend_1_damage + (friend_1_damage * game_manager.boss_count * 0.1f)) + (game_manager.boss_count * 0.3f)) * friend_1_item_damage);
            cal_temp = friend_1_att * game_manager.reward_all_damage;
            friend_1_att = (int)Mathf.Round(cal_temp);

            // The player uses the same curve as friend 9: level 1 gives 0.4 + 0.2 = 0.6, which
            // rounds to 1.
            player_damage = (int)Mathf.Round( (game_manager.player_level * game_manager.player_level) * 0.4f + 0.2f );
            player_item_damage = game_manager.item_player_damage + (game_manager.item_player_damage_level - 1) * 0.05f;
            player_att = (int)Mathf.Round(((player_damage + (player_damage * game_manager.boss_count * 0.1f)) + (game_manager.boss_count * 0.3f)) * player_item_damage);
            cal_temp = player_att * game_manager.reward_all_damage;
            player_att = (int)Mathf.Round(cal_temp);
         //--------------------------------------------------------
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
        //--------------------------------------------------------
            striking_power_total = friend_9_att
                                + friend_8_att
                                + friend_7_att
                                + friend_6_att
                                + friend_5_att
                                + friend_4_att
                                + friend_3_att
                                + friend_2_att
                                + friend_1_att
                                + player_att;
        //--------------------------
            

            Social.ReportScore(game_manager.zombie_kill_count, "LEADERBOARD_ZOMBIE_KILL_ID", (bool success) => {
            });
            // Both scores go through Unity's Social API under the given leaderboard ids. The
            // callbacks ignore the success value, so a failed report changes nothing on this
            // screen.
            Social.ReportScore(striking_power_total, "LEADERBOARD_STRIKING_POWER_ID", (bool success) => {
            });
            
            
        }

        // Two seconds later the background dims toward alpha 0.7 and the banner slides to 224.
        yield return new WaitForSeconds(2f);
        target_bg_black_1 = 0.7f;
        target_congra_obj_y = 224.0f;

        // set_reward chooses which reward icons are visible before the reward panel starts moving
        // one second later.
        set_reward();

        yield return new WaitForSeconds(1f);
        target_reward_bg_obj_y = -14.0f;

        yield return new WaitForSeconds(2f);
        // The OK button starts moving about six seconds after Start, after waits of 1 + 2 + 1 + 2
        // seconds.
        target_y_ok_btn_reward_obj = -200.0f;
    }
    //--------------------
    private void set_reward()
    {
        // A total of 5 means every reward is owned, so reward_1_obj is hidden.
        if (reward_get_total == 5)
        {
            reward_1_obj.SetActive(false);
        }
        else
        {
        }

        // Levels 50 to 90 map to sprite indices 0 to 4 in steps of 10. Any other value, such as
        // 99, hides reward_3_obj.
        if (game_manager.game_max_level == 50)
        {
            reward_3_Image.sprite = reward_3_sprite_script.sprite_img[0];
        }
        else if (game_manager.game_max_level == 60)
        {
            reward_3_Image.sprite = reward_3_sprite_script.sprite_img[1];
        }
        else if (game_manager.game_max_level == 70)
        {
            reward_3_Image.sprite = reward_3_sprite_script.sprite_img[2];
        }
        else if (game_manager.game_max_level == 80)
        {
            reward_3_Image.sprite = reward_3_sprite_script.sprite_img[3];
        }
        else if (game_manager.game_max_level == 90)
        {
            reward_3_Image.sprite = reward_3_sprite_script.sprite_img[4];
        }
        else
        {
            reward_3_obj.SetActive(false);
        }
    }
    //--------------------
    public void ran_reward_click()
    {
        // Plays the click sound and disables the reward OK button, so it no longer responds to
        // presses.
        GameObject.Find("sound_title").GetComponent<AudioSource>().Play();
        GameObject.Find("ok_btn_reward").GetComponent<Button>().enabled = false; ;
        //--------------------------
        if (game_manager.game_max_level == 50)
        {
            // Raises the max level from 50 to 60 and so on, and from 90 to 99; any other value is
            // left unchanged. The new value is written to PlayerPrefs only when restart saves it.
            game_manager.game_max_level = 60;
        }
        else if (game_manager.game_max_level == 60)
        {
            game_manager.game_max_level = 70;
        }
        else if (game_manager.game_max_level == 70)
        {
            game_manager.game_max_level = 80;
        }
        else if (game_manager.game_max_level == 80)
        {
            game_manager.game_max_level = 90;
        }
        else if (game_manager.game_max_level == 90)
        {
            game_manager.game_max_level = 99;
        }
        //--------------------------

        print(game_manager.game_max_level);
        print(reward_get_total);

        //경험치 아이템 5종류를 전부 얻었으면 게임 끝
        if (reward_get_total < 5)
        {
            // The integer Random.Range excludes its upper bound, so the result is 1 to 5 with
            // equal odds.
            ran_reward = UnityEngine.Random.Range(1, 6);
            if (ran_reward == 1)
            {
                // When its reward is already owned, each reward_n_get passes to the next one, and
                // 5 wraps to 1. With fewer than five owned and each flag 0 or 1, the chain stops
                // at an unowned reward. Example: a draw of 4 with the box reward owned and the
                // search reward not owned ends in reward 5.
                reward_1_get();
            }
            else if (ran_reward == 2)
            {
                reward_2_get();
            }
            else if (ran_reward == 3)
            {
                reward_3_get();
            }
            else if (ran_reward == 4)
            {
                reward_4_get();
            }
            else if (ran_reward == 5)
            {
                reward_5_get();
            }

        }
        else
        {

            // When every reward is owned, no trophy is shown and the selection panel opens
            // directly.
            player_select_click();

            print("all get!");
        }
    }
    //--------------------
    IEnumerator get_trophy()
    {
        // One 0.03 s wait object is reused for every animation step.
        WaitForSeconds wait_sec = new WaitForSeconds(0.03f);
        // reset_all runs first. It does not touch the REWARD_*_GET key the caller has just set, so
        // that flag is kept.
        reset_all();
        bg_black_2_obj.SetActive(true);


        // Update slides the trophy panel from 500 down to 45.
        trophy_get_y_pos = 45.0f;
        yield return new WaitForSeconds(0.2f);
        // After 0.2 s the trophy sound plays and the first explosion becomes visible.
        GameObject.Find("sound_trophy").GetComponent<AudioSource>().Play();
        trophy_bomb_1_Image.color = new Color(1f, 1f, 1f, 1f);
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[0]; yield return wait_sec;
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[1]; yield return wait_sec;
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[2]; yield return wait_sec;
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[3]; yield return wait_sec;
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[4]; 
        // The second explosion appears at the fifth frame of the first. The two then advance
        // together until the first is hidden after its frame 11.
        trophy_bomb_2_Image.color = new Color(1f, 1f, 1f, 1f);
        trophy_bomb_2_Image.sprite = trophy_bomb_2_sprite_script.sprite_img[0]; yield return wait_sec;
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[5]; 
        trophy_bomb_2_Image.sprite = trophy_bomb_2_sprite_script.sprite_img[1]; yield return wait_sec;
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[6]; 
        trophy_bomb_2_Image.sprite = trophy_bomb_2_sprite_script.sprite_img[3]; yield return wait_sec;
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[7]; 
        trophy_bomb_2_Image.sprite = trophy_bomb_2_sprite_script.sprite_img[4]; yield return wait_sec;
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[8]; 
        trophy_bomb_2_Image.sprite = trophy_bomb_2_sprite_script.sprite_img[5]; yield return wait_sec;
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[9];
        trophy_bomb_2_Image.sprite = trophy_bomb_2_sprite_script.sprite_img[6]; yield return wait_sec;
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[10];
        trophy_bomb_2_Image.sprite = trophy_bomb_2_sprite_script.sprite_img[7]; yield return wait_sec;
        trophy_bomb_1_Image.sprite = trophy_bomb_1_sprite_script.sprite_img[11];
        trophy_bomb_2_Image.sprite = trophy_bomb_2_sprite_script.sprite_img[8]; yield return wait_sec;
        trophy_bomb_1_Image.color = new Color(1f, 1f, 1f, 0f);
        trophy_bomb_2_Image.sprite = trophy_bomb_2_sprite_script.sprite_img[9]; yield return wait_sec;
        trophy_bomb_2_Image.sprite = trophy_bomb_2_sprite_script.sprite_img[10]; yield return wait_sec;
        trophy_bomb_2_Image.sprite = trophy_bomb_2_sprite_script.sprite_img[11]; yield return wait_sec;
        trophy_bomb_2_Image.color = new Color(1f, 1f, 1f, 0f);

        // Fifteen 0.03 s steps after the 0.2 s start, plus this one second, pass before the OK
        // button rises to -200.
        yield return new WaitForSeconds(1f);
        ok_btn_trophy_y_pos = -200.0f;

    }
    //--------------------
    public void player_select_click()
    {
        // Also called from ran_reward_click when every reward is owned. In both cases it disables
        // the button on ok_btn_get_trophy before the fade starts.
        GameObject.Find("sound_title").GetComponent<AudioSource>().Play();
        GameObject.Find("ok_btn_get_trophy").GetComponent<Button>().enabled = false; ;
        StartCoroutine(bg_black_player_select_start());
    }
    //--------------------
    private void reward_1_get()
    {
        // Reward 1 uses trophy sprite 0 and text 1 plus the offset. The flag is stored in
        // PlayerPrefs at once; the field keeps the value read in Start.
        if (reward_all_damage_get == 1)
        {
            reward_2_get();
        }
        else
        {
            trophy_Image.sprite = trophy_sprite_script.sprite_img[0];
            trophy_text.sprite = trophy_text_sprite_script.sprite_img[1 + trophy_text_language];
            PlayerPrefs.SetInt("REWARD_ALL_DAMAGE_GET", 1);
            StartCoroutine(get_trophy());
        }
    }
    //--------------------
    private void reward_2_get()
    {
        // Reward 2 checks and sets the DNA flag and uses trophy sprite 1 and text 2 plus the
        // offset.
        if (reward_dna_plus_get == 1)
        {
            reward_3_get();
        }
        else
        {
            trophy_Image.sprite = trophy_sprite_script.sprite_img[1];
            trophy_text.sprite = trophy_text_sprite_script.sprite_img[2 + trophy_text_language];
            PlayerPrefs.SetInt("REWARD_DNA_PLUS_GET", 1);
            StartCoroutine(get_trophy());
        }
    }
    //--------------------
    private void reward_3_get()
    {
        // Reward 3 checks and sets the cost flag and uses trophy sprite 2 and text 3 plus the
        // offset.
        if (reward_up_cost_down_get == 1)
        {
            reward_4_get();
        }
        else
        {
            trophy_Image.sprite = trophy_sprite_script.sprite_img[2];
            trophy_text.sprite = trophy_text_sprite_script.sprite_img[3 + trophy_text_language];
            PlayerPrefs.SetInt("REWARD_UP_COST_DOWN_GET", 1);
            StartCoroutine(get_trophy());
        }
    }
    //--------------------
    private void reward_4_get()
    {
        // Reward 4 checks and sets the box flag and uses trophy sprite 3 and text 4 plus the
        // offset.
        if (reward_box_get_2_get == 1)
        {
            reward_5_get();
        }
        else
        {
            trophy_Image.sprite = trophy_sprite_script.sprite_img[3];
            trophy_text.sprite = trophy_text_sprite_script.sprite_img[4 + trophy_text_language];
            PlayerPrefs.SetInt("REWARD_BOX_GET_2_GET", 1);
            StartCoroutine(get_trophy());
        }
    }
    //--------------------
    private void reward_5_get()
    {
        // Reward 5 checks the search flag and wraps to reward_1_get when that reward is already
        // owned.
        if (reward_search_get_2_get == 1)
        {
            reward_1_get();
        }
        else
        {
            trophy_Image.sprite = trophy_sprite_script.sprite_img[4];
            trophy_text.sprite = trophy_text_sprite_script.sprite_img[5 + trophy_text_language];
            PlayerPrefs.SetInt("REWARD_SEARCH_GET_2_GET", 1);
            StartCoroutine(get_trophy());
        }
    }
    //--------------------

    //-------------------------
    //player_select_obj toggle 설정
    public void select_0()
    {
        // Slots 0 and 1 need no ownership check. The other handlers act only when
        // game_manager.friend_N is 1, so clicking a locked slot does nothing.
        game_manager.player_select = 0;
        // Top row at y -147 with x from -400 to 400 in steps of 200 for slots 0 to 4; bottom row
        // at y -315 with x from -300 to 300 for slots 5, 6, 8 and 9.
        player_select_circle.transform.localPosition = new Vector3(-400.0f, -147.0f, 0.0f);//------
        StartCoroutine(won_action());
    }
    public void select_1()
    {
        game_manager.player_select = 1;
        player_select_circle.transform.localPosition = new Vector3(-200.0f, -147.0f, 0.0f);//------
        StartCoroutine(won_action());
    }
    public void select_2()
    {
        if (game_manager.friend_2 == 1)
        {
            game_manager.player_select = 2;
            player_select_circle.transform.localPosition = new Vector3(0.0f, -147.0f, 0.0f);//------
            StartCoroutine(won_action());
        }
    }

    public void select_3()
    {
        if (game_manager.friend_3 == 1)
        {
            game_manager.player_select = 3;
            player_select_circle.transform.localPosition = new Vector3(200.0f, -147.0f, 0.0f);//------
            StartCoroutine(won_action());
        }
    }
    public void select_4()
    {
        if (game_manager.friend_4 == 1)
        {
            game_manager.player_select = 4;
            player_select_circle.transform.localPosition = new Vector3(400.0f, -147.0f, 0.0f);//------
            StartCoroutine(won_action());
        }
    }
    public void select_5()
    {
        if (game_manager.friend_5 == 1)
        {
            game_manager.player_select = 5;
            player_select_circle.transform.localPosition = new Vector3(-300.0f, -315.0f, 0.0f);//------
            StartCoroutine(won_action());
        }
    }
    public void select_6()
    {
        if (game_manager.friend_6 == 1)
        {
            game_manager.player_select = 6;
            player_select_circle.transform.localPosition = new Vector3(-100.0f, -315.0f, 0.0f);//------
            StartCoroutine(won_action());
        }
    }
    public void select_8()
    {
        if (game_manager.friend_8 == 1)
        {
            game_manager.player_select = 8;
            player_select_circle.transform.localPosition = new Vector3(100.0f, -315.0f, 0.0f);//------
            StartCoroutine(won_action());
        }
    }
    public void select_9()
    {
        if (game_manager.friend_9 == 1)
        {
            game_manager.player_select = 9;
            player_select_circle.transform.localPosition = new Vector3(300.0f, -315.0f, 0.0f);//------
            StartCoroutine(won_action());
        }
    }
    //-------------------------
    public void end_click()
    {
        // Plays the click sound and starts restart, which saves and then leaves the scene.
        GameObject.Find("sound_title").GetComponent<AudioSource>().Play();//-----------
        StartCoroutine(restart());
    }
    //-------------------------
    IEnumerator restart()
    {
        WaitForSeconds wait_sec = new WaitForSeconds(0.03f);
        // The selection and the raised max level are written to PlayerPrefs only here.
        PlayerPrefs.SetInt("PLAYER_SELECT", game_manager.player_select);
        PlayerPrefs.SetInt("GAME_MAX_LEVEL", game_manager.game_max_level);
        // The overlay alpha rises by 0.1 every 0.03 s over ten steps, and the title scene loads
        // once it is fully opaque.
        bg_black_end_obj.SetActive(true);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.1f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.2f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.3f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.4f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.5f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.6f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.7f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.8f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.9f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 1f);
        SceneManager.LoadScene("zombie_is_coming_title");
    }

    /// <summary>
    /// Fades the overlay in over ten steps, changes the UI while the screen is covered, then fades
    /// it out in ten steps and deactivates it.
    /// </summary>
    IEnumerator bg_black_player_select_start()
    {
        WaitForSeconds wait_sec = new WaitForSeconds(0.03f);
        bg_black_end_obj.SetActive(true);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.1f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.2f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.3f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.4f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.5f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.6f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.7f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.8f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.9f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 1f);
        player_select_obj.SetActive(true);
        // A locked friend (flag 0) gets icon sprite_img[1] and an opaque label; owned friends keep
        // their current images.
        if (game_manager.friend_2 == 0)
        {
            friend_2_icon_Image.sprite = friend_2_sprite_script.sprite_img[1];
            friend_2_text_Image.color = new Color(1f, 1f, 1f, 1f);
        }

        if (game_manager.friend_3 == 0)
        {
            friend_3_icon_Image.sprite = friend_3_sprite_script.sprite_img[1];
            friend_3_text_Image.color = new Color(1f, 1f, 1f, 1f);
        }

        if (game_manager.friend_4 == 0)
        {
            friend_4_icon_Image.sprite = friend_4_sprite_script.sprite_img[1];
            friend_4_text_Image.color = new Color(1f, 1f, 1f, 1f);
        }

        if (game_manager.friend_5 == 0)
        {
            friend_5_icon_Image.sprite = friend_5_sprite_script.sprite_img[1];
            friend_5_text_Image.color = new Color(1f, 1f, 1f, 1f);
        }

        if (game_manager.friend_6 == 0)
        {
            friend_6_icon_Image.sprite = friend_6_sprite_script.sprite_img[1];
            friend_6_text_Image.color = new Color(1f, 1f, 1f, 1f);
        }

        if (game_manager.friend_8 == 0)
        {
            friend_8_icon_Image.sprite = friend_8_sprite_script.sprite_img[1];
            friend_8_text_Image.color = new Color(1f, 1f, 1f, 1f);
        }

        if (game_manager.friend_9 == 0)
        {
            friend_9_icon_Image.sprite = friend_9_sprite_script.sprite_img[1];
            friend_9_text_Image.color = new Color(1f, 1f, 1f, 1f);
        }

        // The selection backdrop, panel and OK button are switched on while the overlay is fully
        // opaque, so the change isn't seen.
        bg_black_3_obj.SetActive(true);
        // The choice and the circle start on slot 0 each time the panel opens.
        game_manager.player_select = 0;
        player_select_circle.transform.localPosition = new Vector3(-400.0f, -147.0f, 0.0f);//------
        ok_btn_select_player.SetActive(true);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.9f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.8f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.7f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.6f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.5f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.4f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.3f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.2f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.1f);
        yield return wait_sec;
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.0f);
        // The overlay is deactivated only after its alpha reaches 0, which leaves the selection
        // panel uncovered.
        bg_black_end_obj.SetActive(false);

    }

    /// <summary>
    /// Pulses the ring scale from 0.95 up to 1.1 and down to 0.9 over twelve steps. It ends at 0.9,
    /// not 1. Each 0.01 s wait lasts at least one frame, so at 60 fps the pulse takes about 0.2 s.
    /// </summary>
    IEnumerator won_action()
    {
        WaitForSeconds waitsec_001 = new WaitForSeconds(0.01f);
        player_select_circle.transform.localScale = new Vector3(0.95f, 0.95f, 1f); yield return waitsec_001; //-------------
        player_select_circle.transform.localScale = new Vector3(1f, 1f, 1f); yield return waitsec_001; //-------------
        player_select_circle.transform.localScale = new Vector3(1.05f, 1.05f, 1f); yield return waitsec_001; //-------------
        player_select_circle.transform.localScale = new Vector3(1.1f, 1.1f, 1f); yield return waitsec_001; //-------------
        player_select_circle.transform.localScale = new Vector3(1.1f, 1.1f, 1f); yield return waitsec_001; //-------------
        player_select_circle.transform.localScale = new Vector3(1.095f, 1.095f, 1f); yield return waitsec_001; //-------------
        player_select_circle.transform.localScale = new Vector3(1.09f, 1.09f, 1f); yield return waitsec_001; //-------------
        player_select_circle.transform.localScale = new Vector3(1.07f, 1.07f, 1f); yield return waitsec_001; //-------------
        player_select_circle.transform.localScale = new Vector3(1.04f, 1.04f, 1f); yield return waitsec_001; //-------------
        player_select_circle.transform.localScale = new Vector3(1f, 1f, 1f); yield return waitsec_001; //-------------
        player_select_circle.transform.localScale = new Vector3(0.95f, 0.95f, 1f); yield return waitsec_001; //-------------
        player_select_circle.transform.localScale = new Vector3(0.9f, 0.9f, 1f); yield return waitsec_001; //-------------

    }

    /// <summary>
    /// Writes start values for run progress: levels 1, boss count 1, score 0, item values and
    /// levels 0, and the current time as SAVE_LAST_TIME in the current culture's format.
    /// REWARD_*_GET, GAME_MAX_LEVEL and PLAYER_SELECT are not touched here.
    /// </summary>
    private void reset_all()
    {
        //---------------------------
        PlayerPrefs.SetString("SAVE_LAST_TIME", System.DateTime.Now.ToString());
        PlayerPrefs.SetInt("BOSS_COUNT", 1);
        PlayerPrefs.SetInt("GAME_SCORE", 0);

        // Every character level, including friend 7's, goes back to 1.
        PlayerPrefs.SetInt("PLAYER_LEVEL", 1);
        PlayerPrefs.SetInt("FRIEND_1_LEVEL", 1);
        PlayerPrefs.SetInt("FRIEND_2_LEVEL", 1);
        PlayerPrefs.SetInt("FRIEND_3_LEVEL", 1);
        PlayerPrefs.SetInt("FRIEND_4_LEVEL", 1);
        PlayerPrefs.SetInt("FRIEND_5_LEVEL", 1);
        PlayerPrefs.SetInt("FRIEND_6_LEVEL", 1);
        PlayerPrefs.SetInt("FRIEND_7_LEVEL", 1);
        PlayerPrefs.SetInt("FRIEND_8_LEVEL", 1);
        PlayerPrefs.SetInt("FRIEND_9_LEVEL", 1);

        // The speed and damage item keys are floats and the crit chance keys are ints. There are
        // no item keys for friend 7, which matches its missing item factor in end_1.
        PlayerPrefs.SetFloat("ALL_SPEED_LEVEL", 0.0f);
        PlayerPrefs.SetFloat("ITEM_PLAYER_SPEED", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_1_SPEED", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_2_SPEED", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_3_SPEED", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_4_SPEED", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_5_SPEED", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_6_SPEED", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_8_SPEED", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_9_SPEED", 0.0f);
        PlayerPrefs.SetFloat("ITEM_PLAYER_DAMAGE", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_1_DAMAGE", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_2_DAMAGE", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_3_DAMAGE", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_4_DAMAGE", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_5_DAMAGE", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_6_DAMAGE", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_8_DAMAGE", 0.0f);
        PlayerPrefs.SetFloat("ITEM_FRIEND_9_DAMAGE", 0.0f);
        PlayerPrefs.SetInt("ITEM_PLAYER_CRI_CHANCE", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_1_CRI_CHANCE", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_2_CRI_CHANCE", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_3_CRI_CHANCE", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_4_CRI_CHANCE", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_5_CRI_CHANCE", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_6_CRI_CHANCE", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_8_CRI_CHANCE", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_9_CRI_CHANCE", 0);

        PlayerPrefs.SetInt("ITEM_ATT_2_COUNT", 0);
        PlayerPrefs.SetInt("ITEM_SPD_2_COUNT", 0);
        PlayerPrefs.SetInt("SEARCH_FULL_TIME", 0);

        PlayerPrefs.SetFloat("CRI_DAMAGE", 0.0f);
        // The item level keys are reset to 0, one for each item type per character.
        PlayerPrefs.SetInt("ITEM_PLAYER_DAMAGE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_1_DAMAGE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_2_DAMAGE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_3_DAMAGE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_4_DAMAGE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_5_DAMAGE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_6_DAMAGE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_8_DAMAGE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_9_DAMAGE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_PLAYER_SPEED_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_1_SPEED_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_2_SPEED_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_3_SPEED_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_4_SPEED_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_5_SPEED_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_6_SPEED_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_8_SPEED_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_9_SPEED_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_PLAYER_CRI_CHANCE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_1_CRI_CHANCE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_2_CRI_CHANCE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_3_CRI_CHANCE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_4_CRI_CHANCE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_5_CRI_CHANCE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_6_CRI_CHANCE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_8_CRI_CHANCE_LEVEL", 0);
        PlayerPrefs.SetInt("ITEM_FRIEND_9_CRI_CHANCE_LEVEL", 0);
        PlayerPrefs.SetInt("UPGRADE_KIT", 0);
        //---------------------------
    }
}

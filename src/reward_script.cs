/*
 * Opens and closes the reward panel. Opening requires "PLAY" state, no boss death in progress and
 * tutorial_bool equal to 1. It then dims the backdrop, moves the panel to the origin and sets
 * game_state to "REWARD". Each of the five rewards shows either its real object with white text or
 * its hidden placeholder with transparent text, depending on the matching game_manager flag.
 * Closing restores "PLAY" and moves the panel below the screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class reward_script : MonoBehaviour
{
    public Image bg_black_end_Image;
    public GameObject reward_ui_obj;
    public GameObject reward_1_obj, reward_2_obj, reward_3_obj, reward_4_obj, reward_5_obj;
    public GameObject reward_1_hide_obj, reward_2_hide_obj, reward_3_hide_obj, reward_4_hide_obj, reward_5_hide_obj;
    public Image reward_text_1, reward_text_2, reward_text_3, reward_text_4, reward_text_5;

    /// <summary>
    /// If any of the three conditions fails, the call does nothing, so the panel cannot open during
    /// another panel, a boss death or before the tutorial flag is 1.
    /// </summary>
    public void reward_pop_open() // 보상등록 창열기
    {
        if (game_manager.game_state == "PLAY" && boss_script.boss_dead_ing == false && game_manager.tutorial_bool == 1)
        {
            bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.6f);
            reward_ui_obj.transform.localPosition = new Vector3(0f, 0f, 0f);
            game_manager.game_state = "REWARD";

            // A flag of 0 means the reward is not obtained and shows its placeholder; any other
            // value shows the reward. Slots 1 to 5 map to reward_all_damage_get,
            // reward_dna_plus_get, reward_up_cost_down_get, reward_box_get_2_get and
            // reward_search_get_2_get.
            if (game_manager.reward_all_damage_get == 0)
            {
                reward_1_obj.SetActive(false);
                reward_1_hide_obj.SetActive(true);
                reward_text_1.color = new Color(0f, 0f, 0f, 0f);
            }
            else
            {
                reward_1_obj.SetActive(true);
                reward_1_hide_obj.SetActive(false);
                reward_text_1.color = new Color(1f, 1f, 1f, 1f);
            }

            if (game_manager.reward_dna_plus_get == 0)
            {
                reward_2_obj.SetActive(false);
                reward_2_hide_obj.SetActive(true);
                reward_text_2.color = new Color(0f, 0f, 0f, 0f);
            }
            else
            {
                reward_2_obj.SetActive(true);
                reward_2_hide_obj.SetActive(false);
                reward_text_2.color = new Color(1f, 1f, 1f, 1f);
            }

            if (game_manager.reward_up_cost_down_get == 0)
            {
                reward_3_obj.SetActive(false);
                reward_3_hide_obj.SetActive(true);
                reward_text_3.color = new Color(0f, 0f, 0f, 0f);
            }
            else
            {
                reward_3_obj.SetActive(true);
                reward_3_hide_obj.SetActive(false);
                reward_text_3.color = new Color(1f, 1f, 1f, 1f);
            }

            if (game_manager.reward_box_get_2_get == 0)
            {
                reward_4_obj.SetActive(false);
                reward_4_hide_obj.SetActive(true);
                reward_text_4.color = new Color(0f, 0f, 0f, 0f);
            }
            else
            {
                reward_4_obj.SetActive(true);
                reward_4_hide_obj.SetActive(false);
                reward_text_4.color = new Color(1f, 1f, 1f, 1f);
            }

            if (game_manager.reward_search_get_2_get == 0)
            {
                reward_5_obj.SetActive(false);
                reward_5_hide_obj.SetActive(true);
                reward_text_5.color = new Color(0f, 0f, 0f, 0f);
            }
            else
            {
                reward_5_obj.SetActive(true);
                reward_5_hide_obj.SetActive(false);
                reward_text_5.color = new Color(1f, 1f, 1f, 1f);
            }
        }
    }

    /// <summary>
    /// Has no state check and always returns the game to "PLAY", moving the panel 1000 units down
    /// out of view.
    /// </summary>
    public void reward_pop_close() // 보상등록 창닫기
    {
        game_manager.game_state = "PLAY";
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0f);
        reward_ui_obj.transform.localPosition = new Vector3(0f, -1000f, 0f);
    }
}

/*
 * Opening the quit popup sets game_manager.game_state to "END_POP", dims the screen with a
 * 0.6-alpha overlay and moves the box to y -45. Closing restores "PLAY", clears the overlay and
 * parks the box at y -850. Clicking calls Application.Quit.
 */
using UnityEngine;
using UnityEngine.UI;

public class end_pop : MonoBehaviour
{
    public Image bg_black_end_Image;

    public GameObject end_box_obj;

    public void end_pop_click()
    {
        Application.Quit();
    }

    public void end_pop_open()
    {
        game_manager.game_state = "END_POP";
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0.6f);
        end_box_obj.transform.localPosition = new Vector3(end_box_obj.transform.localPosition.x, -45f, 0f);
    }

    public void end_pop_close()
    {
        game_manager.game_state = "PLAY";
        bg_black_end_Image.color = new Color(1f, 1f, 1f, 0f);
        end_box_obj.transform.localPosition = new Vector3(end_box_obj.transform.localPosition.x, -850f, 0f);
    }
}

/*
 * Shrinks the object while it is pressed and restores its size on release, using the x and y scale
 * captured in Start.
 */
using UnityEngine;


public class btn_script : MonoBehaviour
{
    private float this_scale_x;
    private float this_scale_y;
    public bool chk_box_scale;

    private void Start() {
        this_scale_x = this.transform.localScale.x;
        this_scale_y = this.transform.localScale.y;
    }

    /// <summary>
    /// Both sizes come from the stored scale, so repeated presses never compound. With
    /// chk_box_scale set, 2.0 becomes 1.9; without it, 2.0 becomes 1.8.
    /// </summary>
    public void mouse_down() {
        if(chk_box_scale) {
            this.transform.localScale = new Vector3(this_scale_x * 0.95f, this_scale_y * 0.95f, this.transform.localScale.z);
        } else {
            this.transform.localScale = new Vector3(this_scale_x * 0.9f, this_scale_y * 0.9f, this.transform.localScale.z);
        }
    }
    /// <summary>
    /// Restores the values captured in Start rather than the scale at press time.
    /// </summary>
    public void mouse_up() {
        this.transform.localScale = new Vector3(this_scale_x, this_scale_y, this.transform.localScale.z);
    }
}

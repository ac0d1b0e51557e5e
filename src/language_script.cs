/*
 * Shows the sprite_script image matching title_script.sysLanguage on this object's Image at start.
 */
using UnityEngine;
using UnityEngine.UI;

public class language_script : MonoBehaviour
{
    void Start()
    {
        GetComponent<Image>().sprite = GetComponent<sprite_script>().sprite_img[title_script.sysLanguage];
    }
}

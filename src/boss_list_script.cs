using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows, on the air-strike panel, the boss that the next strike hits: the picture for
/// game_manager.boss_count, drawn the same way boss_script picks its set.
/// </summary>
public class boss_list_script : MonoBehaviour {

	public Image boss_list_Image;
	public sprite_script boss_list_sprite_script;

	/// <summary>
	/// Called by upgrade_script.air_strike_ui_open each time the panel opens, since boss_count
	/// changes with every strike.
	/// </summary>
	public void boss_list_set () {
		boss_list_Image.sprite = boss_list_sprite_script.sprite_img[game_manager.boss_count];
	}
}

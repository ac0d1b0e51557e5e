/*
 * Shows a random tip sprite while a coroutine forces a garbage collection, waits half a second,
 * then starts loading the play scene asynchronously.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public class loading_play_scene : MonoBehaviour {

	public SpriteRenderer tip_SpriteRenderer;

	public sprite_script tip_sprite_script;

	void Start () {
		StartCoroutine(loading_start ());
			
		int count = Random.Range(0, 10);
		int lang_num = 0;

		if (title_script.sysLanguage == 1) {
			lang_num = 10;
		}

		// Random.Range(0, 10) yields 0 to 9, and language 1 shifts to the next ten, so sprite_img
		// needs at least 20 sprites.
		tip_SpriteRenderer.sprite = tip_sprite_script.sprite_img [count + lang_num];
	}

	IEnumerator loading_start () {
		System.GC.Collect();
		yield return new WaitForSeconds (0.5f);

		SceneManager.LoadSceneAsync ("zombie_is_coming_play");
	}
}

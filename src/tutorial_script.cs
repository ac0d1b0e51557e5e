/*
 * Runs a one-time tutorial overlay. Start checks saved flags, then a timed coroutine shows the
 * first panel and polls the score, while the public step methods, called from outside this file,
 * advance or hide the panels. Completion is saved as TUTORIAL_BOOL = 1 and the object destroys
 * itself, so later sessions skip the tutorial.
 */
using UnityEngine;
using System.Collections;

public class tutorial_script : MonoBehaviour {

	public GameObject tutorial_black_bg;

	public GameObject tutorial_text_1_obj;
	public GameObject tutorial_text_1_btn;
	public GameObject tutorial_text_2_obj;
	public GameObject tutorial_text_3_obj;
	public GameObject tutorial_text_4_obj;
	public GameObject tutorial_text_5_obj;





	void Start () {
		game_manager.tutorial_bool = PlayerPrefs.GetInt ("TUTORIAL_BOOL");
		game_manager.friend_1 = PlayerPrefs.GetInt ("FRIEND_1");

		if (game_manager.tutorial_bool == 0) {
			StartCoroutine (tutorial_1_start ());
		}

		if (game_manager.friend_1 == 1) {
			// Destroy takes effect at the end of the frame, so the hiding below still runs, and
			// destroying the object also stops the coroutine started above.
			Destroy (gameObject);
		}

		tutorial_black_bg.SetActive (false);
		tutorial_text_1_obj.SetActive (false);
		tutorial_text_2_obj.SetActive (false);
		tutorial_text_3_obj.SetActive (false);
		tutorial_text_4_obj.SetActive (false);
		tutorial_text_5_obj.SetActive (false);
	}





	IEnumerator tutorial_1_start(){
		yield return new WaitForSeconds(1.0F);

		tutorial_black_bg.SetActive (true);
		tutorial_text_1_obj.SetActive (true);

		StartCoroutine (tutorial_1_chk ());
	}

	IEnumerator tutorial_1_chk(){
		while (true) {
			// Checked every half second. The button appears once the score passes 5 (for example
			// at 6), and then the loop ends.
			if (game_manager.game_score > 5) {
				tutorial_text_1_btn.SetActive (true);
				break;
			}

			yield return new WaitForSeconds (0.5F);
		}
	}

	public void tutorial_2_start(){
		tutorial_text_1_obj.SetActive (false);

		tutorial_text_2_obj.SetActive (true);
	}

	public void tutorial_2_out(){
		tutorial_text_2_obj.SetActive (false);

		tutorial_black_bg.SetActive (false);
	}

	public void tutorial_3_start(){
		tutorial_black_bg.SetActive (true);

		tutorial_text_3_obj.SetActive (true);
	}

	public void tutorial_4_start(){
		tutorial_text_3_obj.SetActive (false);

		tutorial_text_4_obj.SetActive (true);
	}

	public void tutorial_4_out(){
		tutorial_text_4_obj.SetActive (false);

		tutorial_black_bg.SetActive (false);

		StartCoroutine (tutorial_end ());
	}

	IEnumerator tutorial_end(){
		yield return new WaitForSeconds(3.0F);

		tutorial_black_bg.SetActive (true);

		tutorial_text_5_obj.SetActive (true);

		// The flag is saved only after the last panel shows, so quitting earlier replays the
		// tutorial next time.
		game_manager.tutorial_bool = 1;
		PlayerPrefs.SetInt ("TUTORIAL_BOOL", game_manager.tutorial_bool);

		yield return new WaitForSeconds(3.0F);

		Destroy (gameObject);
	}
}

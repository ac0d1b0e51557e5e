/*
 * Shows a floating damage number for each hit, adds that damage to the game score and, on a random
 * critical roll, plays a critical sprite animation with a camera shake. Another script sets the
 * static damage_count and then calls hit_damage_view, which rolls for a critical, turns the value
 * into a string and, if the popup is idle, puts its digits onto six place-value sprite renderers
 * and launches the popup with a velocity. hit_damage_num_1_Rigidbody2D_re then lets the popup fall
 * under heavy gravity, hides it after 0.4 seconds and clears hit_damage_num_1_bool, the flag that
 * lets the next popup show. A critical hit also runs critical_random_pos and camera_shake
 * alongside the popup.
 */
using UnityEngine;
using System.Collections;

public class hit_damage_script_f_4 : MonoBehaviour {

	public GameObject hit_damage_num_1_obj;
	public Rigidbody2D hit_damage_num_1_Rigidbody2D;

	/// <summary>
	/// There is one renderer per decimal place, from ones up to hundred-thousands, and each paired
	/// sprite_script supplies digit sprites indexed by the digit's value.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_1_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_1_sprite_script;
	public SpriteRenderer hit_damage_num_1_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_10_sprite_script;
	public SpriteRenderer hit_damage_num_1_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_100_sprite_script;
	public SpriteRenderer hit_damage_num_1_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_1000_sprite_script;
	public SpriteRenderer hit_damage_num_1_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_10000_sprite_script;
	public SpriteRenderer hit_damage_num_1_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_100000_sprite_script;

	/// <summary>
	/// This is the launch point the popup is reset to on every shown hit, set in Start.
	/// </summary>
	float hit_damage_obj_pos_x;
	float hit_damage_obj_pos_y;

	/// <summary>
	/// These hold the random extra launch velocity for each popup. The int overload of Random.Range
	/// is used, so they hold whole numbers.
	/// </summary>
	float pos_ran_x;
	float pos_ran_y;

	/// <summary>
	/// This is true while a popup is in flight. hit_damage_view skips the digit display while it is
	/// set, and hit_damage_num_1_Rigidbody2D_re clears it.
	/// </summary>
	public bool hit_damage_num_1_bool;

	float color_r;
	float color_g;
	float color_b;

	string player_damage_string;

	/// <summary>
	/// Holds the current frame of the critical animation. Every running critical_random_pos
	/// coroutine shares it, and it is reset to 0 when a run ends.
	/// </summary>
	int critical_ani_count;
	public GameObject critical_obj;
	public SpriteRenderer critical_SpriteRenderer;
	public sprite_script critical_sprite_script;

	public GameObject camera_obj;
	public boss_script boss_boss_script;

	/// <summary>
	/// These waits are cached once and reused by every coroutine instead of allocating a new one
	/// per yield.
	/// </summary>
	WaitForSeconds waitsec_03;
	WaitForSeconds waitsec_001;

	Vector3 vector3_111;
	Vector3 vector3_131313;

	/// <summary>
	/// color_0 is transparent white and hides a renderer. color_1 is the opaque tint of the current
	/// hit.
	/// </summary>
	Color color_0;
	Color color_1;

	int ran;

	int cri_ran;


	/// <summary>
	/// Base damage of the next hit, written from outside and read by hit_damage_view.
	/// </summary>
	public static int damage_count;

	void Start () {
		
		hit_damage_num_1_bool = false;

		// The critical sprite starts invisible until a critical hit shows it.
		critical_SpriteRenderer.color = new Color (1, 1, 1, 0);

		hit_damage_obj_pos_x = 250;
		hit_damage_obj_pos_y = 100;
			
		// 0.4 s is the popup's lifetime. 0.01 s paces the critical frames and each camera shake
		// step.
		waitsec_03 = new WaitForSeconds (0.4f);
		waitsec_001 = new WaitForSeconds (0.01f);

		vector3_111 = new Vector3 (1f,1f,1f);
		vector3_131313 = new Vector3 (1.3f,1.3f,1.3f);

		color_0 = new Color (1, 1, 1, 0);
	}

	/// <summary>
	/// Moves the critical sprite to one of five preset spots, each with its own tilt, and shows it.
	/// It then steps once through critical_sprite_script.sprite_img and hides the sprite again.
	/// </summary>
	IEnumerator critical_random_pos () {

		StartCoroutine (camera_shake ());

		// The int overload has an exclusive upper bound of 5, so the result is 0 to 4, one value
		// per branch below.
		cri_ran = Random.Range (0, 5);

		if (cri_ran == 0) {
			critical_obj.transform.position = new Vector3 (185f, 137f, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, -20));
		} else if (cri_ran == 1) {
			critical_obj.transform.position = new Vector3 (105f, 141f, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, 11));	
		} else if (cri_ran == 2) {
			critical_obj.transform.position = new Vector3 (250f, 120f, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, -36));
		} else if (cri_ran == 3) {
			critical_obj.transform.position = new Vector3 (205f, 131f, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, -11));
		} else if (cri_ran == 4) {
			critical_obj.transform.position = new Vector3 (190f, 160f, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, 7));
		}

		critical_SpriteRenderer.color = new Color (1, 1, 1, 1);

		// Shows one sprite per 0.01 s wait. After the last index the counter returns to 0 and the
		// sprite turns transparent, so the next critical starts from frame 0. With an empty array
		// the loop ends at once.
		while (true) {
			if (critical_ani_count >= critical_sprite_script.sprite_img.Length) {
				critical_ani_count = 0;
				critical_SpriteRenderer.color = new Color (1, 1, 1, 0);
				break;
			}
			critical_SpriteRenderer.sprite = critical_sprite_script.sprite_img [critical_ani_count];
			critical_ani_count++;
			yield return waitsec_001;
		}
	}

	/// <summary>
	/// Jolts the camera diagonally by offsets of -15, +12, -12, +15, -5, +5, -5 and +5 on both x
	/// and y. These add up to zero, so the camera ends where it started as long as nothing else
	/// moves it in between.
	/// </summary>
	IEnumerator camera_shake () {			
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x - 15, camera_obj.transform.position.y - 15, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x + 12, camera_obj.transform.position.y + 12, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x - 12, camera_obj.transform.position.y - 12, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x + 15, camera_obj.transform.position.y + 15, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x - 5, camera_obj.transform.position.y - 5, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x + 5, camera_obj.transform.position.y + 5, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x - 5, camera_obj.transform.position.y - 5, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x + 5, camera_obj.transform.position.y + 5, camera_obj.transform.position.z);
		yield return waitsec_001;
	}

	/// <summary>
	/// Runs once per hit. It reads damage_count, rolls for a critical and adds the resulting value
	/// to game_manager.game_score. Only if no popup is in flight does it display the digits and
	/// launch the popup.
	/// </summary>
	public void hit_damage_view () {

		// Returns the popup to normal size in case the last hit was a critical scaled to 1.3.
		hit_damage_num_1_obj.transform.localScale = vector3_111;

		// A hit is critical when ran is 0, so the chance is 1 in (20 - cri_chance - (level - 1)).
		// For example, cri_chance 2 and level 1 give Random.Range(0, 18), a 1 in 18 chance. A sum
		// of 19 gives Range(0, 1), which always returns 0.
		ran = Random.Range (0, 20 - (game_manager.item_friend_4_cri_chance + (game_manager.item_friend_4_cri_chance_level - 1)));

		if (ran == 0) {
			color_r = 1.0f;
			color_g = 0.8f;
			color_b = 0.0f;

			hit_damage_num_1_obj.transform.localScale = vector3_131313;

			// Mathf.Round rounds halves to the nearest even number. For example, damage 25 with
			// cri_damage 1.5 gives 37.5, which is shown as 38.
			player_damage_string = Mathf.Round (damage_count * game_manager.cri_damage).ToString ();

			sound_script.sound_singleton.player_shot_critical_play ();

			StartCoroutine (critical_random_pos ());

			StartCoroutine (boss_boss_script.boss_hit_img ());
		}else  {
			color_r = 1.0f;
			color_g = 1.0f;
			color_b = 1.0f;

			player_damage_string = damage_count.ToString ();
		}

		// The tint is gold for criticals and white otherwise, always fully opaque.
		color_1 = new Color (color_r, color_g, color_b, 1);

		// The score is added on every call, even while a popup is in flight and its digits are not
		// redrawn.
		game_manager.game_score = game_manager.game_score + int .Parse (player_damage_string);

		// Only one popup exists, so hits that arrive during its 0.4 s flight change no digits.
		if (hit_damage_num_1_bool == false) {
			hit_damage_num_1_obj.SetActive (true);

			pos_ran_x = Random.Range (100, 500);
			pos_ran_y = Random.Range (0, 300);

			hit_damage_num_1_bool = true;
			// Each popup is reset to the fixed launch point, so it starts from the same place no
			// matter where the last one fell.
			hit_damage_num_1_obj.transform.position = new Vector3 (hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_1_obj.transform.position.z);

			// The branch is chosen by digit count. Each branch lights that many places in color_1
			// and hides the higher ones with color_0. String index 0 is the most significant
			// digit, so for "347" the hundreds renderer gets 3, the tens 4 and the ones 7.
			if (int.Parse (player_damage_string) < 10) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string)];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (int.Parse (player_damage_string) >= 10 && int.Parse (player_damage_string) < 100) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (int.Parse (player_damage_string) >= 100 && int.Parse (player_damage_string) < 1000) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (int.Parse (player_damage_string) >= 1000 && int.Parse (player_damage_string) < 10000) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
				
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];				
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (int.Parse (player_damage_string) >= 10000 && int.Parse (player_damage_string) < 100000) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_1;
				
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (int.Parse (player_damage_string) >= 100000) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_1;
				
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (5, 1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
			}

			// The random offsets make velocity x 200 to 599 and y 400 to 699, sending the popup
			// upward and sideways before gravity takes over.
			hit_damage_num_1_Rigidbody2D.velocity = new Vector2 (100 + pos_ran_x, 400 + pos_ran_y);

			// Starts the timer that ends this popup and frees the flag.
			StartCoroutine (hit_damage_num_1_Rigidbody2D_re ());
		}
	}

	/// <summary>
	/// Ends one popup. It sets a strong gravity so the popup arcs down, waits 0.4 s, then
	/// deactivates it, sets gravity back to zero, clears the in-flight flag and hides every digit.
	/// </summary>
	IEnumerator hit_damage_num_1_Rigidbody2D_re () {
		hit_damage_num_1_Rigidbody2D.gravityScale = 400f;

		yield return waitsec_03;

		hit_damage_num_1_obj.SetActive (false);

		hit_damage_num_1_Rigidbody2D.gravityScale = 0f;

		// From here on, hit_damage_view may show the next popup.
		hit_damage_num_1_bool = false;

		// Hides every place while the popup is idle. The next display relights only the places it
		// needs.
		hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_0;
		hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
		hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
		hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
		hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
		hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
	}

}

/*
 * Turns mouse clicks into shots and Escape presses into popup changes during play. Each click
 * rolls a random pixel offset, starts the selected character's firing animation and sound through
 * static flags on friend_script, and takes a free object from a pool of ten bullets. Some
 * characters also start coroutines that add delayed bullets, or launch rockets, bombs or arrows
 * from their own pools. A bullet coroutine marks its slot busy, places the object under the
 * cursor, steps through five sprite frames, then parks the object and frees the slot. Escape
 * handling uses a short delay flag so a held key does not toggle popups every frame.
 */
using UnityEngine;
using System.Collections;

public class player_ctr : MonoBehaviour {

	/// <summary>
	/// Instance whose coroutines launch rockets, bombs and arrows; the busy flags for those pools
	/// are read as statics on friend_script.
	/// </summary>
	public friend_script friend_obj_friend_script;

	/// <summary>
	/// Ten bullet slots, each a GameObject with its renderer and frame set; each slot's
	/// sprite_script must hold at least five sprites because the fire coroutines show indices 0 to
	/// 4.
	/// </summary>
	public GameObject bullet_obj;
	public SpriteRenderer bullet_SpriteRenderer;
	public sprite_script bullet_sprite_script;

	public GameObject bullet_obj_2;
	public SpriteRenderer bullet_2_SpriteRenderer;
	public sprite_script bullet_2_sprite_script;

	public GameObject bullet_obj_3;
	public SpriteRenderer bullet_3_SpriteRenderer;
	public sprite_script bullet_3_sprite_script;

	public GameObject bullet_obj_4;
	public SpriteRenderer bullet_4_SpriteRenderer;
	public sprite_script bullet_4_sprite_script;

	public GameObject bullet_obj_5;
	public SpriteRenderer bullet_5_SpriteRenderer;
	public sprite_script bullet_5_sprite_script;

	public GameObject bullet_obj_6;
	public SpriteRenderer bullet_6_SpriteRenderer;
	public sprite_script bullet_6_sprite_script;

	public GameObject bullet_obj_7;
	public SpriteRenderer bullet_7_SpriteRenderer;
	public sprite_script bullet_7_sprite_script;

	public GameObject bullet_obj_8;
	public SpriteRenderer bullet_8_SpriteRenderer;
	public sprite_script bullet_8_sprite_script;

	public GameObject bullet_obj_9;
	public SpriteRenderer bullet_9_SpriteRenderer;
	public sprite_script bullet_9_sprite_script;

	public GameObject bullet_obj_10;
	public SpriteRenderer bullet_10_SpriteRenderer;
	public sprite_script bullet_10_sprite_script;

	public SpriteRenderer player_SpriteRenderer;
	public sprite_script player_sprite_script;

	public SpriteRenderer player_bullet_effect_SpriteRenderer;
	public sprite_script player_bullet_effect_sprite_script;

	/// <summary>
	/// Random offset in screen pixels, rolled on every click and read by each bullet coroutine when
	/// it starts. Delayed bullets read it too, so a later click changes the offset of bullets still
	/// waiting to spawn.
	/// </summary>
	private float bullet_fire_ran_pos_x;
	private float bullet_fire_ran_pos_y;

	/// <summary>
	/// Static, so other scripts can read it; this class only resets it to false in Start.
	/// </summary>
	public static bool player_motion_bool;
	private int player_ani_count;

	/// <summary>
	/// Busy flag per bullet slot, set when its fire coroutine starts and cleared once the bullet is
	/// parked; bullet_act scans them in order from 1 to 10.
	/// </summary>
	private bool bullet_obj_1_active;
	private bool bullet_obj_2_active;
	private bool bullet_obj_3_active;
	private bool bullet_obj_4_active;
	private bool bullet_obj_5_active;
	private bool bullet_obj_6_active;
	private bool bullet_obj_7_active;
	private bool bullet_obj_8_active;
	private bool bullet_obj_9_active;
	private bool bullet_obj_10_active;

	public GameObject end_pop_obj;
	public GameObject upgrade_pop_obj;
	public GameObject inven_pop_obj;
	public GameObject option_pop_obj;
	public GameObject search_box_obj;

	public upgrade_script upgrade_ui_script;
	public searching_script search_ui_script;
	public option_script option_ui_script;
	public inven_script_v2 inven_ui_script;
	public end_pop end_ui_script;
	public reward_script reward_ui_script;

	/// <summary>
	/// Cached waits, so every yield reuses one object instead of allocating a new one; 0.01 s is
	/// the bullet frame time and 0.03 s is the step for multi-shot delays.
	/// </summary>
	private WaitForSeconds waitsec_bullet;
	private WaitForSeconds waitsec_03;

	/// <summary>
	/// Position a finished bullet is moved to; it is written to transform.position, whereas firing
	/// writes localPosition.
	/// </summary>
	private Vector3 bullet_reset_vector3;

	/// <summary>
	/// True for 0.2 s after an Escape action, which keeps the PLAY and END_POP branches from firing
	/// again while the key is held.
	/// </summary>
	private bool exit_delay_bool;

	void Start () {
		player_motion_bool = false;

		// Flags 8 to 10 are not set here; as bool fields they start false by default.
		bullet_obj_1_active = false;
		bullet_obj_2_active = false;
		bullet_obj_3_active = false;
		bullet_obj_4_active = false;
		bullet_obj_5_active = false;
		bullet_obj_6_active = false;
		bullet_obj_7_active = false;

		// The shot effect renderer starts on its first frame.
		player_bullet_effect_SpriteRenderer.sprite = player_bullet_effect_sprite_script.sprite_img [0];

		waitsec_bullet = new WaitForSeconds (0.01f);
		waitsec_03 = new WaitForSeconds (0.03f);

		bullet_reset_vector3 = new Vector3 (0f, -500f, -149f);
	}
	
	void Update () {

		// Any of the five mouse buttons counts as a shot; GetMouseButtonDown is true only in the
		// frame the press begins, so holding a button fires once.
		if (Input.GetMouseButtonDown (0) || Input.GetMouseButtonDown (1)
			|| Input.GetMouseButtonDown (2) || Input.GetMouseButtonDown (3) || Input.GetMouseButtonDown (4)) {

			// Random.Range with int arguments excludes the upper bound, so each offset is 0 to 49
			// pixels.
			bullet_fire_ran_pos_x = Random.Range (0, 50);
			bullet_fire_ran_pos_y = Random.Range (0, 50);

			// Picks the selected character's animation flag, sound and extra shots. Values 7 and
			// above 9 match no branch, so they get no animation or sound but still get the single
			// bullet below.
			if (game_manager.player_select == 0) {
				friend_script.player_fire = true;
				friend_script.player_ani_count = 0;

				sound_script.sound_singleton.player_shot_play ();
			} else if (game_manager.player_select == 1) {
				friend_script.friend_1_fire = true;
				friend_script.friend_1_ani_count = 0;

				sound_script.sound_singleton.friend_1_shot_play ();

				// Friend 1 adds two more bullets 0.01 s apart, three in all.
				StartCoroutine (bullet_act_friend_1());
			} else if (game_manager.player_select == 2) {
				friend_script.friend_2_fire = true;
				friend_script.friend_2_ani_count = 0;

				sound_script.sound_singleton.friend_2_shot_play_select ();

				// Friend 2 adds three more bullets at 0.15 s steps, four in all.
				StartCoroutine (bullet_act_friend_2());
			} else if (game_manager.player_select == 3) {

				// A rocket launches only when the animation counter is idle (0) or past frame 6,
				// so clicks during the early launch frames launch nothing; the bullet below still
				// fires.
				if (friend_script.friend_3_ani_count == 0 || friend_script.friend_3_ani_count > 6) {
					roket_act();
				}
			} else if (game_manager.player_select == 4) {

				// Same gate for bombs, but the counter only has to pass frame 4.
				if (friend_script.friend_4_ani_count == 0 || friend_script.friend_4_ani_count > 4) {
					bomb_act();
				}
			} else if (game_manager.player_select == 5) {
				friend_script.friend_5_fire = true;
				friend_script.friend_5_ani_count = 0;

				sound_script.sound_singleton.friend_5_shot_play ();
			} else if (game_manager.player_select == 6) {
				friend_script.friend_6_fire = true;
				friend_script.friend_6_ani_count = 0;

				sound_script.sound_singleton.friend_6_shot_play_select ();

				// Friend 6 uses the same four-bullet timing as friend 2.
				StartCoroutine (bullet_act_friend_6());
			} else if (game_manager.player_select == 8) {
				arrow_act ();
			} else if (game_manager.player_select == 9) {
				friend_script.friend_9_fire = true;
				friend_script.friend_9_ani_count = 0;

				sound_script.sound_singleton.friend_9_shot_play ();

				// Friend 9 adds one bullet after about 0.06 s, two in all.
				StartCoroutine (bullet_act_friend_9());
			}

			// Every click also takes one bullet from the pool here, whatever character is
			// selected.
			bullet_act ();
		}

		// GetKey is true on every frame the key is held, so without exit_delay_bool one press
		// would act on each frame.
		if (Input.GetKey (KeyCode.Escape)) {
			// From any menu popup, every close method is called so whichever popup is open gets
			// closed. This branch runs whatever the flag's value, then sets it; if the state is
			// PLAY on the next frame, the end popup cannot open until 0.2 s have passed.
			if (game_manager.game_state == "UPGRADE" || game_manager.game_state == "SEARCH" || game_manager.game_state == "OPTION" || game_manager.game_state == "INVEN" || game_manager.game_state == "REWARD") {
				upgrade_ui_script.upgrade_ui_close ();
				upgrade_ui_script.air_strike_ui_close ();
				search_ui_script.search_close ();
				inven_ui_script.inven_close ();
				option_ui_script.option_close ();
				end_ui_script.end_pop_close ();
				reward_ui_script.reward_pop_close ();

				exit_delay_bool = true;
				StartCoroutine (exit_delay ());
			} else if (game_manager.game_state == "PLAY" && !exit_delay_bool) {
				end_ui_script.end_pop_open ();

				exit_delay_bool = true;
				StartCoroutine (exit_delay ());
			}else if (game_manager.game_state == "END_POP" && !exit_delay_bool) {
				end_ui_script.end_pop_close ();

				exit_delay_bool = true;
				StartCoroutine (exit_delay ());
			}
		}
	}

	/// <summary>
	/// Launches the first rocket among slots 2 to 7 whose fire flag is false, restarting the launch
	/// animation. If all six are busy, nothing starts. This class only reads these flags.
	/// </summary>
	void roket_act () {
		if (!friend_script.roket_2_fire) {
			friend_script.friend_3_fire = true;
			friend_script.friend_3_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.roket_2_fire_act());
		} else if (!friend_script.roket_3_fire) {
			friend_script.friend_3_fire = true;
			friend_script.friend_3_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.roket_3_fire_act());
		} else if (!friend_script.roket_4_fire) {
			friend_script.friend_3_fire = true;
			friend_script.friend_3_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.roket_4_fire_act());
		} else if (!friend_script.roket_5_fire) {
			friend_script.friend_3_fire = true;
			friend_script.friend_3_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.roket_5_fire_act());
		} else if (!friend_script.roket_6_fire) {
			friend_script.friend_3_fire = true;
			friend_script.friend_3_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.roket_6_fire_act());
		} else if (!friend_script.roket_7_fire) {
			friend_script.friend_3_fire = true;
			friend_script.friend_3_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.roket_7_fire_act());
		}
	}

	/// <summary>
	/// Same first-free search over seven bomb slots; when all seven are busy, the click launches no
	/// bomb and starts no animation.
	/// </summary>
	void bomb_act () {
		if (!friend_script.bomb_1_act_bool) {
			friend_script.friend_4_fire = true;
			friend_script.friend_4_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.bomb_1_fire_act());
		} else if (!friend_script.bomb_2_act_bool) {
			friend_script.friend_4_fire = true;
			friend_script.friend_4_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.bomb_2_fire_act());
		} else if (!friend_script.bomb_3_act_bool) {
			friend_script.friend_4_fire = true;
			friend_script.friend_4_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.bomb_3_fire_act());
		} else if (!friend_script.bomb_4_act_bool) {
			friend_script.friend_4_fire = true;
			friend_script.friend_4_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.bomb_4_fire_act());
		} else if (!friend_script.bomb_5_act_bool) {
			friend_script.friend_4_fire = true;
			friend_script.friend_4_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.bomb_5_fire_act());
		} else if (!friend_script.bomb_6_act_bool) {
			friend_script.friend_4_fire = true;
			friend_script.friend_4_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.bomb_6_fire_act());
		} else if (!friend_script.bomb_7_act_bool) {
			friend_script.friend_4_fire = true;
			friend_script.friend_4_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.bomb_7_fire_act());
		}
	}

	/// <summary>
	/// Same search over seven arrow slots for character 8; this path plays no sound from this
	/// class.
	/// </summary>
	void arrow_act () {
		if (!friend_script.arrow_1_act_bool) {
			friend_script.friend_8_fire = true;
			friend_script.friend_8_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.arrow_1_active ());
		} else if (!friend_script.arrow_2_act_bool) {
			friend_script.friend_8_fire = true;
			friend_script.friend_8_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.arrow_2_active ());
		} else if (!friend_script.arrow_3_act_bool) {
			friend_script.friend_8_fire = true;
			friend_script.friend_8_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.arrow_3_active ());
		} else if (!friend_script.arrow_4_act_bool) {
			friend_script.friend_8_fire = true;
			friend_script.friend_8_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.arrow_4_active ());
		} else if (!friend_script.arrow_5_act_bool) {
			friend_script.friend_8_fire = true;
			friend_script.friend_8_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.arrow_5_active ());
		} else if (!friend_script.arrow_6_act_bool) {
			friend_script.friend_8_fire = true;
			friend_script.friend_8_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.arrow_6_active ());
		} else if (!friend_script.arrow_7_act_bool) {
			friend_script.friend_8_fire = true;
			friend_script.friend_8_ani_count = 0;

			StartCoroutine (friend_obj_friend_script.arrow_7_active ());
		}
	}

	/// <summary>
	/// Starts the fire coroutine of the first slot that is not busy, so lower slots are reused as
	/// soon as they free up; if all ten are busy, the shot makes no bullet. Example: with slots 1
	/// and 2 busy, the next call starts bullet_fire_3.
	/// </summary>
	void bullet_act () {
		if (!bullet_obj_1_active) {
			StartCoroutine (bullet_fire ());
		} else if (!bullet_obj_2_active) {
			StartCoroutine (bullet_fire_2 ());
		} else if (!bullet_obj_3_active) {
			StartCoroutine (bullet_fire_3 ());
		} else if (!bullet_obj_4_active) {
			StartCoroutine (bullet_fire_4 ());
		} else if (!bullet_obj_5_active) {
			StartCoroutine (bullet_fire_5 ());
		} else if (!bullet_obj_6_active) {
			StartCoroutine (bullet_fire_6 ());
		} else if (!bullet_obj_7_active) {
			StartCoroutine (bullet_fire_7 ());
		} else if (!bullet_obj_8_active) {
			StartCoroutine (bullet_fire_8 ());
		} else if (!bullet_obj_9_active) {
			StartCoroutine (bullet_fire_9 ());
		} else if (!bullet_obj_10_active) {
			StartCoroutine (bullet_fire_10 ());
		}
	}

	/// <summary>
	/// Two extra bullets come about 0.01 s and 0.02 s after the click, each placed at the cursor
	/// position at that moment.
	/// </summary>
	IEnumerator bullet_act_friend_1 () {
		yield return waitsec_bullet;
		bullet_act ();
		yield return waitsec_bullet;
		bullet_act ();
	}

	/// <summary>
	/// Five 0.03 s waits make a 0.15 s gap, so extra bullets come at about 0.15, 0.30 and 0.45 s.
	/// The last five waits add no bullet and only keep the coroutine alive until about 0.60 s.
	/// </summary>
	IEnumerator bullet_act_friend_2 () {
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		bullet_act ();

		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		bullet_act ();

		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		bullet_act ();

		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
	}

	/// <summary>
	/// Same timing as friend 2: extra bullets near 0.15, 0.30 and 0.45 s.
	/// </summary>
	IEnumerator bullet_act_friend_6() {
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		bullet_act ();

		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		bullet_act ();

		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		bullet_act ();

		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
		yield return waitsec_03;
	}

	/// <summary>
	/// One extra bullet after two 0.03 s waits, about 0.06 s.
	/// </summary>
	IEnumerator bullet_act_friend_9() {
		yield return waitsec_03;
		yield return waitsec_03;
		bullet_act ();
	}

	/// <summary>
	/// Clears the Escape lock after 0.2 s; several of these can run at once, and the first to
	/// finish clears the flag.
	/// </summary>
	IEnumerator exit_delay () {
		yield return new WaitForSeconds (0.2f);
		exit_delay_bool = false;
	}

	/// <summary>
	/// Runs one bullet in slot 1. The slot is marked busy first, so any bullet_act call before it
	/// finishes picks another slot; then the bullet is placed and plays five frames.
	/// </summary>
	IEnumerator bullet_fire () {
		bullet_obj_1_active = true;
		// ScreenToWorldPoint treats z as distance from the camera, so the object's current local z
		// is passed through. Example: cursor at (300, 200) with offsets 12 and 40 gives screen
		// point (312, 240).
		bullet_obj.transform.localPosition = Camera.main.ScreenToWorldPoint ((new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj.transform.localPosition.z)));
		bullet_SpriteRenderer.sprite = bullet_sprite_script.sprite_img [0];

		// Each frame lasts one 0.01 s wait, and WaitForSeconds resumes no earlier than a later
		// frame, so the five waits span at least five rendered frames.
		yield return waitsec_bullet;
		bullet_SpriteRenderer.sprite = bullet_sprite_script.sprite_img [1];

		yield return waitsec_bullet;
		bullet_SpriteRenderer.sprite = bullet_sprite_script.sprite_img [2];

		yield return waitsec_bullet;
		bullet_SpriteRenderer.sprite = bullet_sprite_script.sprite_img [3];

		yield return waitsec_bullet;
		bullet_SpriteRenderer.sprite = bullet_sprite_script.sprite_img [4];

		yield return waitsec_bullet;
		// Parking the object before clearing the flag returns the slot to the pool.
		bullet_obj.transform.position = bullet_reset_vector3;

		bullet_obj_1_active = false;
	}

	/// <summary>
	/// bullet_fire_2 to bullet_fire_10 repeat bullet_fire with their own slot's object, renderer,
	/// sprites and busy flag, so a change to one needs the same change in all ten.
	/// </summary>
	IEnumerator bullet_fire_2 () {
		bullet_obj_2_active = true;
		bullet_obj_2.transform.localPosition = Camera.main.ScreenToWorldPoint ((new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_2.transform.localPosition.z)));
		bullet_2_SpriteRenderer.sprite = bullet_2_sprite_script.sprite_img [0];

		yield return waitsec_bullet;
		bullet_2_SpriteRenderer.sprite = bullet_2_sprite_script.sprite_img [1];

		yield return waitsec_bullet;
		bullet_2_SpriteRenderer.sprite = bullet_2_sprite_script.sprite_img [2];

		yield return waitsec_bullet;
		bullet_2_SpriteRenderer.sprite = bullet_2_sprite_script.sprite_img [3];

		yield return waitsec_bullet;
		bullet_2_SpriteRenderer.sprite = bullet_2_sprite_script.sprite_img [4];

		yield return waitsec_bullet;
		bullet_obj_2.transform.position = bullet_reset_vector3;

		bullet_obj_2_active = false;
	}

	IEnumerator bullet_fire_3 () {
		bullet_obj_3_active = true;
		bullet_obj_3.transform.localPosition = Camera.main.ScreenToWorldPoint ((new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_3.transform.localPosition.z)));
		bullet_3_SpriteRenderer.sprite = bullet_3_sprite_script.sprite_img [0];

		yield return waitsec_bullet;
		bullet_3_SpriteRenderer.sprite = bullet_3_sprite_script.sprite_img [1];

		yield return waitsec_bullet;
		bullet_3_SpriteRenderer.sprite = bullet_3_sprite_script.sprite_img [2];

		yield return waitsec_bullet;
		bullet_3_SpriteRenderer.sprite = bullet_3_sprite_script.sprite_img [3];

		yield return waitsec_bullet;
		bullet_3_SpriteRenderer.sprite = bullet_3_sprite_script.sprite_img [4];

		yield return waitsec_bullet;
		bullet_obj_3.transform.position = bullet_reset_vector3;

		bullet_obj_3_active = false;
	}

	IEnumerator bullet_fire_4 () {
		bullet_obj_4_active = true;
		bullet_obj_4.transform.localPosition = Camera.main.ScreenToWorldPoint ((new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_4.transform.localPosition.z)));
		bullet_4_SpriteRenderer.sprite = bullet_4_sprite_script.sprite_img [0];

		yield return waitsec_bullet;
		bullet_4_SpriteRenderer.sprite = bullet_4_sprite_script.sprite_img [1];

		yield return waitsec_bullet;
		bullet_4_SpriteRenderer.sprite = bullet_4_sprite_script.sprite_img [2];

		yield return waitsec_bullet;
		bullet_4_SpriteRenderer.sprite = bullet_4_sprite_script.sprite_img [3];

		yield return waitsec_bullet;
		bullet_4_SpriteRenderer.sprite = bullet_4_sprite_script.sprite_img [4];

		yield return waitsec_bullet;
		bullet_obj_4.transform.position = bullet_reset_vector3;

		bullet_obj_4_active = false;
	}

	IEnumerator bullet_fire_5 () {
		bullet_obj_5_active = true;
		bullet_obj_5.transform.localPosition = Camera.main.ScreenToWorldPoint ((new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_5.transform.localPosition.z)));
		bullet_5_SpriteRenderer.sprite = bullet_5_sprite_script.sprite_img [0];

		yield return waitsec_bullet;
		bullet_5_SpriteRenderer.sprite = bullet_5_sprite_script.sprite_img [1];

		yield return waitsec_bullet;
		bullet_5_SpriteRenderer.sprite = bullet_5_sprite_script.sprite_img [2];

		yield return waitsec_bullet;
		bullet_5_SpriteRenderer.sprite = bullet_5_sprite_script.sprite_img [3];

		yield return waitsec_bullet;
		bullet_5_SpriteRenderer.sprite = bullet_5_sprite_script.sprite_img [4];

		yield return waitsec_bullet;
		bullet_obj_5.transform.position = bullet_reset_vector3;

		bullet_obj_5_active = false;
	}

	IEnumerator bullet_fire_6 () {
		bullet_obj_6_active = true;
		bullet_obj_6.transform.localPosition = Camera.main.ScreenToWorldPoint ((new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_6.transform.localPosition.z)));
		bullet_6_SpriteRenderer.sprite = bullet_6_sprite_script.sprite_img [0];

		yield return waitsec_bullet;
		bullet_6_SpriteRenderer.sprite = bullet_6_sprite_script.sprite_img [1];

		yield return waitsec_bullet;
		bullet_6_SpriteRenderer.sprite = bullet_6_sprite_script.sprite_img [2];

		yield return waitsec_bullet;
		bullet_6_SpriteRenderer.sprite = bullet_6_sprite_script.sprite_img [3];

		yield return waitsec_bullet;
		bullet_6_SpriteRenderer.sprite = bullet_6_sprite_script.sprite_img [4];

		yield return waitsec_bullet;
		bullet_obj_6.transform.position = bullet_reset_vector3;

		bullet_obj_6_active = false;
	}

	IEnumerator bullet_fire_7 () {
		bullet_obj_7_active = true;
		bullet_obj_7.transform.localPosition = Camera.main.ScreenToWorldPoint ((new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_7.transform.localPosition.z)));
		bullet_7_SpriteRenderer.sprite = bullet_7_sprite_script.sprite_img [0];

		yield return waitsec_bullet;
		bullet_7_SpriteRenderer.sprite = bullet_7_sprite_script.sprite_img [1];

		yield return waitsec_bullet;
		bullet_7_SpriteRenderer.sprite = bullet_7_sprite_script.sprite_img [2];

		yield return waitsec_bullet;
		bullet_7_SpriteRenderer.sprite = bullet_7_sprite_script.sprite_img [3];

		yield return waitsec_bullet;
		bullet_7_SpriteRenderer.sprite = bullet_7_sprite_script.sprite_img [4];

		yield return waitsec_bullet;
		bullet_obj_7.transform.position = bullet_reset_vector3;

		bullet_obj_7_active = false;
	}

	IEnumerator bullet_fire_8 () {
		bullet_obj_8_active = true;
		bullet_obj_8.transform.localPosition = Camera.main.ScreenToWorldPoint ((new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_8.transform.localPosition.z)));
		bullet_8_SpriteRenderer.sprite = bullet_8_sprite_script.sprite_img [0];

		yield return waitsec_bullet;
		bullet_8_SpriteRenderer.sprite = bullet_8_sprite_script.sprite_img [1];

		yield return waitsec_bullet;
		bullet_8_SpriteRenderer.sprite = bullet_8_sprite_script.sprite_img [2];

		yield return waitsec_bullet;
		bullet_8_SpriteRenderer.sprite = bullet_8_sprite_script.sprite_img [3];

		yield return waitsec_bullet;
		bullet_8_SpriteRenderer.sprite = bullet_8_sprite_script.sprite_img [4];

		yield return waitsec_bullet;
		bullet_obj_8.transform.position = bullet_reset_vector3;

		bullet_obj_8_active = false;
	}

	IEnumerator bullet_fire_9 () {
		bullet_obj_9_active = true;
		bullet_obj_9.transform.localPosition = Camera.main.ScreenToWorldPoint ((new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_9.transform.localPosition.z)));
		bullet_9_SpriteRenderer.sprite = bullet_9_sprite_script.sprite_img [0];

		yield return waitsec_bullet;
		bullet_9_SpriteRenderer.sprite = bullet_9_sprite_script.sprite_img [1];

		yield return waitsec_bullet;
		bullet_9_SpriteRenderer.sprite = bullet_9_sprite_script.sprite_img [2];

		yield return waitsec_bullet;
		bullet_9_SpriteRenderer.sprite = bullet_9_sprite_script.sprite_img [3];

		yield return waitsec_bullet;
		bullet_9_SpriteRenderer.sprite = bullet_9_sprite_script.sprite_img [4];

		yield return waitsec_bullet;
		bullet_obj_9.transform.position = bullet_reset_vector3;

		bullet_obj_9_active = false;
	}

	/// <summary>
	/// This is the last slot; when it is also busy, bullet_act starts nothing.
	/// </summary>
	IEnumerator bullet_fire_10 () {
		bullet_obj_10_active = true;
		bullet_obj_10.transform.localPosition = Camera.main.ScreenToWorldPoint ((new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_10.transform.localPosition.z)));
		bullet_10_SpriteRenderer.sprite = bullet_10_sprite_script.sprite_img [0];

		yield return waitsec_bullet;
		bullet_10_SpriteRenderer.sprite = bullet_10_sprite_script.sprite_img [1];

		yield return waitsec_bullet;
		bullet_10_SpriteRenderer.sprite = bullet_10_sprite_script.sprite_img [2];

		yield return waitsec_bullet;
		bullet_10_SpriteRenderer.sprite = bullet_10_sprite_script.sprite_img [3];

		yield return waitsec_bullet;
		bullet_10_SpriteRenderer.sprite = bullet_10_sprite_script.sprite_img [4];

		yield return waitsec_bullet;
		bullet_obj_10.transform.position = bullet_reset_vector3;

		bullet_obj_10_active = false;
	}
}

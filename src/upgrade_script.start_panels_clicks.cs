/*
 * Runs the in-game upgrade and air strike panels and the purchases made from them. Start parks
 * both panels off screen, picks each item's image for the current language and refreshes every
 * item through its set routine. FixedUpdate shows each buy button only while its cost field is
 * within game_manager.game_score and, for most items, the item is below a cap. The open and close
 * methods slide panels in or out and switch game_state between "PLAY" and "UPGRADE". Each click
 * charges game_score, raises one stat, saves it to PlayerPrefs, plays feedback and calls the
 * item's set routine.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour {
	/// <summary>
	/// Unity calls this once, before the first FixedUpdate. The positions below are the same closed
	/// positions the close methods restore, so the panels start hidden.
	/// </summary>
	private void Start () {
		upgrade_text_obj.transform.localPosition = new Vector3 (-900f, 266f, 0f);
		upgrade_scroll_obj.transform.localPosition = new Vector3 (0f, -850f, 0f);
		air_strike_scroll_obj.transform.localPosition = new Vector3 (0f, -850f, 0f);
		bg_black_upgrade_Image.color = new Color (1f, 1f, 1f, 0f);
		score_obj.transform.localScale = new Vector3 (0.85f, 0.85f, 1.1f);
		score_obj.transform.localPosition = new Vector3 (185f, 35f, 0f);
		// sysLanguage is cast to int and used as an index, so each sprite_img array needs an entry
		// for every language value, in the same order. A missing entry throws
		// IndexOutOfRangeException here and stops the rest of Start.
		air_strike_up_Image.sprite = air_strike_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		player_up_Image.sprite = player_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_1_up_Image.sprite = friend_1_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_2_up_Image.sprite = friend_2_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_3_up_Image.sprite = friend_3_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_4_up_Image.sprite = friend_4_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_5_up_Image.sprite = friend_5_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_6_up_Image.sprite = friend_6_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_7_up_Image.sprite = friend_7_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_8_up_Image.sprite = friend_8_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_9_up_Image.sprite = friend_9_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		search_up_Image.sprite = search_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		speed_up_Image.sprite = speed_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		cri_up_Image.sprite = cri_up_sprite_script.sprite_img [(int)title_script.sysLanguage];
		air_strike_up_not_Image.sprite = air_strike_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		player_up_not_Image.sprite = player_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_1_up_not_Image.sprite = friend_1_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_2_up_not_Image.sprite = friend_2_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_3_up_not_Image.sprite = friend_3_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_4_up_not_Image.sprite = friend_4_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_5_up_not_Image.sprite = friend_5_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_6_up_not_Image.sprite = friend_6_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_7_up_not_Image.sprite = friend_7_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_8_up_not_Image.sprite = friend_8_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_9_up_not_Image.sprite = friend_9_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		search_up_not_Image.sprite = search_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		speed_up_not_Image.sprite = speed_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		cri_up_not_Image.sprite = cri_up_not_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_2_not_find_Image.sprite = friend_2_not_find_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_3_not_find_Image.sprite = friend_3_not_find_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_4_not_find_Image.sprite = friend_4_not_find_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_5_not_find_Image.sprite = friend_5_not_find_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_6_not_find_Image.sprite = friend_6_not_find_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_7_not_find_Image.sprite = friend_7_not_find_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_8_not_find_Image.sprite = friend_8_not_find_sprite_script.sprite_img [(int)title_script.sysLanguage];
		friend_9_not_find_Image.sprite = friend_9_not_find_sprite_script.sprite_img [(int)title_script.sysLanguage];
		// The set routines run once here. upgrade_ui_open repeats them for every item except the
		// air strike, and air_strike_ui_open repeats air_strike_up_set.
		air_strike_up_set ();
		player_up_set ();
		friend_1_up_set ();
		friend_2_up_set ();
		friend_3_up_set ();
		friend_4_up_set ();
		friend_5_up_set ();
		friend_6_up_set ();
		friend_7_up_set ();
		friend_8_up_set ();
		friend_9_up_set ();
		search_up_set ();
		speed_up_set ();
		cri_up_set ();
		// color_1 and color_0 are opaque and transparent white. FixedUpdate uses them for the fire
		// sprite, and the close methods use color_0 for the backdrop. The other four are the same
		// two tints at alpha 0 and alpha 1.
		color_1 = new Color (1f, 1f, 1f, 1f);
		color_0 = new Color (1f, 1f, 1f, 0f);
		color_1_0863_0_0 = new Color (1f, 0.863f, 0f, 0f);
		color_1_0863_0_1 = new Color (1f, 0.863f, 0f, 1f);
		color_0353_0235_0_0 = new Color (0.353f, 0.235f, 0f, 0f);
		color_0353_0235_0_1 = new Color (0.353f, 0.235f, 0f, 1f);
		// A single WaitForSeconds of 0.01 s is built here, so coroutines can yield the same object
		// repeatedly instead of allocating a new one each time.
		waitsec_001 = new WaitForSeconds (0.01f);
		// The same check also runs after every player and friend level purchase.
		achieve_achieve_script.level_50_power_chk ();
	}

	/// <summary>
	/// This runs on Unity's fixed timestep, so the fire animation advances one frame per physics
	/// tick rather than per rendered frame.
	/// </summary>
	private void FixedUpdate () {
		print(search_lv_1_obj.transform.localPosition.x);
		// This reads the air strike button's state before it is updated further down, so the fire
		// sprite follows the previous tick's affordability.
		if (air_strike_up_btn.activeSelf == true) {
			// When the counter passes the last frame, it resets without drawing, so each cycle
			// takes one tick more than there are frames. With four frames, ticks show frames 0 to
			// 3 and the fifth tick only resets.
			if (upgrade_fire_ani_count >= upgrade_fire_sprite_script.sprite_img.Length) {
				upgrade_fire_ani_count = 0;
			} else {
				upgrade_fire_Image.sprite = upgrade_fire_sprite_script.sprite_img [upgrade_fire_ani_count];
				upgrade_fire_ani_count++;
			}
			upgrade_fire_Image.color = color_1;
		} else {
			upgrade_fire_Image.color = color_0;
		}
		// The icon counts the player, friends 1 to 8, search and speed buttons. Like the fire
		// check, it reads their states from the previous tick, because they are set further down.
		if (player_up_btn.activeSelf == true || friend_1_up_btn.activeSelf == true || friend_2_up_btn.activeSelf == true || friend_3_up_btn.activeSelf == true || friend_4_up_btn.activeSelf == true || friend_5_up_btn.activeSelf == true || friend_6_up_btn.activeSelf == true || friend_7_up_btn.activeSelf == true || friend_8_up_btn.activeSelf == true || search_up_btn.activeSelf == true || speed_up_btn.activeSelf == true) {
			upgrade_player_icon_obj.SetActive (true);
		} else {
			upgrade_player_icon_obj.SetActive (false);
		}
		// The air strike has no cap check, only the cost check. air_strike_cost is compared as is,
		// while air_strike_up_click computes its own charge from boss_count.
		if (air_strike_cost <= game_manager.game_score) {
			air_strike_up_btn.SetActive (true);
		} else {
			air_strike_up_btn.SetActive (false);
		}
		// A level equal to game_max_level hides the button. The same cost-and-cap pattern repeats
		// for the nine friends below, each with its own cost field and level.
		if (player_up_cost <= game_manager.game_score && game_manager.player_level != game_manager.game_max_level) {
			player_up_btn.SetActive (true);
		} else {
			player_up_btn.SetActive (false);
		}
		if (friend_1_up_cost <= game_manager.game_score && game_manager.friend_1_level != game_manager.game_max_level) {
			friend_1_up_btn.SetActive (true);
		} else {
			friend_1_up_btn.SetActive (false);
		}
		if (friend_2_up_cost <= game_manager.game_score && game_manager.friend_2_level != game_manager.game_max_level) {
			friend_2_up_btn.SetActive (true);
		} else {
			friend_2_up_btn.SetActive (false);
		}
		if (friend_3_up_cost <= game_manager.game_score && game_manager.friend_3_level != game_manager.game_max_level) {
			friend_3_up_btn.SetActive (true);
		} else {
			friend_3_up_btn.SetActive (false);
		}
		if (friend_4_up_cost <= game_manager.game_score && game_manager.friend_4_level != game_manager.game_max_level) {
			friend_4_up_btn.SetActive (true);
		} else {
			friend_4_up_btn.SetActive (false);
		}
		if (friend_5_up_cost <= game_manager.game_score && game_manager.friend_5_level != game_manager.game_max_level) {
			friend_5_up_btn.SetActive (true);
		} else {
			friend_5_up_btn.SetActive (false);
		}
		if (friend_6_up_cost <= game_manager.game_score && game_manager.friend_6_level != game_manager.game_max_level) {
			friend_6_up_btn.SetActive (true);
		} else {
			friend_6_up_btn.SetActive (false);
		}
		if (friend_7_up_cost <= game_manager.game_score && game_manager.friend_7_level != game_manager.game_max_level) {
			friend_7_up_btn.SetActive (true);
		} else {
			friend_7_up_btn.SetActive (false);
		}
		if (friend_8_up_cost <= game_manager.game_score && game_manager.friend_8_level != game_manager.game_max_level) {
			friend_8_up_btn.SetActive (true);
		} else {
			friend_8_up_btn.SetActive (false);
		}
		if (friend_9_up_cost <= game_manager.game_score && game_manager.friend_9_level != game_manager.game_max_level) {
			friend_9_up_btn.SetActive (true);
		} else {
			friend_9_up_btn.SetActive (false);
		}
		// The search cap is search_full_time reaching 300. search_up_click lowers it by 60 from
		// 1200, so fifteen purchases give 1200 − 15 × 60 = 300.
		if (search_up_cost <= game_manager.game_score && game_manager.search_full_time != 300) {
			search_up_btn.SetActive (true);
		} else {
			search_up_btn.SetActive (false);
		}
		// Speed stays buyable while all_speed_level is below 0.75, the value nominally reached
		// after fifteen steps of 0.05 from 0.
		if (speed_up_cost <= game_manager.game_score && game_manager.all_speed_level < 0.75f) {
			speed_up_btn.SetActive (true);
		} else {
			speed_up_btn.SetActive (false);
		}
		if (cri_up_cost <= game_manager.game_score && game_manager.cri_damage < 3f) {
			cri_up_btn.SetActive (true);
		} else {
			cri_up_btn.SetActive (false);
		}
		// The first-air-strike hint appears only on the first boss, only when game_max_level is
		// 50, and only when the air strike button was activated earlier in this same tick.
		if (game_manager.boss_count == 1 && air_strike_up_btn.activeSelf == true && game_manager.game_max_level == 50) {
			first_airstrike_text_obj.SetActive (true);
		} else {
			first_airstrike_text_obj.SetActive (false);
		}
	}

	/// <summary>
	/// Does nothing unless game_state is "PLAY", no boss death is in progress and tutorial_bool is
	/// 1. Because it sets "UPGRADE", a second call while the panel is open does nothing, and this
	/// panel and the air strike panel cannot both be opened this way.
	/// </summary>
	public void upgrade_ui_open () {
		if (game_manager.game_state == "PLAY" && boss_script.boss_dead_ing == false && game_manager.tutorial_bool == 1) {
			// The set routines and friend_info_set run before the panel slides in, so its items
			// are refreshed before it becomes visible.
			player_up_set ();
			friend_1_up_set ();
			friend_2_up_set ();
			friend_3_up_set ();
			friend_4_up_set ();
			friend_5_up_set ();
			friend_6_up_set ();
			friend_7_up_set ();
			friend_8_up_set ();
			friend_9_up_set ();
			search_up_set ();
			speed_up_set ();
			cri_up_set ();
			friend_info_set ();
			sound_script.sound_singleton.player_shot_critical_play ();
			game_manager.game_state = "UPGRADE";
			// Open positions: x 40 brings the title on screen from −900, and the scroll rises from
			// y −850 to 0. The backdrop goes to 60% alpha, and the score grows from 0.85 to 1.1
			// and drops to y −100, keeping its x.
			upgrade_text_obj.transform.localPosition = new Vector3 (40f, 266f, 0f);
			upgrade_scroll_obj.transform.localPosition = new Vector3 (0f, 0f, 0f);
			bg_black_upgrade_Image.color = new Color (1f, 1f, 1f, 0.6f);
			score_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);
			score_obj.transform.localPosition = new Vector3 (score_obj.transform.localPosition.x, -100f, 0f);
		}
	}

	/// <summary>
	/// There is no guard: the state is set back to "PLAY" whatever it was, and each change made by
	/// upgrade_ui_open is undone with the values Start uses.
	/// </summary>
	public void upgrade_ui_close () {
		sound_script.sound_singleton.player_shot_critical_play ();
		game_manager.game_state = "PLAY";
		upgrade_text_obj.transform.localPosition = new Vector3 (-900f, 266f, 0f);
		upgrade_scroll_obj.transform.localPosition = new Vector3 (0f, -850f, 0f);
		bg_black_upgrade_Image.color = color_0;
		score_obj.transform.localScale = new Vector3 (0.85f, 0.85f, 1.1f);
		score_obj.transform.localPosition = new Vector3 (score_obj.transform.localPosition.x, 35f, 0f);
		// The nine friend info close routines run on every exit, pairing with the friend_info_set
		// call in upgrade_ui_open.
		friend_1_info_close ();
		friend_2_info_close ();
		friend_3_info_close ();
		friend_4_info_close ();
		friend_5_info_close ();
		friend_6_info_close ();
		friend_7_info_close ();
		friend_8_info_close ();
		friend_9_info_close ();
	}

	/// <summary>
	/// Uses the same guard as upgrade_ui_open. It also shows the air strike objects and calls
	/// boss_list_set before the panel appears.
	/// </summary>
	public void air_strike_ui_open () {
		if (game_manager.game_state == "PLAY" && boss_script.boss_dead_ing == false && game_manager.tutorial_bool == 1) {
			air_strike_up_obj.SetActive (true);
			air_strike_up_x_btn_obj.SetActive (true);
			air_strike_up_set ();
			boss_list_script_script.boss_list_set ();
			sound_script.sound_singleton.player_shot_critical_play ();
			game_manager.game_state = "UPGRADE";
			upgrade_text_obj.transform.localPosition = new Vector3 (40f, 266f, 0f);
			// The air strike scroll has its own open position (50, −55), unlike the upgrade
			// scroll's (0, 0). Both panels share upgrade_text_obj, the backdrop and the score
			// placement.
			air_strike_scroll_obj.transform.localPosition = new Vector3 (50f, -55f, 0f);
			bg_black_upgrade_Image.color = new Color (1f, 1f, 1f, 0.6f);
			score_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);
			score_obj.transform.localPosition = new Vector3 (score_obj.transform.localPosition.x, -100f, 0f);
		}
	}

	/// <summary>
	/// Mirrors air_strike_ui_open with no guard: it hides the air strike objects and restores the
	/// Start positions. air_strike_up_click also calls it after a strike.
	/// </summary>
	public void air_strike_ui_close () {
		air_strike_up_obj.SetActive (false);
		air_strike_up_x_btn_obj.SetActive (false);
		sound_script.sound_singleton.player_shot_critical_play ();
		game_manager.game_state = "PLAY";
		upgrade_text_obj.transform.localPosition = new Vector3 (-900f, 266f, 0f);
		air_strike_scroll_obj.transform.localPosition = new Vector3 (0f, -850f, 0f);
		bg_black_upgrade_Image.color = color_0;
		score_obj.transform.localScale = new Vector3 (0.85f, 0.85f, 1.1f);
		score_obj.transform.localPosition = new Vector3 (score_obj.transform.localPosition.x, 35f, 0f);
	}

	/// <summary>
	/// There is no score check here. FixedUpdate shows the button only while cri_up_cost is within
	/// game_score, and the charge below is taken from this table, keyed on the current cri_damage.
	/// </summary>
	public void cri_up_click () {
		// Each band covers a tenth. For example, cri_damage 1.5 charges 1000 and becomes 1.6,
		// which then charges 2400. A value outside 1.5 to 2.9 matches no band and leaves
		// cri_up_cost as it was.
		if (game_manager.cri_damage >= 1.5f && game_manager.cri_damage < 1.6f) {
			cri_up_cost = 1000;
		} else if (game_manager.cri_damage >= 1.6f && game_manager.cri_damage < 1.7f) {
			cri_up_cost = 2400;
		} else if (game_manager.cri_damage >= 1.7f && game_manager.cri_damage < 1.8f) {
			cri_up_cost = 5000;
		} else if (game_manager.cri_damage >= 1.8f && game_manager.cri_damage < 1.9f) {
			cri_up_cost = 12000;
		} else if (game_manager.cri_damage >= 1.9f && game_manager.cri_damage < 2f) {
			cri_up_cost = 30000;
		} else if (game_manager.cri_damage >= 2f && game_manager.cri_damage < 2.1f) {
			cri_up_cost = 70000;
		} else if (game_manager.cri_damage >= 2.1f && game_manager.cri_damage < 2.2f) {
			cri_up_cost = 150000;
		} else if (game_manager.cri_damage >= 2.2f && game_manager.cri_damage < 2.3f) {
			cri_up_cost = 300000;
		} else if (game_manager.cri_damage >= 2.3f && game_manager.cri_damage < 2.4f) {
			cri_up_cost = 700000;
		} else if (game_manager.cri_damage >= 2.4f && game_manager.cri_damage < 2.5f) {
			cri_up_cost = 1500000;
		} else if (game_manager.cri_damage >= 2.5f && game_manager.cri_damage < 2.6f) {
			cri_up_cost = 3200000;
		} else if (game_manager.cri_damage >= 2.6f && game_manager.cri_damage < 2.7f) {
			cri_up_cost = 7000000;
		} else if (game_manager.cri_damage >= 2.7f && game_manager.cri_damage < 2.8f) {
			cri_up_cost = 12000000;
		} else if (game_manager.cri_damage >= 2.8f && game_manager.cri_damage < 2.9f) {
			cri_up_cost = 20000000;
		} else if (game_manager.cri_damage == 2.9f) {
			cri_up_cost = 30000000;
		}
		game_manager.game_score -= cri_up_cost;
		// The sum is rounded to a tenth, so it lands on each band's start and reaches 3 after
		// fifteen steps from 1.5, where the button is hidden.
		game_manager.cri_damage = Mathf.Round ((game_manager.cri_damage + 0.1f) * 10f) / 10f;
		// This method writes only the stat to PlayerPrefs; game_score is lowered in memory only.
		PlayerPrefs.SetFloat ("CRI_DAMAGE", game_manager.cri_damage);
		StartCoroutine (cri_up_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		// cri_up_set runs last, so it sees the new cri_damage.
		cri_up_set ();
	}

	/// <summary>
	/// Follows the same pattern as cri_up_click. The first band is an exact match on 0, and from
	/// 0.7 up every purchase costs 70,000,000.
	/// </summary>
	public void speed_up_click () {
		// Example: at 0 the charge is 7000 and the level becomes 0.05, which falls in the 20000
		// band. A value strictly between 0 and 0.05 matches no band and leaves speed_up_cost
		// unchanged.
		if (game_manager.all_speed_level == 0f) {
			speed_up_cost = 7000;
		} else if (game_manager.all_speed_level >= 0.05f && game_manager.all_speed_level < 0.1f) {
			speed_up_cost = 20000;
		} else if (game_manager.all_speed_level >= 0.1f && game_manager.all_speed_level < 0.15f) {
			speed_up_cost = 50000;
		} else if (game_manager.all_speed_level >= 0.15f && game_manager.all_speed_level < 0.2f) {
			speed_up_cost = 120000;
		} else if (game_manager.all_speed_level >= 0.2f && game_manager.all_speed_level < 0.25f) {
			speed_up_cost = 250000;
		} else if (game_manager.all_speed_level >= 0.25f && game_manager.all_speed_level < 0.3f) {
			speed_up_cost = 550000;
		} else if (game_manager.all_speed_level >= 0.3f && game_manager.all_speed_level < 0.35f) {
			speed_up_cost = 1200000;
		} else if (game_manager.all_speed_level >= 0.35f && game_manager.all_speed_level < 0.4f) {
			speed_up_cost = 2500000;
		} else if (game_manager.all_speed_level >= 0.4f && game_manager.all_speed_level < 0.45f) {
			speed_up_cost = 5200000;
		} else if (game_manager.all_speed_level >= 0.45f && game_manager.all_speed_level < 0.5f) {
			speed_up_cost = 10000000;
		} else if (game_manager.all_speed_level >= 0.5f && game_manager.all_speed_level < 0.55f) {
			speed_up_cost = 17000000;
		} else if (game_manager.all_speed_level >= 0.55f && game_manager.all_speed_level < 0.6f) {
			speed_up_cost = 25000000;
		} else if (game_manager.all_speed_level >= 0.6f && game_manager.all_speed_level < 0.65f) {
			speed_up_cost = 34000000;
		} else if (game_manager.all_speed_level >= 0.65f && game_manager.all_speed_level < 0.7f) {
			speed_up_cost = 45000000;
		} else if (game_manager.all_speed_level >= 0.7f) {
			speed_up_cost = 70000000;
		}
		game_manager.game_score -= speed_up_cost;
		game_manager.all_speed_level += 0.05f;
		PlayerPrefs.SetFloat ("ALL_SPEED_LEVEL", game_manager.all_speed_level);
		StartCoroutine (speed_up_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		speed_up_set ();
	}

	public void search_up_click () {
		// The bands are exact matches on multiples of 60 from 1200 down to 360. For example, 1200
		// charges 1000 and becomes 1140, and 360 charges 30,000,000 and becomes 300, where
		// FixedUpdate hides the button. Any other value leaves search_up_cost unchanged.
		if (game_manager.search_full_time == 1200) {
			search_up_cost = 1000;
		} else if (game_manager.search_full_time == 1140) {
			search_up_cost = 2400;
		} else if (game_manager.search_full_time == 1080) {
			search_up_cost = 5000;
		} else if (game_manager.search_full_time == 1020) {
			search_up_cost = 12000;
		} else if (game_manager.search_full_time == 960) {
			search_up_cost = 30000;
		} else if (game_manager.search_full_time == 900) {
			search_up_cost = 70000;
		} else if (game_manager.search_full_time == 840) {
			search_up_cost = 150000;
		} else if (game_manager.search_full_time == 780) {
			search_up_cost = 300000;
		} else if (game_manager.search_full_time == 720) {
			search_up_cost = 700000;
		} else if (game_manager.search_full_time == 660) {
			search_up_cost = 1500000;
		} else if (game_manager.search_full_time == 600) {
			search_up_cost = 3200000;
		} else if (game_manager.search_full_time == 540) {
			search_up_cost = 7000000;
		} else if (game_manager.search_full_time == 480) {
			search_up_cost = 12000000;
		} else if (game_manager.search_full_time == 420) {
			search_up_cost = 20000000;
		} else if (game_manager.search_full_time == 360) {
			search_up_cost = 30000000;
		}
		game_manager.game_score -= search_up_cost;
		// Lowering by 60 keeps the value on the multiples that the table above matches exactly.
		game_manager.search_full_time += -60;
		PlayerPrefs.SetInt ("SEARCH_FULL_TIME", game_manager.search_full_time);
		StartCoroutine (search_up_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		search_up_set ();
	}

	public void friend_9_up_click () {
		// The cost is 3·L⁴ + 150·L² + 247 for the current level L. At L = 1 that is 3 + 150 + 247
		// = 400, and at L = 2 it is 48 + 600 + 247 = 895. The charge is computed fresh here, not
		// read from friend_9_up_cost, which FixedUpdate compares.
		int cost_mathf = (game_manager.friend_9_level * game_manager.friend_9_level * game_manager.friend_9_level * game_manager.friend_9_level * 3) + (game_manager.friend_9_level * game_manager.friend_9_level * 150) + 247;
		// reward_up_cost_down scales the base, and Mathf.Round sends halves to the even integer.
		// With 0.5, 895 becomes 447.5 and rounds to 448.
		cost_mathf = (int)Mathf.Round (cost_mathf * game_manager.reward_up_cost_down);
		game_manager.game_score -= cost_mathf;
		// The level rises after the charge, so the price uses the level before the purchase.
		game_manager.friend_9_level++;
		PlayerPrefs.SetInt ("FRIEND_9_LEVEL", game_manager.friend_9_level);
		StartCoroutine (friend_9_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_9_up_set ();
		// This is rechecked after each player or friend level purchase, as well as once in Start.
		achieve_achieve_script.level_50_power_chk ();
	}

	public void friend_8_up_click () {
		// Friends 5 and 8 share 6·L⁴ + 150·L² + 394, which is 550 at level 1. Each other friend
		// has its own coefficient and constant.
		int cost_mathf = (game_manager.friend_8_level * game_manager.friend_8_level * game_manager.friend_8_level * game_manager.friend_8_level * 6) + (game_manager.friend_8_level * game_manager.friend_8_level * 150) + 394;
		cost_mathf = (int)Mathf.Round (cost_mathf * game_manager.reward_up_cost_down);
		game_manager.game_score -= cost_mathf;
		game_manager.friend_8_level++;
		PlayerPrefs.SetInt ("FRIEND_8_LEVEL", game_manager.friend_8_level);
		StartCoroutine (friend_8_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_8_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	public void friend_7_up_click () {
		// Uses the same formula as friend 9 and the player: 400 at level 1.
		int cost_mathf = (game_manager.friend_7_level * game_manager.friend_7_level * game_manager.friend_7_level * game_manager.friend_7_level * 3) + (game_manager.friend_7_level * game_manager.friend_7_level * 150) + 247;
		cost_mathf = (int)Mathf.Round (cost_mathf * game_manager.reward_up_cost_down);
		game_manager.game_score -= cost_mathf;
		game_manager.friend_7_level++;
		PlayerPrefs.SetInt ("FRIEND_7_LEVEL", game_manager.friend_7_level);
		StartCoroutine (friend_7_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_7_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	public void friend_6_up_click () {
		// Friend 6 uses 5·L⁴ + 150·L² + 345, which is 500 at level 1.
		int cost_mathf = (game_manager.friend_6_level * game_manager.friend_6_level * game_manager.friend_6_level * game_manager.friend_6_level * 5) + (game_manager.friend_6_level * game_manager.friend_6_level * 150) + 345;
		cost_mathf = (int)Mathf.Round (cost_mathf * game_manager.reward_up_cost_down);
		game_manager.game_score -= cost_mathf;
		game_manager.friend_6_level++;
		PlayerPrefs.SetInt ("FRIEND_6_LEVEL", game_manager.friend_6_level);
		StartCoroutine (friend_6_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_6_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	public void friend_5_up_click () {
		// Uses the same formula as friend 8: 550 at level 1.
		int cost_mathf = (game_manager.friend_5_level * game_manager.friend_5_level * game_manager.friend_5_level * game_manager.friend_5_level * 6) + (game_manager.friend_5_level * game_manager.friend_5_level * 150) + 394;
		cost_mathf = (int)Mathf.Round (cost_mathf * game_manager.reward_up_cost_down);
		game_manager.game_score -= cost_mathf;
		game_manager.friend_5_level++;
		PlayerPrefs.SetInt ("FRIEND_5_LEVEL", game_manager.friend_5_level);
		StartCoroutine (friend_5_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_5_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	public void friend_4_up_click () {
		// Friend 4 uses 7·L⁴ + 150·L² + 443, which is 600 at level 1.
		int cost_mathf = (game_manager.friend_4_level * game_manager.friend_4_level * game_manager.friend_4_level * game_manager.friend_4_level * 7) + (game_manager.friend_4_level * game_manager.friend_4_level * 150) + 443;
		cost_mathf = (int)Mathf.Round (cost_mathf * game_manager.reward_up_cost_down);
		game_manager.game_score -= cost_mathf;
		game_manager.friend_4_level++;
		PlayerPrefs.SetInt ("FRIEND_4_LEVEL", game_manager.friend_4_level);
		StartCoroutine (friend_4_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_4_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	public void friend_3_up_click () {
		// Friend 3 uses 9·L⁴ + 150·L² + 541, which is 700 at level 1. At level 50 the first term
		// is 9 × 6,250,000 = 56,250,000, still within int.
		int cost_mathf = (game_manager.friend_3_level * game_manager.friend_3_level * game_manager.friend_3_level * game_manager.friend_3_level * 9) + (game_manager.friend_3_level * game_manager.friend_3_level * 150) + 541;
		cost_mathf = (int)Mathf.Round (cost_mathf * game_manager.reward_up_cost_down);
		game_manager.game_score -= cost_mathf;
		game_manager.friend_3_level++;
		PlayerPrefs.SetInt ("FRIEND_3_LEVEL", game_manager.friend_3_level);
		StartCoroutine (friend_3_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_3_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	public void friend_2_up_click () {
		// Friend 2 uses 8·L⁴ + 150·L² + 432, which is 590 at level 1.
		int cost_mathf = (game_manager.friend_2_level * game_manager.friend_2_level * game_manager.friend_2_level * game_manager.friend_2_level * 8) + (game_manager.friend_2_level * game_manager.friend_2_level * 150) + 432;
		cost_mathf = (int)Mathf.Round (cost_mathf * game_manager.reward_up_cost_down);
		game_manager.game_score -= cost_mathf;
		game_manager.friend_2_level++;
		PlayerPrefs.SetInt ("FRIEND_2_LEVEL", game_manager.friend_2_level);
		StartCoroutine (friend_2_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_2_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	public void friend_1_up_click () {
		// Friend 1 uses 4·L⁴ + 150·L² + 336, which is 490 at level 1.
		int cost_mathf = (game_manager.friend_1_level * game_manager.friend_1_level * game_manager.friend_1_level * game_manager.friend_1_level * 4) + (game_manager.friend_1_level * game_manager.friend_1_level * 150) + 336;
		cost_mathf = (int)Mathf.Round (cost_mathf * game_manager.reward_up_cost_down);
		game_manager.game_score -= cost_mathf;
		game_manager.friend_1_level++;
		PlayerPrefs.SetInt ("FRIEND_1_LEVEL", game_manager.friend_1_level);
		StartCoroutine (friend_1_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_1_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	public void player_up_click () {
		// The player uses 3·L⁴ + 150·L² + 247, which is 400 at level 1. FixedUpdate hides the
		// button once player_level equals game_max_level.
		int cost_mathf = (game_manager.player_level * game_manager.player_level * game_manager.player_level * game_manager.player_level * 3) + (game_manager.player_level * game_manager.player_level * 150) + 247;
		cost_mathf = (int)Mathf.Round (cost_mathf * game_manager.reward_up_cost_down);
		game_manager.game_score -= cost_mathf;
		game_manager.player_level++;
		PlayerPrefs.SetInt ("PLAYER_LEVEL", game_manager.player_level);
		StartCoroutine (player_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		player_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	public void air_strike_up_click () {
		// Unlike the upgrade clicks, this method checks boss_dead_ing itself and does nothing
		// while a boss death is in progress.
		if (boss_script.boss_dead_ing == false) {
			// The charge applies only when tutorial_bool is 1; otherwise the strike proceeds
			// without lowering game_score.
			if (game_manager.tutorial_bool == 1) {
				// With b = boss_count, the base is 60·b⁴·(b + 1) + 500. b = 1 gives 620, and b = 2
				// gives 1940.
				int cost_mathf = (game_manager.boss_count * game_manager.boss_count * (game_manager.boss_count + 1) * (game_manager.boss_count * 60)) + 500;
				// game_max_level × 0.5% of the base is then added. At level 50, 620 + 155 = 775,
				// and 1940 becomes 2425.
				cost_mathf = (int)Mathf.Round (cost_mathf + (cost_mathf * (game_manager.game_max_level * 0.005f)));
				game_manager.game_score -= cost_mathf;
			}
			// Play resumes and the panel closes before boss_dead_click and the strike effect run.
			game_manager.game_state = "PLAY";
			air_strike_ui_close ();
			sound_script.sound_singleton.player_shot_critical_play ();
			boss_boss_script.boss_dead_click ();
			print("boss_dead_click");
			air_strike_effect_air_strike_script.air_strike_act ();
			print("air_strike_act");
			// boss_count rises after the strike and is saved under "BOSS_COUNT", so the next
			// strike is priced from the new count.
			game_manager.boss_count++;
			PlayerPrefs.SetInt ("BOSS_COUNT", game_manager.boss_count);
			// air_strike_up_set runs last, so it sees the incremented boss_count.
			air_strike_up_set ();
			print("air_strike_up_set");
		}
	}
}

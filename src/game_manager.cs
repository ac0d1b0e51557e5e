/*
 * Loads saved player, companion, upgrade and reward state from PlayerPrefs into static fields that
 * other scripts read. It then fades the play scene in and, when the title scene's login flag is 1,
 * reports leaderboard scores and a reward achievement through the Social API. Start writes
 * hard-coded defaults, overwrites nearly all of them with stored values, and repairs many that
 * read back as zero, so for those keys zero means "never saved". Start then launches play_start,
 * which picks the background, fades the overlay out and sets game_state to "PLAY". The public
 * ending coroutine, started elsewhere, clears zombie hit points, fades the overlay and music out,
 * and loads the end scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Its static fields serve as shared game state for other scripts. They are filled in Start, so a
/// script that reads them earlier in the scene sees values left from a previous scene or the C#
/// defaults.
/// </summary>
public class game_manager : MonoBehaviour {
	/// <summary>
	/// Gets one of the first three entries of game_bg_sprite_script.sprite_img in play_start,
	/// chosen by game_max_level.
	/// </summary>
	public SpriteRenderer game_bg_SpriteRenderer;
	public sprite_script game_bg_sprite_script;
	/// <summary>
	/// Loaded from "PLAYER_SELECT"; the 0 written first in Start only matters as the value returned
	/// for a missing key.
	/// </summary>
	public static int player_select;
	public static int striking_power;
	public static int zombie_kill_count;
	public static int tutorial_bool;
	public GameObject camera_obj;
	/// <summary>
	/// Set to "PLAY" only at the end of play_start's fade-in. Nothing in this class resets it, and
	/// as a static it keeps its value across scene loads.
	/// </summary>
	public static string game_state;
	public static int game_score;
	/// <summary>
	/// Companion ownership flags. play_start treats 0 as not owned and zeroes that companion's
	/// leaderboard contribution, and Start sums the flags into friend_get_count.
	/// </summary>
	public static int friend_1;
	public static int friend_2;
	public static int friend_3;
	public static int friend_4;
	public static int friend_5;
	public static int friend_6;
	public static int friend_7;
	public static int friend_8;
	public static int friend_9;
	/// <summary>
	/// Sum of friend_1 to friend_9, computed once in Start; it equals the number of owned
	/// companions only if each flag is 0 or 1.
	/// </summary>
	public static int friend_get_count;
	/// <summary>
	/// Reload times are set in Start and never loaded from PlayerPrefs, so they reset to the same
	/// constants every time the scene starts.
	/// </summary>
	public static float player_reload;
	public static float friend_1_reload;
	public static float friend_2_reload;
	public static float friend_3_reload;
	public static float friend_4_reload;
	public static float friend_5_reload;
	public static float friend_6_reload;
	public static float friend_7_reload;
	public static float friend_8_reload;
	public static float friend_9_reload;
	/// <summary>
	/// A level reads 0 for a missing key and Start raises it to 1; the rank formulas in play_start
	/// square these values.
	/// </summary>
	public static int player_level;
	public static int friend_1_level;
	public static int friend_2_level;
	public static int friend_3_level;
	public static int friend_4_level;
	public static int friend_5_level;
	public static int friend_6_level;
	public static int friend_7_level;
	public static int friend_8_level;
	public static int friend_9_level;
	/// <summary>
	/// Loaded from "ALL_SPEED_LEVEL" with no zero repair, so a missing key leaves it at 0.
	/// </summary>
	public static float all_speed_level;
	/// <summary>
	/// Per-character upgrade values. The damage multiplier is repaired from 0 to 1, while speed and
	/// critical chance stay 0 when unsaved. Each _level field is repaired from 0 to 1, so (level -
	/// 1) * 0.05 adds nothing at the first level. Companion 7 has no item fields, and its rank
	/// score uses no item multiplier.
	/// </summary>
	public static float item_player_damage;
	public static float item_player_speed;
	public static int item_player_cri_chance;
	public static int item_player_damage_level;
	public static int item_player_speed_level;
	public static int item_player_cri_chance_level;
	public static float item_friend_1_damage;
	public static float item_friend_1_speed;
	public static int item_friend_1_cri_chance;
	public static int item_friend_1_damage_level;
	public static int item_friend_1_speed_level;
	public static int item_friend_1_cri_chance_level;
	public static float item_friend_2_damage;
	public static float item_friend_2_speed;
	public static int item_friend_2_cri_chance;
	public static int item_friend_2_damage_level;
	public static int item_friend_2_speed_level;
	public static int item_friend_2_cri_chance_level;
	public static float item_friend_3_damage;
	public static float item_friend_3_speed;
	public static int item_friend_3_cri_chance;
	public static int item_friend_3_damage_level;
	public static int item_friend_3_speed_level;
	public static int item_friend_3_cri_chance_level;
	public static float item_friend_4_damage;
	public static float item_friend_4_speed;
	public static int item_friend_4_cri_chance;
	public static int item_friend_4_damage_level;
	public static int item_friend_4_speed_level;
	public static int item_friend_4_cri_chance_level;
	public static float item_friend_5_damage;
	public static float item_friend_5_speed;
	public static int item_friend_5_cri_chance;
	public static int item_friend_5_damage_level;
	public static int item_friend_5_speed_level;
	public static int item_friend_5_cri_chance_level;
	public static float item_friend_6_damage;
	public static float item_friend_6_speed;
	public static int item_friend_6_cri_chance;
	public static int item_friend_6_damage_level;
	public static int item_friend_6_speed_level;
	public static int item_friend_6_cri_chance_level;
	public static float item_friend_8_damage;
	public static float item_friend_8_speed;
	public static int item_friend_8_cri_chance;
	public static int item_friend_8_damage_level;
	public static int item_friend_8_speed_level;
	public static int item_friend_8_cri_chance_level;
	public static float item_friend_9_damage;
	public static float item_friend_9_speed;
	public static int item_friend_9_cri_chance;
	public static int item_friend_9_damage_level;
	public static int item_friend_9_speed_level;
	public static int item_friend_9_cri_chance_level;
	/// <summary>
	/// Raised to at least 1 in Start. It scales every rank score in play_start by 10% per count,
	/// plus a flat 0.3 per count.
	/// </summary>
	public static int boss_count;
	/// <summary>
	/// Set to 1200 when the stored value is 0 or missing.
	/// </summary>
	public static int search_full_time;
	/// <summary>
	/// Fixed at 1 on each Start and not loaded.
	/// </summary>
	public static int gift_damage;
	public static int item_att_2_count;
	public static int item_spd_2_count;
	/// <summary>
	/// Full-screen overlay. Its alpha steps from 1 to 0 in play_start and back up to 1 in ending,
	/// and bg_black_obj is deactivated once the fade-in ends so it stops drawing.
	/// </summary>
	public Image bg_black_Image;
	public GameObject bg_black_obj;
	/// <summary>
	/// Restored to 50 when zero. play_start maps 50 and 80 to background 0, 60 and 90 to 1, and 70
	/// and 99 to 2; any other value leaves the sprite as set in the scene.
	/// </summary>
	public static int game_max_level;
	/// <summary>
	/// Restored to 1.5 when stored as 0.
	/// </summary>
	public static float cri_damage;
	/// <summary>
	/// Multipliers derived in Start from the matching _get flags. Any non-zero flag gives 1.1 for
	/// damage and DNA, 0.8 for upgrade cost, and 2 for search and box, while a zero flag gives the
	/// neutral 1.
	/// </summary>
	public static float reward_all_damage;
	public static float reward_dna_plus;
	public static float reward_up_cost_down;
	public static int reward_search_get_2;
	public static int reward_box_get_2;
	/// <summary>
	/// Saved flags that select the multipliers above; play_start also sums them to pick which
	/// reward achievement to report.
	/// </summary>
	public static int reward_dna_plus_get;
	public static int reward_all_damage_get;
	public static int reward_up_cost_down_get;
	public static int reward_search_get_2_get;
	public static int reward_box_get_2_get;
	public static int upgrade_kit;
	/// <summary>
	/// Working values for the striking-power score, filled only inside play_start and only when the
	/// player is logged in.
	/// </summary>
	int rank_friend_9_att;
	int rank_friend_9_damage;
	int rank_friend_8_att;
	int rank_friend_8_damage;
	int rank_friend_7_att;
	int rank_friend_7_damage;
	int rank_friend_6_att;
	int rank_friend_6_damage;
	int rank_friend_5_att;
	int rank_friend_5_damage;
	int rank_friend_4_att;
	int rank_friend_4_damage;
	int rank_friend_3_att;
	int rank_friend_3_damage;
	int rank_friend_2_att;
	int rank_friend_2_damage;
	int rank_friend_1_att;
	int rank_friend_1_damage;
	int rank_player_att;
	int rank_player_damage;
	/// <summary>
	/// Sum of all ten rank_*_att values, reported to the striking-power leaderboard.
	/// </summary>
	int striking_power_total;
	// Use this for initialization
	void Start () {
		// Keeps the device screen from dimming during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Forces fullscreen at a 16:9 height from the current width, dividing before multiplying.
		// Width 1920 gives 1920 / 16 * 9 = 1080, but width 1000 gives 62 * 9 = 558 instead of 562.
		Screen.SetResolution (Screen.width, Screen.width / 16 * 9, true);
		// Most of these defaults are overwritten by the PlayerPrefs reads below, which return 0
		// for missing keys. The zero checks after the reads restore several of the starting
		// values.
		player_select = 0;
		search_full_time = 1200;
		cri_damage = 1.5f;
		// The overlay starts fully opaque, so the scene stays hidden until play_start fades it
		// out.
		bg_black_Image.color = new Color (1f, 1f, 1f, 1f);
		tutorial_bool = 0;
		game_score = 0;
		upgrade_kit = 0;
		friend_1 = 0;
		friend_2 = 0;
		friend_3 = 0;
		friend_4 = 0;
		friend_5 = 0;
		friend_6 = 0;
		friend_7 = 0;
		friend_8 = 0;
		friend_9 = 0;
		// Base reload times per character; they are not saved, so they stay as written here.
		player_reload = 2.5f;
		friend_1_reload = 3f;
		friend_2_reload = 6f;
		friend_3_reload = 8f;
		friend_4_reload = 6f;
		friend_5_reload = 5f;
		friend_6_reload = 4.5f;
		friend_7_reload = 0.8f;
		friend_8_reload = 5f;
		friend_9_reload = 4f;
		player_level = 1;
		friend_1_level = 1;
		friend_2_level = 1;
		friend_3_level = 1;
		friend_4_level = 1;
		friend_5_level = 1;
		friend_6_level = 1;
		friend_7_level = 1;
		friend_8_level = 1;
		friend_9_level = 1;
		all_speed_level = 0f;
		item_player_speed = 0f;
		item_friend_1_speed = 0f;
		item_friend_2_speed = 0f;
		item_friend_3_speed = 0f;
		item_friend_4_speed = 0f;
		item_friend_5_speed = 0f;
		item_friend_6_speed = 0f;
		item_friend_8_speed = 0f;
		item_friend_9_speed = 0f;
		item_player_speed_level = 0;
		item_friend_1_speed_level = 0;
		item_friend_2_speed_level = 0;
		item_friend_3_speed_level = 0;
		item_friend_4_speed_level = 0;
		item_friend_5_speed_level = 0;
		item_friend_6_speed_level = 0;
		item_friend_8_speed_level = 0;
		item_friend_9_speed_level = 0;
		item_player_damage = 0f;
		item_friend_1_damage = 0f;
		item_friend_2_damage = 0f;
		item_friend_3_damage = 0f;
		item_friend_4_damage = 0f;
		item_friend_5_damage = 0f;
		item_friend_6_damage = 0f;
		item_friend_8_damage = 0f;
		item_friend_9_damage = 0f;
		item_player_damage_level = 0;
		item_friend_1_damage_level = 0;
		item_friend_2_damage_level = 0;
		item_friend_3_damage_level = 0;
		item_friend_4_damage_level = 0;
		item_friend_5_damage_level = 0;
		item_friend_6_damage_level = 0;
		item_friend_8_damage_level = 0;
		item_friend_9_damage_level = 0;
		item_player_cri_chance = 0;
		item_friend_1_cri_chance = 0;
		item_friend_2_cri_chance = 0;
		item_friend_3_cri_chance = 0;
		item_friend_4_cri_chance = 0;
		item_friend_5_cri_chance = 0;
		item_friend_6_cri_chance = 0;
		item_friend_8_cri_chance = 0;
		item_friend_9_cri_chance = 0;
		item_player_cri_chance_level = 0;
		item_friend_1_cri_chance_level = 0;
		item_friend_2_cri_chance_level = 0;
		item_friend_3_cri_chance_level = 0;
		item_friend_4_cri_chance_level = 0;
		item_friend_5_cri_chance_level = 0;
		item_friend_6_cri_chance_level = 0;
		item_friend_8_cri_chance_level = 0;
		item_friend_9_cri_chance_level = 0;
		boss_count = 0;
		gift_damage = 1;
		game_max_level = 50;
		// Every read must come before the zero repairs and the multiplier logic below, which
		// depend on the loaded values.
		player_select = PlayerPrefs.GetInt ("PLAYER_SELECT");
		tutorial_bool = PlayerPrefs.GetInt ("TUTORIAL_BOOL");
		friend_1 = PlayerPrefs.GetInt ("FRIEND_1");
		friend_2 = PlayerPrefs.GetInt ("FRIEND_2");
		friend_3 = PlayerPrefs.GetInt ("FRIEND_3");
		friend_4 = PlayerPrefs.GetInt ("FRIEND_4");
		friend_5 = PlayerPrefs.GetInt ("FRIEND_5");
		friend_6 = PlayerPrefs.GetInt ("FRIEND_6");
		friend_7 = PlayerPrefs.GetInt ("FRIEND_7");
		friend_8 = PlayerPrefs.GetInt ("FRIEND_8");
		friend_9 = PlayerPrefs.GetInt ("FRIEND_9");
		player_level = PlayerPrefs.GetInt ("PLAYER_LEVEL");
		friend_1_level = PlayerPrefs.GetInt ("FRIEND_1_LEVEL");
		friend_2_level = PlayerPrefs.GetInt ("FRIEND_2_LEVEL");
		friend_3_level = PlayerPrefs.GetInt ("FRIEND_3_LEVEL");
		friend_4_level = PlayerPrefs.GetInt ("FRIEND_4_LEVEL");
		friend_5_level = PlayerPrefs.GetInt ("FRIEND_5_LEVEL");
		friend_6_level = PlayerPrefs.GetInt ("FRIEND_6_LEVEL");
		friend_7_level = PlayerPrefs.GetInt ("FRIEND_7_LEVEL");
		friend_8_level = PlayerPrefs.GetInt ("FRIEND_8_LEVEL");
		friend_9_level = PlayerPrefs.GetInt ("FRIEND_9_LEVEL");
		// Speed fields get no zero repair, so any that were never saved stay 0.
		all_speed_level = PlayerPrefs.GetFloat ("ALL_SPEED_LEVEL");
		item_player_speed = PlayerPrefs.GetFloat ("ITEM_PLAYER_SPEED");
		item_friend_1_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_1_SPEED");
		item_friend_2_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_2_SPEED");
		item_friend_3_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_3_SPEED");
		item_friend_4_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_4_SPEED");
		item_friend_5_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_5_SPEED");
		item_friend_6_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_6_SPEED");
		item_friend_8_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_8_SPEED");
		item_friend_9_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_9_SPEED");
		item_player_speed_level = PlayerPrefs.GetInt ("ITEM_PLAYER_SPEED_LEVEL");
		item_friend_1_speed_level = PlayerPrefs.GetInt ("ITEM_FRIEND_1_SPEED_LEVEL");
		item_friend_2_speed_level = PlayerPrefs.GetInt ("ITEM_FRIEND_2_SPEED_LEVEL");
		item_friend_3_speed_level = PlayerPrefs.GetInt ("ITEM_FRIEND_3_SPEED_LEVEL");
		item_friend_4_speed_level = PlayerPrefs.GetInt ("ITEM_FRIEND_4_SPEED_LEVEL");
		item_friend_5_speed_level = PlayerPrefs.GetInt ("ITEM_FRIEND_5_SPEED_LEVEL");
		item_friend_6_speed_level = PlayerPrefs.GetInt ("ITEM_FRIEND_6_SPEED_LEVEL");
		item_friend_8_speed_level = PlayerPrefs.GetInt ("ITEM_FRIEND_8_SPEED_LEVEL");
		item_friend_9_speed_level = PlayerPrefs.GetInt ("ITEM_FRIEND_9_SPEED_LEVEL");
		item_player_damage = PlayerPrefs.GetFloat ("ITEM_PLAYER_DAMAGE");
		item_friend_1_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_1_DAMAGE");
		item_friend_2_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_2_DAMAGE");
		item_friend_3_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_3_DAMAGE");
		item_friend_4_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_4_DAMAGE");
		item_friend_5_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_5_DAMAGE");
		item_friend_6_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_6_DAMAGE");
		item_friend_8_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_8_DAMAGE");
		item_friend_9_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_9_DAMAGE");
		item_player_damage_level = PlayerPrefs.GetInt ("ITEM_PLAYER_DAMAGE_LEVEL");
		item_friend_1_damage_level = PlayerPrefs.GetInt ("ITEM_FRIEND_1_DAMAGE_LEVEL");
		item_friend_2_damage_level = PlayerPrefs.GetInt ("ITEM_FRIEND_2_DAMAGE_LEVEL");
		item_friend_3_damage_level = PlayerPrefs.GetInt ("ITEM_FRIEND_3_DAMAGE_LEVEL");
		item_friend_4_damage_level = PlayerPrefs.GetInt ("ITEM_FRIEND_4_DAMAGE_LEVEL");
		item_friend_5_damage_level = PlayerPrefs.GetInt ("ITEM_FRIEND_5_DAMAGE_LEVEL");
		item_friend_6_damage_level = PlayerPrefs.GetInt ("ITEM_FRIEND_6_DAMAGE_LEVEL");
		item_friend_8_damage_level = PlayerPrefs.GetInt ("ITEM_FRIEND_8_DAMAGE_LEVEL");
		item_friend_9_damage_level = PlayerPrefs.GetInt ("ITEM_FRIEND_9_DAMAGE_LEVEL");
		// Overwrites the 1.5 set above; a missing key gives 0, which is restored to 1.5 further
		// down.
		cri_damage = PlayerPrefs.GetFloat ("CRI_DAMAGE");
		item_player_cri_chance = PlayerPrefs.GetInt ("ITEM_PLAYER_CRI_CHANCE");
		item_friend_1_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_1_CRI_CHANCE");
		item_friend_2_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_2_CRI_CHANCE");
		item_friend_3_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_3_CRI_CHANCE");
		item_friend_4_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_4_CRI_CHANCE");
		item_friend_5_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_5_CRI_CHANCE");
		item_friend_6_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_6_CRI_CHANCE");
		item_friend_8_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_8_CRI_CHANCE");
		item_friend_9_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_9_CRI_CHANCE");
		item_player_cri_chance_level = PlayerPrefs.GetInt ("ITEM_PLAYER_CRI_CHANCE_LEVEL");
		item_friend_1_cri_chance_level = PlayerPrefs.GetInt ("ITEM_FRIEND_1_CRI_CHANCE_LEVEL");
		item_friend_2_cri_chance_level = PlayerPrefs.GetInt ("ITEM_FRIEND_2_CRI_CHANCE_LEVEL");
		item_friend_3_cri_chance_level = PlayerPrefs.GetInt ("ITEM_FRIEND_3_CRI_CHANCE_LEVEL");
		item_friend_4_cri_chance_level = PlayerPrefs.GetInt ("ITEM_FRIEND_4_CRI_CHANCE_LEVEL");
		item_friend_5_cri_chance_level = PlayerPrefs.GetInt ("ITEM_FRIEND_5_CRI_CHANCE_LEVEL");
		item_friend_6_cri_chance_level = PlayerPrefs.GetInt ("ITEM_FRIEND_6_CRI_CHANCE_LEVEL");
		item_friend_8_cri_chance_level = PlayerPrefs.GetInt ("ITEM_FRIEND_8_CRI_CHANCE_LEVEL");
		item_friend_9_cri_chance_level = PlayerPrefs.GetInt ("ITEM_FRIEND_9_CRI_CHANCE_LEVEL");
		boss_count = PlayerPrefs.GetInt ("BOSS_COUNT");
		game_score = PlayerPrefs.GetInt ("GAME_SCORE");
		search_full_time = PlayerPrefs.GetInt ("SEARCH_FULL_TIME");
		zombie_kill_count = PlayerPrefs.GetInt ("ZOMBIE_KILL_COUNT");
		item_att_2_count = PlayerPrefs.GetInt ("ITEM_ATT_2_COUNT");
		item_spd_2_count = PlayerPrefs.GetInt ("ITEM_SPD_2_COUNT");
		game_max_level = PlayerPrefs.GetInt ("GAME_MAX_LEVEL");
		upgrade_kit = PlayerPrefs.GetInt ("UPGRADE_KIT");
		reward_all_damage_get = PlayerPrefs.GetInt ("REWARD_ALL_DAMAGE_GET");
		reward_dna_plus_get = PlayerPrefs.GetInt ("REWARD_DNA_PLUS_GET");
		reward_up_cost_down_get = PlayerPrefs.GetInt ("REWARD_UP_COST_DOWN_GET");
		reward_search_get_2_get = PlayerPrefs.GetInt ("REWARD_SEARCH_GET_2_GET");
		reward_box_get_2_get = PlayerPrefs.GetInt ("REWARD_BOX_GET_2_GET");
		// Only zero versus non-zero matters here, so a stored 2 behaves the same as 1.
		if (reward_all_damage_get == 0) {
			reward_all_damage = 1f;
		} else {
			reward_all_damage = 1.1f;
		}
		if (reward_dna_plus_get == 0) {
			reward_dna_plus = 1f;
		} else {
			reward_dna_plus = 1.1f;
		}
		if (reward_up_cost_down_get == 0) {
			reward_up_cost_down = 1f;
		} else {
			reward_up_cost_down = 0.8f;
		}
		if (reward_search_get_2_get == 0) {
			reward_search_get_2 = 1;
		} else {
			reward_search_get_2 = 2;
		}
		if (reward_box_get_2_get == 0) {
			reward_box_get_2 = 1;
		} else {
			reward_box_get_2 = 2;
		}
		// Computed before any repairs, from the raw stored flags.
		friend_get_count = friend_1 + friend_2 + friend_3 + friend_4 + friend_5 + friend_6 + friend_7 + friend_8 + friend_9;
		// Each check treats 0 as "never saved" and replaces it with the starting value, so a
		// stored 0 cannot be kept.
		if (boss_count == 0) {
			boss_count = 1;
		}
		if (player_level == 0) {
			player_level = 1;
		}
		if (item_player_damage == 0f) {
			item_player_damage = 1f;
		}
		if (friend_1_level == 0) {
			friend_1_level = 1;
		}
		if (item_friend_1_damage == 0f) {
			item_friend_1_damage = 1f;
		}
		if (friend_2_level == 0) {
			friend_2_level = 1;
		}
		if (item_friend_2_damage == 0f) {
			item_friend_2_damage = 1f;
		}
		if (friend_3_level == 0) {
			friend_3_level = 1;
		}
		if (item_friend_3_damage == 0f) {
			item_friend_3_damage = 1f;
		}
		if (friend_4_level == 0) {
			friend_4_level = 1;
		}
		if (item_friend_4_damage == 0f) {
			item_friend_4_damage = 1f;
		}
		if (friend_5_level == 0) {
			friend_5_level = 1;
		}
		if (item_friend_5_damage == 0f) {
			item_friend_5_damage = 1f;
		}
		if (friend_6_level == 0) {
			friend_6_level = 1;
		}
		if (item_friend_6_damage == 0f) {
			item_friend_6_damage = 1f;
		}
		// Companion 7 has a level to repair but no item damage field.
		if (friend_7_level == 0) {
			friend_7_level = 1;
		}
		if (friend_8_level == 0) {
			friend_8_level = 1;
		}
		if (item_friend_8_damage == 0f) {
			item_friend_8_damage = 1f;
		}
		if (friend_9_level == 0) {
			friend_9_level = 1;
		}
		if (item_friend_9_damage == 0f) {
			item_friend_9_damage = 1f;
		}
		// Restores defaults that the PlayerPrefs reads replaced with 0.
		if (game_max_level == 0) {
			game_max_level = 50;
		}
		if (search_full_time == 0) {
			search_full_time = 1200;
		}
		if (cri_damage == 0) {
			cri_damage = 1.5f;
		}
		// Item levels start at 1 so the (level - 1) * 0.05 bonus in play_start is 0 at the first
		// level; level 3, for example, adds 0.1.
		if (item_player_damage_level == 0) {
			item_player_damage_level = 1;
		}
		if (item_player_speed_level == 0) {
			item_player_speed_level = 1;
		}
		if (item_player_cri_chance_level == 0) {
			item_player_cri_chance_level = 1;
		}
		if (item_friend_1_damage_level == 0) {
			item_friend_1_damage_level = 1;
		}
		if (item_friend_1_speed_level == 0) {
			item_friend_1_speed_level = 1;
		}
		if (item_friend_1_cri_chance_level == 0) {
			item_friend_1_cri_chance_level = 1;
		}
		if (item_friend_2_damage_level == 0) {
			item_friend_2_damage_level = 1;
		}
		if (item_friend_2_speed_level == 0) {
			item_friend_2_speed_level = 1;
		}
		if (item_friend_2_cri_chance_level == 0) {
			item_friend_2_cri_chance_level = 1;
		}
		if (item_friend_3_damage_level == 0) {
			item_friend_3_damage_level = 1;
		}
		if (item_friend_3_speed_level == 0) {
			item_friend_3_speed_level = 1;
		}
		if (item_friend_3_cri_chance_level == 0) {
			item_friend_3_cri_chance_level = 1;
		}
		if (item_friend_4_damage_level == 0) {
			item_friend_4_damage_level = 1;
		}
		if (item_friend_4_speed_level == 0) {
			item_friend_4_speed_level = 1;
		}
		if (item_friend_4_cri_chance_level == 0) {
			item_friend_4_cri_chance_level = 1;
		}
		if (item_friend_5_damage_level == 0) {
			item_friend_5_damage_level = 1;
		}
		if (item_friend_5_speed_level == 0) {
			item_friend_5_speed_level = 1;
		}
		if (item_friend_5_cri_chance_level == 0) {
			item_friend_5_cri_chance_level = 1;
		}
		if (item_friend_6_damage_level == 0) {
			item_friend_6_damage_level = 1;
		}
		if (item_friend_6_speed_level == 0) {
			item_friend_6_speed_level = 1;
		}
		if (item_friend_6_cri_chance_level == 0) {
			item_friend_6_cri_chance_level = 1;
		}
		if (item_friend_8_damage_level == 0) {
			item_friend_8_damage_level = 1;
		}
		if (item_friend_8_speed_level == 0) {
			item_friend_8_speed_level = 1;
		}
		if (item_friend_8_cri_chance_level == 0) {
			item_friend_8_cri_chance_level = 1;
		}
		if (item_friend_9_damage_level == 0) {
			item_friend_9_damage_level = 1;
		}
		if (item_friend_9_speed_level == 0) {
			item_friend_9_speed_level = 1;
		}
		if (item_friend_9_cri_chance_level == 0) {
			item_friend_9_cri_chance_level = 1;
		}
		print ("player_max_level = " + game_max_level);
		// Must come after all the loading above, because play_start reads game_max_level, the
		// levels, the item values and the reward values.
		StartCoroutine (play_start ());

	}
	/// <summary>
	/// Coroutine started once from Start. It sets the background, then fades the overlay from alpha
	/// 1 to 0 in ten steps of 0.1: a 0.1 s wait, then 0.02 s per step, about 0.28 s plus frame
	/// time. It then deactivates the overlay and sets game_state. If title_script.google_login_chk
	/// is 1, it computes striking power for the player and owned companions, reports it and
	/// zombie_kill_count to leaderboards, and reports one reward achievement.
	/// </summary>
	IEnumerator play_start() {
		if (game_max_level == 50) {
			game_bg_SpriteRenderer.sprite = game_bg_sprite_script.sprite_img [0];
		} else if (game_max_level == 60) {
			game_bg_SpriteRenderer.sprite = game_bg_sprite_script.sprite_img [1];
		} else if (game_max_level == 70) {
			game_bg_SpriteRenderer.sprite = game_bg_sprite_script.sprite_img [2];
		} else if (game_max_level == 80) {
			game_bg_SpriteRenderer.sprite = game_bg_sprite_script.sprite_img [0];
		} else if (game_max_level == 90) {
			game_bg_SpriteRenderer.sprite = game_bg_sprite_script.sprite_img [1];
		} else if (game_max_level == 99) {
			game_bg_SpriteRenderer.sprite = game_bg_sprite_script.sprite_img [2];
		}
		// One cached WaitForSeconds is reused for every fade step.
		WaitForSeconds waitsec_002 = new WaitForSeconds (0.02f);
		yield return new WaitForSeconds (0.1f);
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.9f);
		yield return waitsec_002;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.8f);
		yield return waitsec_002;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.7f);
		yield return waitsec_002;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.6f);
		yield return waitsec_002;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.5f);
		yield return waitsec_002;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.4f);
		yield return waitsec_002;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.3f);
		yield return waitsec_002;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.2f);
		yield return waitsec_002;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.1f);
		yield return waitsec_002;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0f);
		// Deactivated after reaching alpha 0 so it no longer covers the scene.
		bg_black_obj.SetActive (false);
		game_state = "PLAY";
		// Rank scores and Social reports run only when this flag is exactly 1; otherwise the
		// coroutine ends after the fade.
		if (title_script.google_login_chk == 1) {
			// Each score starts from a level-formula base rounded to int. It is then scaled by
			// boss_count and the item multiplier and rounded, then multiplied by reward_all_damage
			// and rounded again. Example with level 10, boss_count 2, item damage 1 at item level
			// 1, and reward 1.1: round(100 * 0.4 + 0.2) = 40; round(40 + 40 * 2 * 0.1 + 2 * 0.3) =
			// round(48.6) = 49; round(49 * 1.1) = round(53.9) = 54. Mathf.Round sends exact halves
			// to the even integer.
			rank_friend_9_damage = (int)(Mathf.Round((friend_9_level * friend_9_level) * 0.4f + 0.2f));
			// The stored multiplier plus 0.05 per item level above 1; for example, 1 + (3 - 1) *
			// 0.05 = 1.1.
			float friend_9_item_damage = item_friend_9_damage + (item_friend_9_damage_level - 1) * 0.05f;
			rank_friend_9_att = (int)(Mathf.Round((rank_friend_9_damage + rank_friend_9_damage * boss_count * 0.1f + boss_count * 0.3f) * friend_9_item_damage));
			rank_friend_9_att = (int)(Mathf.Round(rank_friend_9_att * reward_all_damage));

			// Companions differ only in the base formula; here level 10 gives round(70 + 50) =
			// 120.
			rank_friend_8_damage = (int)(Mathf.Round((friend_8_level * friend_8_level) * 0.7f + friend_8_level * 5));
			float friend_8_item_damage = item_friend_8_damage + (item_friend_8_damage_level - 1) * 0.05f;
			rank_friend_8_att = (int)(Mathf.Round((rank_friend_8_damage + rank_friend_8_damage * boss_count * 0.1f + boss_count * 0.3f) * friend_8_item_damage));
			rank_friend_8_att = (int)(Mathf.Round(rank_friend_8_att * reward_all_damage));

			// Companion 7 uses no item damage multiplier, only boss_count and reward_all_damage.
			rank_friend_7_damage = (int)(Mathf.Round((friend_7_level * friend_7_level) * 0.4f + 0.2f));
			rank_friend_7_att = (int)(Mathf.Round((rank_friend_7_damage + rank_friend_7_damage * boss_count * 0.1f + boss_count * 0.3f)));
			rank_friend_7_att = (int)(Mathf.Round(rank_friend_7_att * reward_all_damage));

			rank_friend_6_damage = (int)(Mathf.Round((friend_6_level * friend_6_level) * 0.3f + (friend_6_level)));
			float friend_6_item_damage = item_friend_6_damage + (item_friend_6_damage_level - 1) * 0.05f;
			rank_friend_6_att = (int)(Mathf.Round((rank_friend_6_damage + rank_friend_6_damage * boss_count * 0.1f + boss_count * 0.3f) * friend_6_item_damage));
			rank_friend_6_att = (int)(Mathf.Round(rank_friend_6_att * reward_all_damage));

			rank_friend_5_damage = (int)(Mathf.Round((friend_5_level * friend_5_level) * 0.7f + friend_5_level * 5));
			float friend_5_item_damage = item_friend_5_damage + (item_friend_5_damage_level - 1) * 0.05f;
			rank_friend_5_att = (int)(Mathf.Round((rank_friend_5_damage + rank_friend_5_damage * boss_count * 0.1f + boss_count * 0.3f) * friend_5_item_damage));
			rank_friend_5_att = (int)(Mathf.Round(rank_friend_5_att * reward_all_damage));

			rank_friend_4_damage = (int)(Mathf.Round((friend_4_level * friend_4_level) * 0.8f + (friend_4_level) * 5));
			float friend_4_item_damage = item_friend_4_damage + (item_friend_4_damage_level - 1) * 0.05f;
			rank_friend_4_att = (int)(Mathf.Round((rank_friend_4_damage + rank_friend_4_damage * boss_count * 0.1f + boss_count * 0.3f) * friend_4_item_damage));
			rank_friend_4_att = (int)(Mathf.Round(rank_friend_4_att * reward_all_damage));

			// Level 10 gives 100 + 100 = 200 before scaling.
			rank_friend_3_damage = (int)(Mathf.Round((friend_3_level * friend_3_level + (friend_3_level) * 10)));
			float friend_3_item_damage = item_friend_3_damage + (item_friend_3_damage_level - 1) * 0.05f;
			rank_friend_3_att = (int)(Mathf.Round((rank_friend_3_damage + rank_friend_3_damage * boss_count * 0.1f + boss_count * 0.3f) * friend_3_item_damage));
			rank_friend_3_att = (int)(Mathf.Round(rank_friend_3_att * reward_all_damage));

			rank_friend_2_damage = (int)(Mathf.Round((friend_2_level * friend_2_level) * 0.3f + (friend_2_level)));
			float friend_2_item_damage = item_friend_2_damage + (item_friend_2_damage_level - 1) * 0.05f;
			rank_friend_2_att = (int)(Mathf.Round((rank_friend_2_damage + rank_friend_2_damage * boss_count * 0.1f + boss_count * 0.3f) * friend_2_item_damage));
			rank_friend_2_att = (int)(Mathf.Round(rank_friend_2_att * reward_all_damage));

			rank_friend_1_damage = (int)(Mathf.Round((friend_1_level * friend_1_level) * 0.5f + (friend_1_level)));
			float friend_1_item_damage = item_friend_1_damage + (item_friend_1_damage_level - 1) * 0.05f;
			rank_friend_1_att = (int)(Mathf.Round((rank_friend_1_damage + rank_friend_1_damage * boss_count * 0.1f + boss_count * 0.3f) * friend_1_item_damage));
			rank_friend_1_att = (int)(Mathf.Round(rank_friend_1_att * reward_all_damage));

			// The player has no ownership flag, so this score is always counted.
			rank_player_damage = (int)(Mathf.Round((player_level * player_level) * 0.4f + 0.2f));
			float player_item_damage = item_player_damage + (item_player_damage_level - 1) * 0.05f;
			rank_player_att = (int)(Mathf.Round((rank_player_damage + rank_player_damage * boss_count * 0.1f + boss_count * 0.3f) * player_item_damage));
			rank_player_att = (int)(Mathf.Round(rank_player_att * reward_all_damage));

			// Scores are computed for every companion and then zeroed here for the ones not owned,
			// so those add nothing to the total.
			if (friend_1 == 0) {
				rank_friend_1_att = 0;
			}
			if (friend_2 == 0) {
				rank_friend_2_att = 0;
			}
			if (friend_3 == 0) {
				rank_friend_3_att = 0;
			}
			if (friend_4 == 0) {
				rank_friend_4_att = 0;
			}
			if (friend_5 == 0) {
				rank_friend_5_att = 0;
			}
			if (friend_6 == 0) {
				rank_friend_6_att = 0;
			}
			if (friend_7 == 0) {
				rank_friend_7_att = 0;
			}
			if (friend_8 == 0) {
				rank_friend_8_att = 0;
			}
			if (friend_9 == 0) {
				rank_friend_9_att = 0;
			}
			striking_power_total = rank_friend_9_att + rank_friend_8_att + rank_friend_7_att + rank_friend_6_att + rank_friend_5_att + rank_friend_4_att + rank_friend_3_att + rank_friend_2_att + rank_friend_1_att + rank_player_att;
			print ("striking_power_total = " + striking_power_total); 
			// Both callbacks ignore the success result, so a failed report is neither retried nor
			// logged.
			Social.ReportScore(zombie_kill_count, "LEADERBOARD_ZOMBIE_KILL_ID", (bool success) =>
				{
				});
			Social.ReportScore(striking_power_total, "LEADERBOARD_STRIKING_POWER_ID", (bool success) =>
				{
				});

			// The five reward flags are summed and compared with 1 through 5. At most one of these
			// achievements is reported per start, the one matching the current total, and lower
			// ones are not sent again here.
			if (reward_all_damage_get + reward_dna_plus_get + reward_up_cost_down_get + reward_search_get_2_get + reward_box_get_2_get == 1) {
				//업적 - 보상 하나로 하기
				Social.ReportProgress("ACHIEVEMENT_REWARD_1_ID", 100.0, (bool success) =>
					{
					});
			}
			if (reward_all_damage_get + reward_dna_plus_get + reward_up_cost_down_get + reward_search_get_2_get + reward_box_get_2_get == 2) {
				//업적 - 보상 둘로 하기
				Social.ReportProgress("ACHIEVEMENT_REWARD_2_ID", 100.0, (bool success) =>
					{
					});
			}
			if (reward_all_damage_get + reward_dna_plus_get + reward_up_cost_down_get + reward_search_get_2_get + reward_box_get_2_get == 3) {
				//업적 - 보상 셋로 하기
				Social.ReportProgress("ACHIEVEMENT_REWARD_3_ID", 100.0, (bool success) =>
					{
					});
			}
			if (reward_all_damage_get + reward_dna_plus_get + reward_up_cost_down_get + reward_search_get_2_get + reward_box_get_2_get == 4) {
				//업적 - 보상 넷로 하기
				Social.ReportProgress("ACHIEVEMENT_REWARD_4_ID", 100.0, (bool success) =>
					{
					});
			}
			if (reward_all_damage_get + reward_dna_plus_get + reward_up_cost_down_get + reward_search_get_2_get + reward_box_get_2_get == 5) {
				//업적 - 보상 다섯로 하기
				Social.ReportProgress("ACHIEVEMENT_REWARD_5_ID", 100.0, (bool success) =>
					{
					});
			}
		}
	}
	/// <summary>
	/// Public coroutine for the end of the game, started from elsewhere. It shows the overlay and
	/// clears zombie hit points in two batches 0.8 s apart. After 0.7 s it fades the overlay from
	/// alpha 0 to 1 in steps of 0.05 every 0.03 s while lowering the music volume, then holds for
	/// one second and loads "zombie_is_coming_end". It needs a GameObject named "music_manager"
	/// with an AudioSource.
	/// </summary>
	public IEnumerator ending(){
		// Activated at the alpha play_start left it at, 0, so the overlay is present but
		// transparent until the fade below.
		bg_black_obj.SetActive (true);
		WaitForSeconds waitsec_003 = new WaitForSeconds (0.03f);
		yield return new WaitForSeconds (0.8f);
		// Writes 0 to static hit-point fields on zombie_script; what that triggers depends on that
		// script.
		zombie_script.zombie_1_1_hp = 0;
		zombie_script.zombie_1_2_hp = 0;
		zombie_script.zombie_2_1_hp = 0;
		zombie_script.zombie_2_2_hp = 0;
		yield return new WaitForSeconds (0.8f);
		zombie_script.zombie_3_1_hp = 0;
		zombie_script.zombie_3_2_hp = 0;
		zombie_script.zombie_4_1_hp = 0;
		zombie_script.zombie_4_2_hp = 0;
		zombie_script.zombie_5_1_hp = 0;
		zombie_script.zombie_5_2_hp = 0;
		yield return new WaitForSeconds (0.7f);
		// Alpha is reset to 0 before the fade so it starts transparent whatever its earlier state.
		bg_black_Image.color = new Color (1f, 1f, 1f, 0f);
		bg_black_obj.SetActive (true);
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.05f);
		yield return waitsec_003;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.1f);
		yield return waitsec_003;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.15f);
		yield return waitsec_003;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.2f);
		yield return waitsec_003;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.25f);
		yield return waitsec_003;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.3f);
		yield return waitsec_003;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.35f);
		yield return waitsec_003;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.4f);
		yield return waitsec_003;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.45f);
		yield return waitsec_003;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.5f);
		yield return waitsec_003;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.55f);
		yield return waitsec_003;
		// The music fade begins at overlay alpha 0.6 and drops volume by 0.1 per step.
		// GameObject.Find runs at every step and throws if the object is missing.
		GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0.9f;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.6f);
		yield return waitsec_003;
		GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0.8f;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.65f);
		yield return waitsec_003;
		GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0.7f;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.7f);
		yield return waitsec_003;
		GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0.6f;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.75f);
		yield return waitsec_003;
		GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0.5f;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.8f);
		yield return waitsec_003;
		GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0.4f;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.85f);
		yield return waitsec_003;
		GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0.3f;
		// 0.3 and 0.2 are both assigned before the next yield, so the audible volume goes from 0.4
		// straight to 0.2.
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.9f);
		GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0.2f;
		yield return waitsec_003;
		GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0.1f;
		bg_black_Image.color = new Color (1f, 1f, 1f, 0.95f);
		yield return waitsec_003;
		GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0f;
		bg_black_Image.color = new Color (1f, 1f, 1f, 1f);
		yield return new WaitForSeconds (1f);
		// Loads the end scene by name, so that scene must be included in the build settings.
		SceneManager.LoadScene ("zombie_is_coming_end");
	}
}

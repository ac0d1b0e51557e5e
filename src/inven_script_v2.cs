/*
 * Runs an upgrade screen where kits held in game_manager.upgrade_kit buy levels for three stats
 * (damage, speed, crit chance) of the player and of friends 1–6, 8 and 9. Start picks the title
 * artwork for the language setting, then a 0.1 s coroutine redraws every row through item_set and
 * evaluates the purchasable marker in upgrade_item_icon_chk. Each public *_click method checks one
 * stat's level and the kit total, deducts level × 50 kits, and calls a private *_up method that
 * raises the level, writes it to PlayerPrefs, redraws that character's row and starts a short
 * scale animation that also refreshes the marker. inven_open and inven_close slide the panel in
 * and out and switch game_manager.game_state between "PLAY" and "INVEN". All game state read and
 * written here lives in static members of game_manager and title_script, shared with the rest of
 * the game.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class inven_script_v2 : MonoBehaviour {

	/// <summary>
	/// Dimming layer behind the panel. Only its alpha changes: 0.6 while open, 0 after close. Its
	/// RGB stays at white, so the image's own colours are not tinted.
	/// </summary>
	public Image bg_black_inven_Image;
	/// <summary>
	/// Panel moved only on y. It sits at y = 0 when open and y = -850 when closed. Its x is carried
	/// over on both moves and z is forced to 0.
	/// </summary>
	public GameObject inven_box_obj;
	/// <summary>
	/// Title image whose sprite Start picks once from inven_text_sprite_script.sprite_img, using
	/// title_script.sysLanguage as the index. Nothing in this class changes it again.
	/// </summary>
	public Image inven_text_Image;
	/// <summary>
	/// Title sprite table. It needs an entry at every value title_script.sysLanguage can take; a
	/// value past its end throws in Start before the delayed refresh is scheduled.
	/// </summary>
	public sprite_script inven_text_sprite_script;
	/// <summary>
	/// Title holder slid on x only. It goes to x = -500 when open and x = -1500 when closed, with y
	/// held at 266 and z at 0 in both cases.
	/// </summary>
	public GameObject inven_text_obj;
	/// <summary>
	/// Start leaves exactly one of inven_text_kr and inven_text_en active. A sysLanguage of 1
	/// selects inven_text_en, and any other value selects inven_text_kr.
	/// </summary>
	public GameObject inven_text_kr;
	public GameObject inven_text_en;

	/////////////////////////////////////
	public GameObject upgrade_kit_obj;
	/// <summary>
	/// The kit counter (upgrade_kit_obj, above) is scaled to 1.5 and moved to y = -235 on open,
	/// then scaled to 0.9 and placed on x by digit count on close. This body object is shifted to x
	/// = 265 while open and back to x = 0 on close.
	/// </summary>
	public GameObject upgrade_kit_body_obj;

	/// <summary>
	/// Per-slot overlays that the row redraw turns on when the stat's availability flag holds its
	/// off value. For the damage slot that value is 1; for the speed and crit slots it is 0.
	/// </summary>
	public GameObject player_item_1_no_obj;
	public GameObject player_item_2_no_obj;
	public GameObject player_item_3_no_obj;
	/// <summary>
	/// Max-level badges, shown only when the stat's level equals exactly 5. Level 5 is also the
	/// level at which the click handlers stop taking kits.
	/// </summary>
	public GameObject player_item_1_level_max_obj;
	public GameObject player_item_2_level_max_obj;
	public GameObject player_item_3_level_max_obj;
	/// <summary>
	/// Icons scaled by the shake coroutines. The animation always ends at 0.6 on every axis, so
	/// after a first purchase the icon rests at that scale whatever the scene set.
	/// </summary>
	public GameObject player_item_1_obj;
	public GameObject player_item_2_obj;
	public GameObject player_item_3_obj;
	
	/// <summary>
	/// Each slot has plus, level and cost images, each paired with the sprite_script field after
	/// it. Their sprites come from sprite_img indexed by the slot's current level, so each table
	/// needs entries up to index 5.
	/// </summary>
	public Image player_item_1_plus_Image;
	public sprite_script player_item_1_plus_sprite_script;
	public Image player_item_1_level_Image;
	public sprite_script player_item_1_level_sprite_script;
	public Image player_item_1_cost_Image;
	public sprite_script player_item_1_cost_sprite_script;
	
	/// <summary>
	/// Speed slot of the player row, indexed by item_player_speed_level in the same way the damage
	/// slot uses item_player_damage_level.
	/// </summary>
	public Image player_item_2_plus_Image;
	public sprite_script player_item_2_plus_sprite_script;
	public Image player_item_2_level_Image;
	public sprite_script player_item_2_level_sprite_script;
	public Image player_item_2_cost_Image;
	public sprite_script player_item_2_cost_sprite_script;

	/// <summary>
	/// Crit slot of the player row, indexed by item_player_cri_chance_level. Its overlay and marker
	/// tests use flag value 0, like the speed slot.
	/// </summary>
	public Image player_item_3_plus_Image;
	public sprite_script player_item_3_plus_sprite_script;
	public Image player_item_3_level_Image;
	public sprite_script player_item_3_level_sprite_script;
	public Image player_item_3_cost_Image;
	public sprite_script player_item_3_cost_sprite_script;

	//////////////////////////////
	public GameObject friend_1_item_1_no_obj;
	/// <summary>
	/// Friend 1's objects follow the player layout: three overlays, three max badges, three icons
	/// and three image/sprite pairs per slot. Unlike friends 2–9, friend 1 has no face image here.
	/// </summary>
	public GameObject friend_1_item_2_no_obj;
	public GameObject friend_1_item_3_no_obj;
	public GameObject friend_1_item_1_level_max_obj;
	public GameObject friend_1_item_2_level_max_obj;
	public GameObject friend_1_item_3_level_max_obj;
	public GameObject friend_1_item_1_obj;
	public GameObject friend_1_item_2_obj;
	public GameObject friend_1_item_3_obj;
	
	/// <summary>
	/// These sprites are read by friend_1_item_set with item_friend_1_damage_level,
	/// item_friend_1_speed_level and item_friend_1_cri_chance_level as indices.
	/// </summary>
	public Image friend_1_item_1_plus_Image;
	public sprite_script friend_1_item_1_plus_sprite_script;
	public Image friend_1_item_1_level_Image;
	public sprite_script friend_1_item_1_level_sprite_script;
	public Image friend_1_item_1_cost_Image;
	public sprite_script friend_1_item_1_cost_sprite_script;
	
	public Image friend_1_item_2_plus_Image;
	public sprite_script friend_1_item_2_plus_sprite_script;
	public Image friend_1_item_2_level_Image;
	public sprite_script friend_1_item_2_level_sprite_script;
	public Image friend_1_item_2_cost_Image;
	public sprite_script friend_1_item_2_cost_sprite_script;

	public Image friend_1_item_3_plus_Image;
	public sprite_script friend_1_item_3_plus_sprite_script;
	public Image friend_1_item_3_level_Image;
	public sprite_script friend_1_item_3_level_sprite_script;
	public Image friend_1_item_3_cost_Image;
	public sprite_script friend_1_item_3_cost_sprite_script;

	/////////////////////////////////
	public Image friend_2_face_Image;
	/// <summary>
	/// Face table for friend 2, indexed by game_manager.friend_2 in friend_2_item_set. It needs an
	/// entry at every value that field can hold.
	/// </summary>
	public sprite_script friend_2_face_sprite_script;
	
	/// <summary>
	/// Friend 2's overlays, badges and icons use the same visibility rules as the player row,
	/// driven by the item_friend_2_* fields.
	/// </summary>
	public GameObject friend_2_item_1_no_obj;
	public GameObject friend_2_item_2_no_obj;
	public GameObject friend_2_item_3_no_obj;
	public GameObject friend_2_item_1_level_max_obj;
	public GameObject friend_2_item_2_level_max_obj;
	public GameObject friend_2_item_3_level_max_obj;
	public GameObject friend_2_item_1_obj;
	public GameObject friend_2_item_2_obj;
	public GameObject friend_2_item_3_obj;
	
	public Image friend_2_item_1_plus_Image;
	public sprite_script friend_2_item_1_plus_sprite_script;
	public Image friend_2_item_1_level_Image;
	public sprite_script friend_2_item_1_level_sprite_script;
	public Image friend_2_item_1_cost_Image;
	public sprite_script friend_2_item_1_cost_sprite_script;
	
	public Image friend_2_item_2_plus_Image;
	public sprite_script friend_2_item_2_plus_sprite_script;
	public Image friend_2_item_2_level_Image;
	public sprite_script friend_2_item_2_level_sprite_script;
	public Image friend_2_item_2_cost_Image;
	public sprite_script friend_2_item_2_cost_sprite_script;
	
	public Image friend_2_item_3_plus_Image;
	public sprite_script friend_2_item_3_plus_sprite_script;
	public Image friend_2_item_3_level_Image;
	public sprite_script friend_2_item_3_level_sprite_script;
	public Image friend_2_item_3_cost_Image;
	public sprite_script friend_2_item_3_cost_sprite_script;

	//////////////////////////////
	public Image friend_3_face_Image;
	/// <summary>
	/// Face table for friend 3, indexed by game_manager.friend_3. The face is redrawn on each full
	/// refresh and after each friend 3 purchase.
	/// </summary>
	public sprite_script friend_3_face_sprite_script;

	/// <summary>
	/// Friend 3's per-slot objects follow the same layout and rules as friend 2's.
	/// </summary>
	public GameObject friend_3_item_1_no_obj;
	public GameObject friend_3_item_2_no_obj;
	public GameObject friend_3_item_3_no_obj;
	public GameObject friend_3_item_1_level_max_obj;
	public GameObject friend_3_item_2_level_max_obj;
	public GameObject friend_3_item_3_level_max_obj;
	public GameObject friend_3_item_1_obj;
	public GameObject friend_3_item_2_obj;
	public GameObject friend_3_item_3_obj;
	
	public Image friend_3_item_1_plus_Image;
	public sprite_script friend_3_item_1_plus_sprite_script;
	public Image friend_3_item_1_level_Image;
	public sprite_script friend_3_item_1_level_sprite_script;
	public Image friend_3_item_1_cost_Image;
	public sprite_script friend_3_item_1_cost_sprite_script;
	
	public Image friend_3_item_2_plus_Image;
	public sprite_script friend_3_item_2_plus_sprite_script;
	public Image friend_3_item_2_level_Image;
	public sprite_script friend_3_item_2_level_sprite_script;
	public Image friend_3_item_2_cost_Image;
	public sprite_script friend_3_item_2_cost_sprite_script;

	public Image friend_3_item_3_plus_Image;
	public sprite_script friend_3_item_3_plus_sprite_script;
	public Image friend_3_item_3_level_Image;
	public sprite_script friend_3_item_3_level_sprite_script;
	public Image friend_3_item_3_cost_Image;
	public sprite_script friend_3_item_3_cost_sprite_script;

	//////////////////////////////
	public Image friend_4_face_Image;
	/// <summary>
	/// Friend 4's face is re-read on every friend_4_item_set call. A change to
	/// game_manager.friend_4 therefore shows the next time the panel opens or friend 4 is upgraded.
	/// </summary>
	public sprite_script friend_4_face_sprite_script;

	public GameObject friend_4_item_1_no_obj;
	public GameObject friend_4_item_2_no_obj;
	public GameObject friend_4_item_3_no_obj;
	public GameObject friend_4_item_1_level_max_obj;
	public GameObject friend_4_item_2_level_max_obj;
	public GameObject friend_4_item_3_level_max_obj;
	public GameObject friend_4_item_1_obj;
	public GameObject friend_4_item_2_obj;
	public GameObject friend_4_item_3_obj;
	
	public Image friend_4_item_1_plus_Image;
	public sprite_script friend_4_item_1_plus_sprite_script;
	public Image friend_4_item_1_level_Image;
	public sprite_script friend_4_item_1_level_sprite_script;
	public Image friend_4_item_1_cost_Image;
	public sprite_script friend_4_item_1_cost_sprite_script;
	
	public Image friend_4_item_2_plus_Image;
	public sprite_script friend_4_item_2_plus_sprite_script;
	public Image friend_4_item_2_level_Image;
	public sprite_script friend_4_item_2_level_sprite_script;
	public Image friend_4_item_2_cost_Image;
	public sprite_script friend_4_item_2_cost_sprite_script;

	public Image friend_4_item_3_plus_Image;
	public sprite_script friend_4_item_3_plus_sprite_script;
	public Image friend_4_item_3_level_Image;
	public sprite_script friend_4_item_3_level_sprite_script;
	public Image friend_4_item_3_cost_Image;
	public sprite_script friend_4_item_3_cost_sprite_script;

	//////////////////////////////
	public Image friend_5_face_Image;
	/// <summary>
	/// Friend 5's face table is indexed by game_manager.friend_5. An index at or past the table's
	/// length throws inside friend_5_item_set and stops the redraw at that point.
	/// </summary>
	public sprite_script friend_5_face_sprite_script;
	
	public GameObject friend_5_item_1_no_obj;
	public GameObject friend_5_item_2_no_obj;
	public GameObject friend_5_item_3_no_obj;
	public GameObject friend_5_item_1_level_max_obj;
	public GameObject friend_5_item_2_level_max_obj;
	public GameObject friend_5_item_3_level_max_obj;
	public GameObject friend_5_item_1_obj;
	public GameObject friend_5_item_2_obj;
	public GameObject friend_5_item_3_obj;
	
	public Image friend_5_item_1_plus_Image;
	public sprite_script friend_5_item_1_plus_sprite_script;
	public Image friend_5_item_1_level_Image;
	public sprite_script friend_5_item_1_level_sprite_script;
	public Image friend_5_item_1_cost_Image;
	public sprite_script friend_5_item_1_cost_sprite_script;
	
	public Image friend_5_item_2_plus_Image;
	public sprite_script friend_5_item_2_plus_sprite_script;
	public Image friend_5_item_2_level_Image;
	public sprite_script friend_5_item_2_level_sprite_script;
	public Image friend_5_item_2_cost_Image;
	public sprite_script friend_5_item_2_cost_sprite_script;
	
	public Image friend_5_item_3_plus_Image;
	public sprite_script friend_5_item_3_plus_sprite_script;
	public Image friend_5_item_3_level_Image;
	public sprite_script friend_5_item_3_level_sprite_script;
	public Image friend_5_item_3_cost_Image;
	public sprite_script friend_5_item_3_cost_sprite_script;

	//////////////////////////////
	public Image friend_6_face_Image;
	/// <summary>
	/// Friend 6 face, same pattern as the other friend rows, driven by game_manager.friend_6.
	/// </summary>
	public sprite_script friend_6_face_sprite_script;
	
	public GameObject friend_6_item_1_no_obj;
	public GameObject friend_6_item_2_no_obj;
	public GameObject friend_6_item_3_no_obj;
	public GameObject friend_6_item_1_level_max_obj;
	public GameObject friend_6_item_2_level_max_obj;
	public GameObject friend_6_item_3_level_max_obj;
	public GameObject friend_6_item_1_obj;
	public GameObject friend_6_item_2_obj;
	public GameObject friend_6_item_3_obj;
	
	public Image friend_6_item_1_plus_Image;
	public sprite_script friend_6_item_1_plus_sprite_script;
	public Image friend_6_item_1_level_Image;
	public sprite_script friend_6_item_1_level_sprite_script;
	public Image friend_6_item_1_cost_Image;
	public sprite_script friend_6_item_1_cost_sprite_script;
	
	public Image friend_6_item_2_plus_Image;
	public sprite_script friend_6_item_2_plus_sprite_script;
	public Image friend_6_item_2_level_Image;
	public sprite_script friend_6_item_2_level_sprite_script;
	public Image friend_6_item_2_cost_Image;
	public sprite_script friend_6_item_2_cost_sprite_script;
	
	public Image friend_6_item_3_plus_Image;
	public sprite_script friend_6_item_3_plus_sprite_script;
	public Image friend_6_item_3_level_Image;
	public sprite_script friend_6_item_3_level_sprite_script;
	public Image friend_6_item_3_cost_Image;
	public sprite_script friend_6_item_3_cost_sprite_script;

	///////////////////////////////
	public Image friend_8_face_Image;
	/// <summary>
	/// The numbering goes from friend 6 to friend 8. Every method in this class that touches friend
	/// rows uses the same set, so no friend_7 row exists here.
	/// </summary>
	public sprite_script friend_8_face_sprite_script;

	public GameObject friend_8_item_1_no_obj;
	public GameObject friend_8_item_2_no_obj;
	public GameObject friend_8_item_3_no_obj;
	public GameObject friend_8_item_1_level_max_obj;
	public GameObject friend_8_item_2_level_max_obj;
	public GameObject friend_8_item_3_level_max_obj;
	public GameObject friend_8_item_1_obj;
	public GameObject friend_8_item_2_obj;
	public GameObject friend_8_item_3_obj;
	
	public Image friend_8_item_1_plus_Image;
	public sprite_script friend_8_item_1_plus_sprite_script;
	public Image friend_8_item_1_level_Image;
	public sprite_script friend_8_item_1_level_sprite_script;
	public Image friend_8_item_1_cost_Image;
	public sprite_script friend_8_item_1_cost_sprite_script;
	
	public Image friend_8_item_2_plus_Image;
	public sprite_script friend_8_item_2_plus_sprite_script;
	public Image friend_8_item_2_level_Image;
	public sprite_script friend_8_item_2_level_sprite_script;
	public Image friend_8_item_2_cost_Image;
	public sprite_script friend_8_item_2_cost_sprite_script;
	
	public Image friend_8_item_3_plus_Image;
	public sprite_script friend_8_item_3_plus_sprite_script;
	public Image friend_8_item_3_level_Image;
	public sprite_script friend_8_item_3_level_sprite_script;
	public Image friend_8_item_3_cost_Image;
	public sprite_script friend_8_item_3_cost_sprite_script;

	///////////////////////////////
	public Image friend_9_face_Image;
	/// <summary>
	/// Friend 9's group is the last row redrawn by item_set and the last one tested by the marker
	/// check.
	/// </summary>
	public sprite_script friend_9_face_sprite_script;
	
	public GameObject friend_9_item_1_no_obj;
	public GameObject friend_9_item_2_no_obj;
	public GameObject friend_9_item_3_no_obj;
	public GameObject friend_9_item_1_level_max_obj;
	public GameObject friend_9_item_2_level_max_obj;
	public GameObject friend_9_item_3_level_max_obj;
	public GameObject friend_9_item_1_obj;
	public GameObject friend_9_item_2_obj;
	public GameObject friend_9_item_3_obj;
	
	public Image friend_9_item_1_plus_Image;
	public sprite_script friend_9_item_1_plus_sprite_script;
	public Image friend_9_item_1_level_Image;
	public sprite_script friend_9_item_1_level_sprite_script; 
	public Image friend_9_item_1_cost_Image;
	public sprite_script friend_9_item_1_cost_sprite_script;
	
	public Image friend_9_item_2_plus_Image;
	public sprite_script friend_9_item_2_plus_sprite_script;
	public Image friend_9_item_2_level_Image;
	public sprite_script friend_9_item_2_level_sprite_script;
	public Image friend_9_item_2_cost_Image;
	public sprite_script friend_9_item_2_cost_sprite_script;
	
	public Image friend_9_item_3_plus_Image;
	public sprite_script friend_9_item_3_plus_sprite_script;
	public Image friend_9_item_3_level_Image;
	public sprite_script friend_9_item_3_level_sprite_script;
	public Image friend_9_item_3_cost_Image;
	public sprite_script friend_9_item_3_cost_sprite_script;

	/// <summary>
	/// Score display pushed to y = 1000 while the panel is open and returned to y = 35 on close.
	/// Its scale is set to (0.85, 0.85, 1.1) in both cases and its x is kept.
	/// </summary>
	public GameObject score_obj;

	/// <summary>
	/// A single 0.01 s wait created in Start and yielded by every shake coroutine, so no new
	/// WaitForSeconds is allocated per step. It is assigned first in Start.
	/// </summary>
	private WaitForSeconds waitsec_001;
	
	// Use this for initialization
	void Start () 
	{
		// Built before anything else in Start can throw, so the field is set even if the title
		// lookup below fails.
		waitsec_001 = new WaitForSeconds (0.01f);

		// sysLanguage is used directly as an array index. A value outside sprite_img's range
		// throws here, and the rest of Start is skipped, including the delayed refresh.
		inven_text_Image.sprite = inven_text_sprite_script.sprite_img[title_script.sysLanguage];
		
		// Only the value 1 takes this branch. 0, 2 or any other value falls to the else branch,
		// which shows inven_text_kr.
		if(title_script.sysLanguage == 1) 
		{
			inven_text_kr.SetActive(false);
			inven_text_en.SetActive(true);
		}
		else
		{
			inven_text_kr.SetActive(true);
			inven_text_en.SetActive(false);		
		}
		


		// The first full draw of the rows and the marker is deferred to set_delay rather than done
		// here.
		StartCoroutine(set_delay());
	}

	/// <summary>
	/// Waits 0.1 s of scaled time before the first full redraw, so the rows show what game_manager
	/// holds at that moment, not at Start. With Time.timeScale at 0 this wait does not finish.
	/// </summary>
	IEnumerator set_delay ()
	{
		yield return new WaitForSeconds (0.1f);

		// The two calls read the same game_manager fields and do not depend on each other.
		// item_set redraws every row, and the check sets the marker from the kit total and levels.
		item_set ();
		upgrade_item_icon_chk ();

		yield break;
	}


	
	/// <summary>
	/// Called to show the panel. The marker is refreshed on every call, even when the guard below
	/// rejects the opening.
	/// </summary>
	public void inven_open()
	{
		upgrade_item_icon_chk ();
		
		// Opens only from state "PLAY" with tutorial_bool equal to 1. From "INVEN" or any other
		// state, or with another tutorial_bool value, nothing moves, so a second tap while open
		// does not re-run the setup.
		if (game_manager.game_state == "PLAY" && game_manager.tutorial_bool == 1)
		{
			// Rows are redrawn before the panel is shown, so it never displays levels or prices
			// from an earlier opening.
			item_set ();


			// Setting "INVEN" makes the guard above reject further calls until inven_close sets
			// the state back to "PLAY".
			game_manager.game_state = "INVEN";
			
			// Scale is written as well as position. The (0.85, 0.85, 1.1) value matches what
			// inven_close writes, so the score's size does not change between states.
			score_obj.transform.localScale = new Vector3(0.85f, 0.85f, 1.1f);
			// y = 1000 moves the score out of view. x is carried over and z is forced to 0.
			score_obj.transform.localPosition = new Vector3(score_obj.transform.localPosition.x, 1000f, 0f);			
			
			// The counter is enlarged to 1.5 and moved down to y = -235. x and z are kept, so the
			// digit-based x that inven_close chose is still used while the panel is open.
			upgrade_kit_obj.transform.localScale = new Vector3(1.5f, 1.5f, 1.3f);
			upgrade_kit_obj.transform.localPosition = new Vector3(upgrade_kit_obj.transform.localPosition.x, -235f, upgrade_kit_obj.transform.localPosition.z);

			// Shifts the counter's body by 265 on x while open; inven_close returns it to the
			// origin.
			upgrade_kit_body_obj.transform.localPosition = new Vector3(265f, 0f, 0f);
			
			// Alpha 0.6 dims the view behind the panel. Close sets alpha to 0 instead of disabling
			// the image, so an Image with raycast target on still takes pointer events.
			bg_black_inven_Image.color = new Color(1f, 1f, 1f, 0.6f);
			// Slides the panel to y = 0. z is forced to 0 and x is kept.
			inven_box_obj.transform.localPosition = new Vector3(inven_box_obj.transform.localPosition.x, 0f, 0f);
			// The title moves from x = -1500 (closed) to x = -500. y stays at 266.
			inven_text_obj.transform.localPosition = new Vector3(-500f, 266f, 0f);
		}
	}
	
	/// <summary>
	/// Has no state guard. Called from any state, including "PLAY", it sets the state to "PLAY" and
	/// applies the closed layout.
	/// </summary>
	public void inven_close()
	{
		// Checked before the layout changes, so the marker reflects any purchases made while the
		// panel was open.
		upgrade_item_icon_chk ();


		// Returning to "PLAY" re-arms inven_open's guard, so the panel can be opened again.
		game_manager.game_state = "PLAY";
		bg_black_inven_Image.color = new Color(1f, 1f, 1f, 0f);
		// y = -850 parks the panel below view, the counterpart of y = 0 in inven_open.
		inven_box_obj.transform.localPosition = new Vector3(inven_box_obj.transform.localPosition.x, -850f, 0f);
		inven_text_obj.transform.localPosition = new Vector3(-1500f, 266f, 0f);
		
		// Same scale as in inven_open; only y changes, back to 35.
		score_obj.transform.localScale = new Vector3(0.85f, 0.85f, 1.1f);
		score_obj.transform.localPosition = new Vector3(score_obj.transform.localPosition.x, 35f, 0f);		
		
		// The counter shrinks from 1.5 to 0.9, and its body returns to x = 0 on the next line.
		upgrade_kit_obj.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
		upgrade_kit_body_obj.transform.localPosition = new Vector3(0f, 0f, 0f);
		
		// The counter's x grows with the number of digits in the kit total: below 10 gives 155,
		// 10–99 gives 175, 100–999 gives 195, 1000 and up gives 220. For 250 kits the third branch
		// sets x = 195. A negative total matches the first branch.
		if (game_manager.upgrade_kit < 10)
		{
			upgrade_kit_obj.transform.localPosition = new Vector3(155f, -27f, upgrade_kit_obj.transform.localPosition.z);
		}
		else if (game_manager.upgrade_kit < 100 && game_manager.upgrade_kit >= 10)
		{
			upgrade_kit_obj.transform.localPosition = new Vector3(175f, -27f, upgrade_kit_obj.transform.localPosition.z);
		}
		else if (game_manager.upgrade_kit < 1000 && game_manager.upgrade_kit >= 100)
		{
			upgrade_kit_obj.transform.localPosition = new Vector3(195f, -27f, upgrade_kit_obj.transform.localPosition.z);
		}
		else if (game_manager.upgrade_kit >= 1000)
		{
			// There is no upper bound: 1000, 5000 and 99999 kits all give x = 220. In every branch
			// y is -27 and z is kept.
			upgrade_kit_obj.transform.localPosition = new Vector3(220f, -27f, upgrade_kit_obj.transform.localPosition.z);
		}
	}
	
	
	

	/// <summary>
	/// Price ladder for friend 9's damage slot: level 1 costs 50, level 2 costs 100, level 3 costs
	/// 150, level 4 costs 200. At level 5, or any level outside 1–4, no branch matches. If kits
	/// fall short the tap also does nothing, with no feedback.
	/// </summary>
	public void friend_9_item_1_click()
	{
		// Example: at level 2 with 120 kits, the first test fails and the second matches. 100 kits
		// are taken, 20 remain, and the level rises to 3.
		if (game_manager.item_friend_9_damage_level == 1 && game_manager.upgrade_kit >= 50)
		{
			// Kits are removed before the level rises. friend_9_item_1_up redraws after both
			// changes, so the row shows the new level and its next price.
			game_manager.upgrade_kit += -50;
			friend_9_item_1_up ();
		}
		else if (game_manager.item_friend_9_damage_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_9_item_1_up ();
		}	
		else if (game_manager.item_friend_9_damage_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_9_item_1_up ();
		}
		else if (game_manager.item_friend_9_damage_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_9_item_1_up ();
		}
	}
	
	/// <summary>
	/// Raises the level by one, stores it, redraws friend 9's row and starts the icon animation.
	/// Only the level goes to PlayerPrefs here; the kit total is changed only in game_manager.
	/// </summary>
	void friend_9_item_1_up()
	{
		game_manager.item_friend_9_damage_level += 1;	
		// PlayerPrefs.SetInt changes the stored value in memory. Unity writes it to disk on
		// PlayerPrefs.Save or on a normal application quit.
		PlayerPrefs.SetInt("ITEM_FRIEND_9_DAMAGE_LEVEL",game_manager.item_friend_9_damage_level);
		// Redraws all three of friend 9's slots and the face, not just the slot that was bought.
		friend_9_item_set();
		
		// Started after the redraw. The coroutine's first step is the marker check, which then
		// sees the reduced kit total and the raised level.
		StartCoroutine(friend_9_item_1_icon_shake());
	}
	
	/// <summary>
	/// Same ladder for friend 9's speed level. Example: at level 4 with 230 kits, 200 are taken, 30
	/// remain and the level becomes 5; later taps do nothing.
	/// </summary>
	public void friend_9_item_2_click()
	{
		if (game_manager.item_friend_9_speed_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_9_item_2_up ();
		}
		else if (game_manager.item_friend_9_speed_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_9_item_2_up ();
		}	
		else if (game_manager.item_friend_9_speed_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_9_item_2_up ();
		}
		else if (game_manager.item_friend_9_speed_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_9_item_2_up ();
		}
	}
	
	void friend_9_item_2_up()
	{
		game_manager.item_friend_9_speed_level += 1;	
		// Each stat has its own key. Changing a key string makes this method write to a new entry,
		// and levels saved under the old key stay there.
		PlayerPrefs.SetInt("ITEM_FRIEND_9_SPEED_LEVEL",game_manager.item_friend_9_speed_level);
		friend_9_item_set();

		StartCoroutine(friend_9_item_2_icon_shake());
	}

	/// <summary>
	/// The tests use &gt;=, so a tap at level 3 with exactly 150 kits succeeds and leaves a balance
	/// of 0.
	/// </summary>
	public void friend_9_item_3_click()
	{
		if (game_manager.item_friend_9_cri_chance_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_9_item_3_up ();
		}
		else if (game_manager.item_friend_9_cri_chance_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_9_item_3_up ();
		}	
		else if (game_manager.item_friend_9_cri_chance_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_9_item_3_up ();
		}
		else if (game_manager.item_friend_9_cri_chance_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_9_item_3_up ();
		}
	}
	
	void friend_9_item_3_up()
	{
		// ++ here and += 1 in the sibling methods have the same effect on the level.
		game_manager.item_friend_9_cri_chance_level ++; 
		PlayerPrefs.SetInt("ITEM_FRIEND_9_CRI_CHANCE_LEVEL",game_manager.item_friend_9_cri_chance_level);
		friend_9_item_set();

		StartCoroutine(friend_9_item_3_icon_shake());
	}
	


	/// <summary>
	/// Like every click handler in this class, it checks only the level and the kit total. It does
	/// not read item_friend_8_damage, the flag that the row redraw and the marker check use.
	/// </summary>
	public void friend_8_item_1_click()
	{
		if (game_manager.item_friend_8_damage_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_8_item_1_up ();
		}
		else if (game_manager.item_friend_8_damage_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_8_item_1_up ();
		}	
		else if (game_manager.item_friend_8_damage_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_8_item_1_up ();
		}
		else if (game_manager.item_friend_8_damage_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_8_item_1_up ();
		}
	}
	
	/// <summary>
	/// Tapping again while an earlier shake on this icon is still running starts a second
	/// coroutine. Both write scales on each step, and the one that finishes last leaves 0.6.
	/// </summary>
	void friend_8_item_1_up()
	{
		game_manager.item_friend_8_damage_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_8_DAMAGE_LEVEL",game_manager.item_friend_8_damage_level);
		friend_8_item_set();
		
		StartCoroutine(friend_8_item_1_icon_shake());
	}
	
	/// <summary>
	/// Friend 8 speed: the same four fixed-price tiers. The else-if chain lets only one tier run
	/// per tap, so one tap raises one level.
	/// </summary>
	public void friend_8_item_2_click()
	{
		if (game_manager.item_friend_8_speed_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_8_item_2_up ();
		}
		else if (game_manager.item_friend_8_speed_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_8_item_2_up ();
		}	
		else if (game_manager.item_friend_8_speed_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_8_item_2_up ();
		}
		else if (game_manager.item_friend_8_speed_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_8_item_2_up ();
		}
	}
	
	void friend_8_item_2_up()
	{
		game_manager.item_friend_8_speed_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_8_SPEED_LEVEL",game_manager.item_friend_8_speed_level);
		friend_8_item_set();

		StartCoroutine(friend_8_item_2_icon_shake());
	}

	/// <summary>
	/// Friend 8 crit chance. With 49 kits at level 1 nothing happens, because the cheapest tier
	/// needs 50.
	/// </summary>
	public void friend_8_item_3_click()
	{
		if (game_manager.item_friend_8_cri_chance_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_8_item_3_up ();
		}
		else if (game_manager.item_friend_8_cri_chance_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_8_item_3_up ();
		}	
		else if (game_manager.item_friend_8_cri_chance_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_8_item_3_up ();
		}
		else if (game_manager.item_friend_8_cri_chance_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_8_item_3_up ();
		}
	}
	
	void friend_8_item_3_up()
	{
		game_manager.item_friend_8_cri_chance_level ++; 
		PlayerPrefs.SetInt("ITEM_FRIEND_8_CRI_CHANCE_LEVEL",game_manager.item_friend_8_cri_chance_level);
		friend_8_item_set();

		StartCoroutine(friend_8_item_3_icon_shake());
	}




	/// <summary>
	/// Each branch tests an exact level. A level of 0 or 6 in game_manager matches none of them,
	/// and the tap is ignored.
	/// </summary>
	public void friend_6_item_1_click()
	{
		if (game_manager.item_friend_6_damage_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_6_item_1_up ();
		}
		else if (game_manager.item_friend_6_damage_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_6_item_1_up ();
		}	
		else if (game_manager.item_friend_6_damage_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_6_item_1_up ();
		}
		else if (game_manager.item_friend_6_damage_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_6_item_1_up ();
		}
	}
	
	/// <summary>
	/// The friend 6 damage level is stored under its own key, then the friend 6 row is redrawn.
	/// </summary>
	void friend_6_item_1_up()
	{
		game_manager.item_friend_6_damage_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_6_DAMAGE_LEVEL",game_manager.item_friend_6_damage_level);
		friend_6_item_set();
		
		StartCoroutine(friend_6_item_1_icon_shake());
	}
	
	/// <summary>
	/// Friend 6 speed. Taps at level 5 fall through every branch and leave the kit total unchanged.
	/// </summary>
	public void friend_6_item_2_click()
	{
		if (game_manager.item_friend_6_speed_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_6_item_2_up ();
		}
		else if (game_manager.item_friend_6_speed_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_6_item_2_up ();
		}	
		else if (game_manager.item_friend_6_speed_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_6_item_2_up ();
		}
		else if (game_manager.item_friend_6_speed_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_6_item_2_up ();
		}
	}
	
	void friend_6_item_2_up()
	{
		game_manager.item_friend_6_speed_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_6_SPEED_LEVEL",game_manager.item_friend_6_speed_level);
		friend_6_item_set();

		StartCoroutine(friend_6_item_2_icon_shake());
	}

	/// <summary>
	/// Friend 6 crit chance. Example: level 1 with 300 kits goes to level 2 with 250 kits left. The
	/// next tap costs 100.
	/// </summary>
	public void friend_6_item_3_click()
	{
		if (game_manager.item_friend_6_cri_chance_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_6_item_3_up ();
		}
		else if (game_manager.item_friend_6_cri_chance_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_6_item_3_up ();
		}	
		else if (game_manager.item_friend_6_cri_chance_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_6_item_3_up ();
		}
		else if (game_manager.item_friend_6_cri_chance_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_6_item_3_up ();
		}
	}
	
	void friend_6_item_3_up()
	{
		game_manager.item_friend_6_cri_chance_level ++; 
		PlayerPrefs.SetInt("ITEM_FRIEND_6_CRI_CHANCE_LEVEL",game_manager.item_friend_6_cri_chance_level);
		friend_6_item_set();

		StartCoroutine(friend_6_item_3_icon_shake());
	}





	/// <summary>
	/// Buying one stat from level 1 to 5 costs 50 + 100 + 150 + 200 = 500 kits in total.
	/// </summary>
	public void friend_5_item_1_click()
	{
		if (game_manager.item_friend_5_damage_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_5_item_1_up ();
		}
		else if (game_manager.item_friend_5_damage_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_5_item_1_up ();
		}	
		else if (game_manager.item_friend_5_damage_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_5_item_1_up ();
		}
		else if (game_manager.item_friend_5_damage_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_5_item_1_up ();
		}
	}
	
	/// <summary>
	/// Raises friend 5's damage level, saves it and refreshes friend 5's row before the shake
	/// starts.
	/// </summary>
	void friend_5_item_1_up()
	{
		game_manager.item_friend_5_damage_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_5_DAMAGE_LEVEL",game_manager.item_friend_5_damage_level);
		friend_5_item_set();
		
		StartCoroutine(friend_5_item_1_icon_shake());
	}
	
	/// <summary>
	/// Friend 5 speed. Deduction and level rise always happen together in one branch, so a partial
	/// purchase cannot happen.
	/// </summary>
	public void friend_5_item_2_click()
	{
		if (game_manager.item_friend_5_speed_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_5_item_2_up ();
		}
		else if (game_manager.item_friend_5_speed_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_5_item_2_up ();
		}	
		else if (game_manager.item_friend_5_speed_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_5_item_2_up ();
		}
		else if (game_manager.item_friend_5_speed_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_5_item_2_up ();
		}
	}
	
	void friend_5_item_2_up()
	{
		game_manager.item_friend_5_speed_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_5_SPEED_LEVEL",game_manager.item_friend_5_speed_level);
		friend_5_item_set();

		StartCoroutine(friend_5_item_2_icon_shake());
	}

	/// <summary>
	/// Friend 5 crit chance. Example: 180 kits at level 3 buys one level (30 left). The following
	/// level-4 tier needs 200, so a second tap does nothing.
	/// </summary>
	public void friend_5_item_3_click()
	{
		if (game_manager.item_friend_5_cri_chance_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_5_item_3_up ();
		}
		else if (game_manager.item_friend_5_cri_chance_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_5_item_3_up ();
		}	
		else if (game_manager.item_friend_5_cri_chance_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_5_item_3_up ();
		}
		else if (game_manager.item_friend_5_cri_chance_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_5_item_3_up ();
		}
	}
	
	void friend_5_item_3_up()
	{
		game_manager.item_friend_5_cri_chance_level ++; 
		PlayerPrefs.SetInt("ITEM_FRIEND_5_CRI_CHANCE_LEVEL",game_manager.item_friend_5_cri_chance_level);
		friend_5_item_set();

		StartCoroutine(friend_5_item_3_icon_shake());
	}
	


	/// <summary>
	/// A full upgrade of one character's three stats costs 3 × 500 = 1500 kits. All nine rows
	/// together cost 13,500.
	/// </summary>
	public void friend_4_item_1_click()
	{
		if (game_manager.item_friend_4_damage_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_4_item_1_up ();
		}
		else if (game_manager.item_friend_4_damage_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_4_item_1_up ();
		}	
		else if (game_manager.item_friend_4_damage_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_4_item_1_up ();
		}
		else if (game_manager.item_friend_4_damage_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_4_item_1_up ();
		}
	}
	
	/// <summary>
	/// The friend 4 damage level is saved, then the row redraws with the next tier's cost sprite.
	/// </summary>
	void friend_4_item_1_up()
	{
		game_manager.item_friend_4_damage_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_4_DAMAGE_LEVEL",game_manager.item_friend_4_damage_level);
		friend_4_item_set();
		
		StartCoroutine(friend_4_item_1_icon_shake());
	}
	
	/// <summary>
	/// Friend 4 speed uses the same tiers. The kit total is not checked for negative values; only
	/// the &gt;= tests guard it.
	/// </summary>
	public void friend_4_item_2_click()
	{
		if (game_manager.item_friend_4_speed_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_4_item_2_up ();
		}
		else if (game_manager.item_friend_4_speed_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_4_item_2_up ();
		}	
		else if (game_manager.item_friend_4_speed_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_4_item_2_up ();
		}
		else if (game_manager.item_friend_4_speed_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_4_item_2_up ();
		}
	}
	
	void friend_4_item_2_up()
	{
		game_manager.item_friend_4_speed_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_4_SPEED_LEVEL",game_manager.item_friend_4_speed_level);
		friend_4_item_set();

		StartCoroutine(friend_4_item_2_icon_shake());
	}

	/// <summary>
	/// Friend 4 crit chance. Example: 600 kits at level 2 costs 100 per tap at this tier, leaving
	/// 500, and the level becomes 3.
	/// </summary>
	public void friend_4_item_3_click()
	{
		if (game_manager.item_friend_4_cri_chance_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_4_item_3_up ();
		}
		else if (game_manager.item_friend_4_cri_chance_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_4_item_3_up ();
		}	
		else if (game_manager.item_friend_4_cri_chance_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_4_item_3_up ();
		}
		else if (game_manager.item_friend_4_cri_chance_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_4_item_3_up ();
		}
	}
	
	void friend_4_item_3_up()
	{
		game_manager.item_friend_4_cri_chance_level ++; 
		PlayerPrefs.SetInt("ITEM_FRIEND_4_CRI_CHANCE_LEVEL",game_manager.item_friend_4_cri_chance_level);
		friend_4_item_set();

		StartCoroutine(friend_4_item_3_icon_shake());
	}





	/// <summary>
	/// Friend 3 damage. A tap costs nothing if no tier matches; the branch order is ascending by
	/// level.
	/// </summary>
	public void friend_3_item_1_click()
	{
		if (game_manager.item_friend_3_damage_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_3_item_1_up ();
		}
		else if (game_manager.item_friend_3_damage_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_3_item_1_up ();
		}	
		else if (game_manager.item_friend_3_damage_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_3_item_1_up ();
		}
		else if (game_manager.item_friend_3_damage_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_3_item_1_up ();
		}
	}
	
	/// <summary>
	/// Saves under ITEM_FRIEND_3_DAMAGE_LEVEL and refreshes friend 3's row and face.
	/// </summary>
	void friend_3_item_1_up()
	{
		game_manager.item_friend_3_damage_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_3_DAMAGE_LEVEL",game_manager.item_friend_3_damage_level);
		friend_3_item_set();
		
		StartCoroutine(friend_3_item_1_icon_shake());
	}
	
	/// <summary>
	/// Friend 3 speed follows the same four tiers of 50, 100, 150 and 200.
	/// </summary>
	public void friend_3_item_2_click()
	{
		if (game_manager.item_friend_3_speed_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_3_item_2_up ();
		}
		else if (game_manager.item_friend_3_speed_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_3_item_2_up ();
		}	
		else if (game_manager.item_friend_3_speed_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_3_item_2_up ();
		}
		else if (game_manager.item_friend_3_speed_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_3_item_2_up ();
		}
	}
	
	void friend_3_item_2_up()
	{
		game_manager.item_friend_3_speed_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_3_SPEED_LEVEL",game_manager.item_friend_3_speed_level);
		friend_3_item_set();

		StartCoroutine(friend_3_item_2_icon_shake());
	}

	/// <summary>
	/// Friend 3 crit chance. At level 4 with 199 kits the last test fails, and nothing changes.
	/// </summary>
	public void friend_3_item_3_click()
	{
		if (game_manager.item_friend_3_cri_chance_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_3_item_3_up ();
		}
		else if (game_manager.item_friend_3_cri_chance_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_3_item_3_up ();
		}	
		else if (game_manager.item_friend_3_cri_chance_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_3_item_3_up ();
		}
		else if (game_manager.item_friend_3_cri_chance_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_3_item_3_up ();
		}
	}
	
	void friend_3_item_3_up()
	{
		game_manager.item_friend_3_cri_chance_level ++; 
		PlayerPrefs.SetInt("ITEM_FRIEND_3_CRI_CHANCE_LEVEL",game_manager.item_friend_3_cri_chance_level);
		friend_3_item_set();

		StartCoroutine(friend_3_item_3_icon_shake());
	}




	///////////////////////
	
	public void friend_2_item_1_click()
	{
		// Friend 2 damage. Each level has exactly one test, so the price is fixed by the level
		// alone.
		if (game_manager.item_friend_2_damage_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_2_item_1_up ();
		}
		else if (game_manager.item_friend_2_damage_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_2_item_1_up ();
		}	
		else if (game_manager.item_friend_2_damage_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_2_item_1_up ();
		}
		else if (game_manager.item_friend_2_damage_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_2_item_1_up ();
		}
	}
	
	/// <summary>
	/// After raising the level, friend_2_item_set re-picks the plus, level and cost sprites at the
	/// new index.
	/// </summary>
	void friend_2_item_1_up()
	{
		game_manager.item_friend_2_damage_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_2_DAMAGE_LEVEL",game_manager.item_friend_2_damage_level);
		friend_2_item_set();
		
		StartCoroutine(friend_2_item_1_icon_shake());
	}
	
	public void friend_2_item_2_click()
	{
		// Friend 2 speed. Example: 75 kits at level 1 pays 50, leaving 25, and reaches level 2,
		// whose next price of 100 is out of reach.
		if (game_manager.item_friend_2_speed_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_2_item_2_up ();
		}
		else if (game_manager.item_friend_2_speed_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_2_item_2_up ();
		}	
		else if (game_manager.item_friend_2_speed_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_2_item_2_up ();
		}
		else if (game_manager.item_friend_2_speed_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_2_item_2_up ();
		}
	}
	
	void friend_2_item_2_up()
	{
		game_manager.item_friend_2_speed_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_2_SPEED_LEVEL",game_manager.item_friend_2_speed_level);
		friend_2_item_set();

		StartCoroutine(friend_2_item_2_icon_shake());
	}

	public void friend_2_item_3_click()
	{
		// Friend 2 crit chance, with the same ladder and the same silent no-op on insufficient
		// kits.
		if (game_manager.item_friend_2_cri_chance_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_2_item_3_up ();
		}
		else if (game_manager.item_friend_2_cri_chance_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_2_item_3_up ();
		}	
		else if (game_manager.item_friend_2_cri_chance_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_2_item_3_up ();
		}
		else if (game_manager.item_friend_2_cri_chance_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_2_item_3_up ();
		}
	}
	
	void friend_2_item_3_up()
	{
		game_manager.item_friend_2_cri_chance_level ++; 
		PlayerPrefs.SetInt("ITEM_FRIEND_2_CRI_CHANCE_LEVEL",game_manager.item_friend_2_cri_chance_level);
		friend_2_item_set();

		StartCoroutine(friend_2_item_3_icon_shake());
	}
	




	///////////////////////
	
	public void friend_1_item_1_click()
	{
		// Friend 1 damage. Its row redraw has no face lookup, but the purchase logic is identical
		// to the other friends.
		if (game_manager.item_friend_1_damage_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_1_item_1_up ();
		}
		else if (game_manager.item_friend_1_damage_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_1_item_1_up ();
		}	
		else if (game_manager.item_friend_1_damage_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_1_item_1_up ();
		}
		else if (game_manager.item_friend_1_damage_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_1_item_1_up ();
		}
	}
	
	/// <summary>
	/// Saves friend 1's damage level and redraws friend 1's row before starting the icon animation.
	/// </summary>
	void friend_1_item_1_up()
	{
		game_manager.item_friend_1_damage_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_1_DAMAGE_LEVEL",game_manager.item_friend_1_damage_level);
		friend_1_item_set();
		
		StartCoroutine(friend_1_item_1_icon_shake());
	}
	
	public void friend_1_item_2_click()
	{
		// Friend 1 speed. Level 4 → 5 costs 200 kits, the top tier.
		if (game_manager.item_friend_1_speed_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_1_item_2_up ();
		}
		else if (game_manager.item_friend_1_speed_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_1_item_2_up ();
		}	
		else if (game_manager.item_friend_1_speed_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_1_item_2_up ();
		}
		else if (game_manager.item_friend_1_speed_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_1_item_2_up ();
		}
	}
	
	void friend_1_item_2_up()
	{
		game_manager.item_friend_1_speed_level += 1;	
		PlayerPrefs.SetInt("ITEM_FRIEND_1_SPEED_LEVEL",game_manager.item_friend_1_speed_level);
		friend_1_item_set();

		StartCoroutine(friend_1_item_2_icon_shake());
	}

	public void friend_1_item_3_click()
	{
		// Friend 1 crit chance. The `+= -150` form subtracts the price exactly like `-= 150`.
		if (game_manager.item_friend_1_cri_chance_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			friend_1_item_3_up ();
		}
		else if (game_manager.item_friend_1_cri_chance_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			friend_1_item_3_up ();
		}	
		else if (game_manager.item_friend_1_cri_chance_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			friend_1_item_3_up ();
		}
		else if (game_manager.item_friend_1_cri_chance_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			friend_1_item_3_up ();
		}
	}
	
	void friend_1_item_3_up()
	{
		game_manager.item_friend_1_cri_chance_level ++; 
		PlayerPrefs.SetInt("ITEM_FRIEND_1_CRI_CHANCE_LEVEL",game_manager.item_friend_1_cri_chance_level);
		friend_1_item_set();

		StartCoroutine(friend_1_item_3_icon_shake());
	}




	///////////////////////
	
	public void player_item_1_click()
	{
		// The player row uses the item_player_* fields and ITEM_PLAYER_* keys. Otherwise it
		// follows the friend handlers exactly, including the level × 50 prices.
		if (game_manager.item_player_damage_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			player_item_1_up ();
		}
		else if (game_manager.item_player_damage_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			player_item_1_up ();
		}	
		else if (game_manager.item_player_damage_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			player_item_1_up ();
		}
		else if (game_manager.item_player_damage_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			player_item_1_up ();
		}
	}
	
	/// <summary>
	/// Raises the player's damage level, stores it, then redraws only the player row.
	/// </summary>
	void player_item_1_up()
	{
		game_manager.item_player_damage_level += 1;	
		PlayerPrefs.SetInt("ITEM_PLAYER_DAMAGE_LEVEL",game_manager.item_player_damage_level);
		player_item_set();
		
		StartCoroutine(player_item_1_icon_shake());
	}
	
	public void player_item_2_click()
	{
		// Player speed. Example: 400 kits at level 1 needs four taps to reach level 5, spending
		// 500 — one tap short of funds at the last tier (400 − 50 − 100 − 150 = 100 < 200).
		if (game_manager.item_player_speed_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			player_item_2_up ();
		}
		else if (game_manager.item_player_speed_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			player_item_2_up ();
		}	
		else if (game_manager.item_player_speed_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			player_item_2_up ();
		}
		else if (game_manager.item_player_speed_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			player_item_2_up ();
		}
	}
	
	void player_item_2_up()
	{
		game_manager.item_player_speed_level += 1;	
		PlayerPrefs.SetInt("ITEM_PLAYER_SPEED_LEVEL",game_manager.item_player_speed_level);
		player_item_set();

		StartCoroutine(player_item_2_icon_shake());
	}

	public void player_item_3_click()
	{
		// Player crit chance, the same four-tier ladder.
		if (game_manager.item_player_cri_chance_level == 1 && game_manager.upgrade_kit >= 50)
		{
			game_manager.upgrade_kit += -50;
			player_item_3_up ();
		}
		else if (game_manager.item_player_cri_chance_level == 2 && game_manager.upgrade_kit >= 100)
		{
			game_manager.upgrade_kit += -100;
			player_item_3_up ();
		}	
		else if (game_manager.item_player_cri_chance_level == 3 && game_manager.upgrade_kit >= 150)
		{
			game_manager.upgrade_kit += -150;
			player_item_3_up ();
		}
		else if (game_manager.item_player_cri_chance_level == 4 && game_manager.upgrade_kit >= 200)
		{
			game_manager.upgrade_kit += -200;
			player_item_3_up ();
		}
	}
	
	void player_item_3_up()
	{
		game_manager.item_player_cri_chance_level ++; 
		PlayerPrefs.SetInt("ITEM_PLAYER_CRI_CHANCE_LEVEL",game_manager.item_player_cri_chance_level);
		player_item_set();

		StartCoroutine(player_item_3_icon_shake());
	}
	
	/// <summary>
	/// Redraws the player row, then friends 1–6, 8 and 9. Each call touches only its own objects,
	/// so the order does not change the result. If one call throws on a sprite index, the later
	/// rows stay undrawn.
	/// </summary>
	void item_set()
	{
		player_item_set ();
		friend_1_item_set();
		friend_2_item_set();
		friend_3_item_set();
		friend_4_item_set();
		friend_5_item_set();
		friend_6_item_set();
		friend_8_item_set();
		friend_9_item_set();
	}

	/// <summary>
	/// Rebuilds the player row from game_manager: an overlay per slot, a max badge per slot, then
	/// plus, level and cost sprites chosen by level.
	/// </summary>
	void player_item_set()
	{
		// The damage slot shows its overlay at flag value 1, while speed and crit (below) use 0.
		// upgrade_item_icon_chk keeps the same split (damage != 1, others != 0).
		if (game_manager.item_player_damage == 1)
		{
			player_item_1_no_obj.SetActive(true);
		}
		else
		{
			player_item_1_no_obj.SetActive(false);
		}
		
		if (game_manager.item_player_speed == 0)
		{
			player_item_2_no_obj.SetActive(true);
		}
		else
		{
			player_item_2_no_obj.SetActive(false);
		}

		if (game_manager.item_player_cri_chance == 0)
		{
			player_item_3_no_obj.SetActive(true);
		}
		else
		{
			player_item_3_no_obj.SetActive(false);
		}

		
		// The test is equality, not >=. A level above 5 would hide the badge, and the sprite
		// lookups below would need index 6 or more.
		if (game_manager.item_player_damage_level == 5)
		{
			player_item_1_level_max_obj.SetActive(true);
		}
		else
		{
			player_item_1_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_player_speed_level == 5)
		{
			player_item_2_level_max_obj.SetActive(true);
		}
		else
		{
			player_item_2_level_max_obj.SetActive(false);
		}

		if (game_manager.item_player_cri_chance_level == 5)
		{
			player_item_3_level_max_obj.SetActive(true);
		}
		else
		{
			player_item_3_level_max_obj.SetActive(false);
		}
		
		
		// The level indexes the sprite tables directly, so level 5 needs a sixth entry. Example:
		// damage level 3 picks sprite_img[3] from the plus, level and cost tables alike.
		player_item_1_plus_Image.sprite = player_item_1_plus_sprite_script.sprite_img[game_manager.item_player_damage_level];
		player_item_2_plus_Image.sprite = player_item_2_plus_sprite_script.sprite_img[game_manager.item_player_speed_level];
		player_item_3_plus_Image.sprite = player_item_3_plus_sprite_script.sprite_img[game_manager.item_player_cri_chance_level];
		
		// The level sprites use the same index as the plus sprites, so the two always change
		// together.
		player_item_1_level_Image.sprite = player_item_1_level_sprite_script.sprite_img[game_manager.item_player_damage_level];
		player_item_2_level_Image.sprite = player_item_2_level_sprite_script.sprite_img[game_manager.item_player_speed_level];
		player_item_3_level_Image.sprite = player_item_3_level_sprite_script.sprite_img[game_manager.item_player_cri_chance_level];
		
		// The cost sprite at index L stands for the next purchase from level L. It is the only
		// visible price, since no number is computed for display.
		player_item_1_cost_Image.sprite = player_item_1_cost_sprite_script.sprite_img[game_manager.item_player_damage_level];
		player_item_2_cost_Image.sprite = player_item_2_cost_sprite_script.sprite_img[game_manager.item_player_speed_level];
		player_item_3_cost_Image.sprite = player_item_3_cost_sprite_script.sprite_img[game_manager.item_player_cri_chance_level];
	}
	
	
	//---------------------------------

	void friend_1_item_set()
	{
		// Friend 1's row starts straight with the overlays, because friend 1 has no face field.
		if (game_manager.item_friend_1_damage == 1)
		{
			friend_1_item_1_no_obj.SetActive(true);
		}
		else
		{
			friend_1_item_1_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_1_speed == 0)
		{
			friend_1_item_2_no_obj.SetActive(true);
		}
		else
		{
			friend_1_item_2_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_1_cri_chance == 0)
		{
			friend_1_item_3_no_obj.SetActive(true);
		}
		else
		{
			friend_1_item_3_no_obj.SetActive(false);
		}
		
		
		// The badge turns on exactly when the click handlers stop accepting taps for this slot.
		if (game_manager.item_friend_1_damage_level == 5)
		{
			friend_1_item_1_level_max_obj.SetActive(true);
		}
		else
		{
			friend_1_item_1_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_1_speed_level == 5)
		{
			friend_1_item_2_level_max_obj.SetActive(true);
		}
		else
		{
			friend_1_item_2_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_1_cri_chance_level == 5)
		{
			friend_1_item_3_level_max_obj.SetActive(true);
		}
		else
		{
			friend_1_item_3_level_max_obj.SetActive(false);
		}
		
		
		// Same index rule as the player row, driven by friend 1's three level fields.
		friend_1_item_1_plus_Image.sprite = friend_1_item_1_plus_sprite_script.sprite_img[game_manager.item_friend_1_damage_level];
		friend_1_item_2_plus_Image.sprite = friend_1_item_2_plus_sprite_script.sprite_img[game_manager.item_friend_1_speed_level];
		friend_1_item_3_plus_Image.sprite = friend_1_item_3_plus_sprite_script.sprite_img[game_manager.item_friend_1_cri_chance_level];
		
		friend_1_item_1_level_Image.sprite = friend_1_item_1_level_sprite_script.sprite_img[game_manager.item_friend_1_damage_level];
		friend_1_item_2_level_Image.sprite = friend_1_item_2_level_sprite_script.sprite_img[game_manager.item_friend_1_speed_level];
		friend_1_item_3_level_Image.sprite = friend_1_item_3_level_sprite_script.sprite_img[game_manager.item_friend_1_cri_chance_level];
		
		friend_1_item_1_cost_Image.sprite = friend_1_item_1_cost_sprite_script.sprite_img[game_manager.item_friend_1_damage_level];
		friend_1_item_2_cost_Image.sprite = friend_1_item_2_cost_sprite_script.sprite_img[game_manager.item_friend_1_speed_level];
		friend_1_item_3_cost_Image.sprite = friend_1_item_3_cost_sprite_script.sprite_img[game_manager.item_friend_1_cri_chance_level];
	}
	
	
	/// <summary>
	/// Same as player_item_set, with a face sprite drawn first.
	/// </summary>
	void friend_2_item_set()
	{
		// game_manager.friend_2 indexes the face table. Each friend row reads its own friend_N
		// field for this.
		friend_2_face_Image.sprite = friend_2_face_sprite_script.sprite_img[game_manager.friend_2];
		
		if (game_manager.item_friend_2_damage == 1)
		{
			friend_2_item_1_no_obj.SetActive(true);
		}
		else
		{
			friend_2_item_1_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_2_speed == 0)
		{
			friend_2_item_2_no_obj.SetActive(true);
		}
		else
		{
			friend_2_item_2_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_2_cri_chance == 0)
		{
			friend_2_item_3_no_obj.SetActive(true);
		}
		else
		{
			friend_2_item_3_no_obj.SetActive(false);
		}
		
		
		if (game_manager.item_friend_2_damage_level == 5)
		{
			friend_2_item_1_level_max_obj.SetActive(true);
		}
		else
		{
			friend_2_item_1_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_2_speed_level == 5)
		{
			friend_2_item_2_level_max_obj.SetActive(true);
		}
		else
		{
			friend_2_item_2_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_2_cri_chance_level == 5)
		{
			friend_2_item_3_level_max_obj.SetActive(true);
		}
		else
		{
			friend_2_item_3_level_max_obj.SetActive(false);
		}
		
		
		friend_2_item_1_plus_Image.sprite = friend_2_item_1_plus_sprite_script.sprite_img[game_manager.item_friend_2_damage_level];
		friend_2_item_2_plus_Image.sprite = friend_2_item_2_plus_sprite_script.sprite_img[game_manager.item_friend_2_speed_level];
		friend_2_item_3_plus_Image.sprite = friend_2_item_3_plus_sprite_script.sprite_img[game_manager.item_friend_2_cri_chance_level];
		
		friend_2_item_1_level_Image.sprite = friend_2_item_1_level_sprite_script.sprite_img[game_manager.item_friend_2_damage_level];
		friend_2_item_2_level_Image.sprite = friend_2_item_2_level_sprite_script.sprite_img[game_manager.item_friend_2_speed_level];
		friend_2_item_3_level_Image.sprite = friend_2_item_3_level_sprite_script.sprite_img[game_manager.item_friend_2_cri_chance_level];
		
		friend_2_item_1_cost_Image.sprite = friend_2_item_1_cost_sprite_script.sprite_img[game_manager.item_friend_2_damage_level];
		friend_2_item_2_cost_Image.sprite = friend_2_item_2_cost_sprite_script.sprite_img[game_manager.item_friend_2_speed_level];
		friend_2_item_3_cost_Image.sprite = friend_2_item_3_cost_sprite_script.sprite_img[game_manager.item_friend_2_cri_chance_level];
	}
	
	
	/// <summary>
	/// Friend 3's row redraw, with the face from game_manager.friend_3 and the three slots from the
	/// item_friend_3_* fields.
	/// </summary>
	void friend_3_item_set()
	{
		friend_3_face_Image.sprite = friend_3_face_sprite_script.sprite_img[game_manager.friend_3];
		
		if (game_manager.item_friend_3_damage == 1)
		{
			friend_3_item_1_no_obj.SetActive(true);
		}
		else
		{
			friend_3_item_1_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_3_speed == 0)
		{
			friend_3_item_2_no_obj.SetActive(true);
		}
		else
		{
			friend_3_item_2_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_3_cri_chance == 0)
		{
			friend_3_item_3_no_obj.SetActive(true);
		}
		else
		{
			friend_3_item_3_no_obj.SetActive(false);
		}
		
		
		// Max badge for friend 3's damage slot. It is on only at exactly level 5.
		if (game_manager.item_friend_3_damage_level == 5)
		{
			friend_3_item_1_level_max_obj.SetActive(true);
		}
		else
		{
			friend_3_item_1_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_3_speed_level == 5)
		{
			friend_3_item_2_level_max_obj.SetActive(true);
		}
		else
		{
			friend_3_item_2_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_3_cri_chance_level == 5)
		{
			friend_3_item_3_level_max_obj.SetActive(true);
		}
		else
		{
			friend_3_item_3_level_max_obj.SetActive(false);
		}
		
		
		friend_3_item_1_plus_Image.sprite = friend_3_item_1_plus_sprite_script.sprite_img[game_manager.item_friend_3_damage_level];
		friend_3_item_2_plus_Image.sprite = friend_3_item_2_plus_sprite_script.sprite_img[game_manager.item_friend_3_speed_level];
		friend_3_item_3_plus_Image.sprite = friend_3_item_3_plus_sprite_script.sprite_img[game_manager.item_friend_3_cri_chance_level];
		
		friend_3_item_1_level_Image.sprite = friend_3_item_1_level_sprite_script.sprite_img[game_manager.item_friend_3_damage_level];
		friend_3_item_2_level_Image.sprite = friend_3_item_2_level_sprite_script.sprite_img[game_manager.item_friend_3_speed_level];
		friend_3_item_3_level_Image.sprite = friend_3_item_3_level_sprite_script.sprite_img[game_manager.item_friend_3_cri_chance_level];
		
		friend_3_item_1_cost_Image.sprite = friend_3_item_1_cost_sprite_script.sprite_img[game_manager.item_friend_3_damage_level];
		friend_3_item_2_cost_Image.sprite = friend_3_item_2_cost_sprite_script.sprite_img[game_manager.item_friend_3_speed_level];
		friend_3_item_3_cost_Image.sprite = friend_3_item_3_cost_sprite_script.sprite_img[game_manager.item_friend_3_cri_chance_level];
	}
	
	
	/// <summary>
	/// Friend 4's row redraw. It is called from item_set and after each friend 4 purchase.
	/// </summary>
	void friend_4_item_set()
	{
		// The face is refreshed here rather than in Start, so it follows game_manager.friend_4 at
		// each redraw.
		friend_4_face_Image.sprite = friend_4_face_sprite_script.sprite_img[game_manager.friend_4];
		
		if (game_manager.item_friend_4_damage == 1)
		{
			friend_4_item_1_no_obj.SetActive(true);
		}
		else
		{
			friend_4_item_1_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_4_speed == 0)
		{
			friend_4_item_2_no_obj.SetActive(true);
		}
		else
		{
			friend_4_item_2_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_4_cri_chance == 0)
		{
			friend_4_item_3_no_obj.SetActive(true);
		}
		else
		{
			friend_4_item_3_no_obj.SetActive(false);
		}
		
		
		if (game_manager.item_friend_4_damage_level == 5)
		{
			friend_4_item_1_level_max_obj.SetActive(true);
		}
		else
		{
			friend_4_item_1_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_4_speed_level == 5)
		{
			friend_4_item_2_level_max_obj.SetActive(true);
		}
		else
		{
			friend_4_item_2_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_4_cri_chance_level == 5)
		{
			friend_4_item_3_level_max_obj.SetActive(true);
		}
		else
		{
			friend_4_item_3_level_max_obj.SetActive(false);
		}
		
		
		friend_4_item_1_plus_Image.sprite = friend_4_item_1_plus_sprite_script.sprite_img[game_manager.item_friend_4_damage_level];
		friend_4_item_2_plus_Image.sprite = friend_4_item_2_plus_sprite_script.sprite_img[game_manager.item_friend_4_speed_level];
		friend_4_item_3_plus_Image.sprite = friend_4_item_3_plus_sprite_script.sprite_img[game_manager.item_friend_4_cri_chance_level];
		
		friend_4_item_1_level_Image.sprite = friend_4_item_1_level_sprite_script.sprite_img[game_manager.item_friend_4_damage_level];
		friend_4_item_2_level_Image.sprite = friend_4_item_2_level_sprite_script.sprite_img[game_manager.item_friend_4_speed_level];
		friend_4_item_3_level_Image.sprite = friend_4_item_3_level_sprite_script.sprite_img[game_manager.item_friend_4_cri_chance_level];
		
		friend_4_item_1_cost_Image.sprite = friend_4_item_1_cost_sprite_script.sprite_img[game_manager.item_friend_4_damage_level];
		friend_4_item_2_cost_Image.sprite = friend_4_item_2_cost_sprite_script.sprite_img[game_manager.item_friend_4_speed_level];
		friend_4_item_3_cost_Image.sprite = friend_4_item_3_cost_sprite_script.sprite_img[game_manager.item_friend_4_cri_chance_level];
	}
	
	
	/// <summary>
	/// Friend 5's row redraw, following the same sequence: face, overlays, badges, then sprites.
	/// </summary>
	void friend_5_item_set()
	{
		friend_5_face_Image.sprite = friend_5_face_sprite_script.sprite_img[game_manager.friend_5];
		
		if (game_manager.item_friend_5_damage == 1)
		{
			friend_5_item_1_no_obj.SetActive(true);
		}
		else
		{
			friend_5_item_1_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_5_speed == 0)
		{
			friend_5_item_2_no_obj.SetActive(true);
		}
		else
		{
			friend_5_item_2_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_5_cri_chance == 0)
		{
			friend_5_item_3_no_obj.SetActive(true);
		}
		else
		{
			friend_5_item_3_no_obj.SetActive(false);
		}
		
		
		if (game_manager.item_friend_5_damage_level == 5)
		{
			friend_5_item_1_level_max_obj.SetActive(true);
		}
		else
		{
			friend_5_item_1_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_5_speed_level == 5)
		{
			friend_5_item_2_level_max_obj.SetActive(true);
		}
		else
		{
			friend_5_item_2_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_5_cri_chance_level == 5)
		{
			friend_5_item_3_level_max_obj.SetActive(true);
		}
		else
		{
			friend_5_item_3_level_max_obj.SetActive(false);
		}
		
		
		friend_5_item_1_plus_Image.sprite = friend_5_item_1_plus_sprite_script.sprite_img[game_manager.item_friend_5_damage_level];
		friend_5_item_2_plus_Image.sprite = friend_5_item_2_plus_sprite_script.sprite_img[game_manager.item_friend_5_speed_level];
		friend_5_item_3_plus_Image.sprite = friend_5_item_3_plus_sprite_script.sprite_img[game_manager.item_friend_5_cri_chance_level];
		
		friend_5_item_1_level_Image.sprite = friend_5_item_1_level_sprite_script.sprite_img[game_manager.item_friend_5_damage_level];
		friend_5_item_2_level_Image.sprite = friend_5_item_2_level_sprite_script.sprite_img[game_manager.item_friend_5_speed_level];
		friend_5_item_3_level_Image.sprite = friend_5_item_3_level_sprite_script.sprite_img[game_manager.item_friend_5_cri_chance_level];
		
		friend_5_item_1_cost_Image.sprite = friend_5_item_1_cost_sprite_script.sprite_img[game_manager.item_friend_5_damage_level];
		friend_5_item_2_cost_Image.sprite = friend_5_item_2_cost_sprite_script.sprite_img[game_manager.item_friend_5_speed_level];
		friend_5_item_3_cost_Image.sprite = friend_5_item_3_cost_sprite_script.sprite_img[game_manager.item_friend_5_cri_chance_level];
	}
	

	/// <summary>
	/// Friend 6's row redraw. Its crit overlay, like all crit overlays, is shown at flag value 0.
	/// </summary>
	void friend_6_item_set()
	{
		friend_6_face_Image.sprite = friend_6_face_sprite_script.sprite_img[game_manager.friend_6];
		
		if (game_manager.item_friend_6_damage == 1)
		{
			friend_6_item_1_no_obj.SetActive(true);
		}
		else
		{
			friend_6_item_1_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_6_speed == 0)
		{
			friend_6_item_2_no_obj.SetActive(true);
		}
		else
		{
			friend_6_item_2_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_6_cri_chance == 0)
		{
			friend_6_item_3_no_obj.SetActive(true);
		}
		else
		{
			friend_6_item_3_no_obj.SetActive(false);
		}
		
		
		if (game_manager.item_friend_6_damage_level == 5)
		{
			friend_6_item_1_level_max_obj.SetActive(true);
		}
		else
		{
			friend_6_item_1_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_6_speed_level == 5)
		{
			friend_6_item_2_level_max_obj.SetActive(true);
		}
		else
		{
			friend_6_item_2_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_6_cri_chance_level == 5)
		{
			friend_6_item_3_level_max_obj.SetActive(true);
		}
		else
		{
			friend_6_item_3_level_max_obj.SetActive(false);
		}
		
		
		friend_6_item_1_plus_Image.sprite = friend_6_item_1_plus_sprite_script.sprite_img[game_manager.item_friend_6_damage_level];
		friend_6_item_2_plus_Image.sprite = friend_6_item_2_plus_sprite_script.sprite_img[game_manager.item_friend_6_speed_level];
		friend_6_item_3_plus_Image.sprite = friend_6_item_3_plus_sprite_script.sprite_img[game_manager.item_friend_6_cri_chance_level];
		
		friend_6_item_1_level_Image.sprite = friend_6_item_1_level_sprite_script.sprite_img[game_manager.item_friend_6_damage_level];
		friend_6_item_2_level_Image.sprite = friend_6_item_2_level_sprite_script.sprite_img[game_manager.item_friend_6_speed_level];
		friend_6_item_3_level_Image.sprite = friend_6_item_3_level_sprite_script.sprite_img[game_manager.item_friend_6_cri_chance_level];
		
		friend_6_item_1_cost_Image.sprite = friend_6_item_1_cost_sprite_script.sprite_img[game_manager.item_friend_6_damage_level];
		friend_6_item_2_cost_Image.sprite = friend_6_item_2_cost_sprite_script.sprite_img[game_manager.item_friend_6_speed_level];
		friend_6_item_3_cost_Image.sprite = friend_6_item_3_cost_sprite_script.sprite_img[game_manager.item_friend_6_cri_chance_level];
	}


	
	/// <summary>
	/// Friend 8's row redraw. It directly follows friend 6's row in item_set.
	/// </summary>
	void friend_8_item_set()
	{
		friend_8_face_Image.sprite = friend_8_face_sprite_script.sprite_img[game_manager.friend_8];
		
		if (game_manager.item_friend_8_damage == 1)
		{
			friend_8_item_1_no_obj.SetActive(true);
		}
		else
		{
			friend_8_item_1_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_8_speed == 0)
		{
			friend_8_item_2_no_obj.SetActive(true);
		}
		else
		{
			friend_8_item_2_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_8_cri_chance == 0)
		{
			friend_8_item_3_no_obj.SetActive(true);
		}
		else
		{
			friend_8_item_3_no_obj.SetActive(false);
		}
		
		
		if (game_manager.item_friend_8_damage_level == 5)
		{
			friend_8_item_1_level_max_obj.SetActive(true);
		}
		else
		{
			friend_8_item_1_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_8_speed_level == 5)
		{
			friend_8_item_2_level_max_obj.SetActive(true);
		}
		else
		{
			friend_8_item_2_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_8_cri_chance_level == 5)
		{
			friend_8_item_3_level_max_obj.SetActive(true);
		}
		else
		{
			friend_8_item_3_level_max_obj.SetActive(false);
		}
		
		
		friend_8_item_1_plus_Image.sprite = friend_8_item_1_plus_sprite_script.sprite_img[game_manager.item_friend_8_damage_level];
		friend_8_item_2_plus_Image.sprite = friend_8_item_2_plus_sprite_script.sprite_img[game_manager.item_friend_8_speed_level];
		friend_8_item_3_plus_Image.sprite = friend_8_item_3_plus_sprite_script.sprite_img[game_manager.item_friend_8_cri_chance_level];
		
		friend_8_item_1_level_Image.sprite = friend_8_item_1_level_sprite_script.sprite_img[game_manager.item_friend_8_damage_level];
		friend_8_item_2_level_Image.sprite = friend_8_item_2_level_sprite_script.sprite_img[game_manager.item_friend_8_speed_level];
		friend_8_item_3_level_Image.sprite = friend_8_item_3_level_sprite_script.sprite_img[game_manager.item_friend_8_cri_chance_level];
		
		friend_8_item_1_cost_Image.sprite = friend_8_item_1_cost_sprite_script.sprite_img[game_manager.item_friend_8_damage_level];
		friend_8_item_2_cost_Image.sprite = friend_8_item_2_cost_sprite_script.sprite_img[game_manager.item_friend_8_speed_level];
		friend_8_item_3_cost_Image.sprite = friend_8_item_3_cost_sprite_script.sprite_img[game_manager.item_friend_8_cri_chance_level];
	}




	/// <summary>
	/// Friend 9's row redraw, the last call made by item_set.
	/// </summary>
	void friend_9_item_set()
	{
		friend_9_face_Image.sprite = friend_9_face_sprite_script.sprite_img[game_manager.friend_9];
		
		if (game_manager.item_friend_9_damage == 1)
		{
			friend_9_item_1_no_obj.SetActive(true);
		}
		else
		{
			friend_9_item_1_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_9_speed == 0)
		{
			friend_9_item_2_no_obj.SetActive(true);
		}
		else
		{
			friend_9_item_2_no_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_9_cri_chance == 0)
		{
			friend_9_item_3_no_obj.SetActive(true);
		}
		else
		{
			friend_9_item_3_no_obj.SetActive(false);
		}
		
		
		if (game_manager.item_friend_9_damage_level == 5)
		{
			friend_9_item_1_level_max_obj.SetActive(true);
		}
		else
		{
			friend_9_item_1_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_9_speed_level == 5)
		{
			friend_9_item_2_level_max_obj.SetActive(true);
		}
		else
		{
			friend_9_item_2_level_max_obj.SetActive(false);
		}
		
		if (game_manager.item_friend_9_cri_chance_level == 5)
		{
			friend_9_item_3_level_max_obj.SetActive(true);
		}
		else
		{
			friend_9_item_3_level_max_obj.SetActive(false);
		}
		
		
		friend_9_item_1_plus_Image.sprite = friend_9_item_1_plus_sprite_script.sprite_img[game_manager.item_friend_9_damage_level];
		friend_9_item_2_plus_Image.sprite = friend_9_item_2_plus_sprite_script.sprite_img[game_manager.item_friend_9_speed_level];
		friend_9_item_3_plus_Image.sprite = friend_9_item_3_plus_sprite_script.sprite_img[game_manager.item_friend_9_cri_chance_level];
		
		friend_9_item_1_level_Image.sprite = friend_9_item_1_level_sprite_script.sprite_img[game_manager.item_friend_9_damage_level];
		friend_9_item_2_level_Image.sprite = friend_9_item_2_level_sprite_script.sprite_img[game_manager.item_friend_9_speed_level];
		friend_9_item_3_level_Image.sprite = friend_9_item_3_level_sprite_script.sprite_img[game_manager.item_friend_9_cri_chance_level];
		
		friend_9_item_1_cost_Image.sprite = friend_9_item_1_cost_sprite_script.sprite_img[game_manager.item_friend_9_damage_level];
		friend_9_item_2_cost_Image.sprite = friend_9_item_2_cost_sprite_script.sprite_img[game_manager.item_friend_9_speed_level];
		// With every level in 1–5, index 0 of these tables is never read.
		friend_9_item_3_cost_Image.sprite = friend_9_item_3_cost_sprite_script.sprite_img[game_manager.item_friend_9_cri_chance_level];
	}
	
	//------------------------------------
	
	
	
	IEnumerator friend_9_item_1_icon_shake()
	{
		// The marker check runs first, synchronously, before any wait, so it reflects the purchase
		// that started this coroutine.
		upgrade_item_icon_chk ();


		// Scale goes 0.62 → 0.64 → 0.66, then down by 0.01 to 0.6: nine settings with eight 0.01 s
		// waits between. Each wait lasts at least one frame, so at 60 fps the pulse spans about
		// eight frames, roughly 0.13 s.
		friend_9_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_9_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_9_item_1_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_9_item_1_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_9_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_9_item_1_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_9_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_9_item_1_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		// Ends at 0.6 on all axes, whatever scale the icon had when the pulse began.
		friend_9_item_1_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Pulse for friend 9's speed icon, with the same steps and timing as the damage pulse.
	/// </summary>
	IEnumerator friend_9_item_2_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_9_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_9_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_9_item_2_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_9_item_2_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_9_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_9_item_2_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_9_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_9_item_2_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_9_item_2_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Pulse for friend 9's crit icon. If the object is deactivated mid-pulse, Unity stops the
	/// coroutine and the icon keeps its last step's scale.
	/// </summary>
	IEnumerator friend_9_item_3_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_9_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_9_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_9_item_3_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_9_item_3_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_9_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_9_item_3_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_9_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_9_item_3_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_9_item_3_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	
	/// <summary>
	/// Friend 8 damage pulse. It reuses the shared 0.01 s wait object on each step.
	/// </summary>
	IEnumerator friend_8_item_1_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_8_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_8_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_8_item_1_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_8_item_1_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_8_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_8_item_1_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_8_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_8_item_1_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_8_item_1_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Friend 8 speed pulse, with the same nine scale values.
	/// </summary>
	IEnumerator friend_8_item_2_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_8_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_8_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_8_item_2_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_8_item_2_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_8_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_8_item_2_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_8_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_8_item_2_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_8_item_2_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Friend 8 crit pulse. Its marker check at the start covers all nine rows, not just friend
	/// 8's.
	/// </summary>
	IEnumerator friend_8_item_3_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_8_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_8_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_8_item_3_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_8_item_3_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_8_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_8_item_3_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_8_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_8_item_3_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_8_item_3_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	

	/// <summary>
	/// Friend 6 damage pulse. Because scaled time drives the waits, the pulse pauses while
	/// Time.timeScale is 0.
	/// </summary>
	IEnumerator friend_6_item_1_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_6_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_6_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_6_item_1_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_6_item_1_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_6_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_6_item_1_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_6_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_6_item_1_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_6_item_1_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Friend 6 speed pulse.
	/// </summary>
	IEnumerator friend_6_item_2_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_6_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_6_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_6_item_2_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_6_item_2_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_6_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_6_item_2_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_6_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_6_item_2_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_6_item_2_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Friend 6 crit pulse.
	/// </summary>
	IEnumerator friend_6_item_3_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_6_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_6_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_6_item_3_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_6_item_3_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_6_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_6_item_3_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_6_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_6_item_3_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_6_item_3_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	
	/// <summary>
	/// Friend 5 damage pulse. The peak of 0.66 is reached after two waits.
	/// </summary>
	IEnumerator friend_5_item_1_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_5_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_5_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_5_item_1_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_5_item_1_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_5_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_5_item_1_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_5_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_5_item_1_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_5_item_1_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Friend 5 speed pulse.
	/// </summary>
	IEnumerator friend_5_item_2_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_5_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_5_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_5_item_2_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_5_item_2_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_5_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_5_item_2_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_5_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_5_item_2_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_5_item_2_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Friend 5 crit pulse.
	/// </summary>
	IEnumerator friend_5_item_3_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_5_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_5_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_5_item_3_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_5_item_3_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_5_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_5_item_3_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_5_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_5_item_3_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_5_item_3_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	

	/// <summary>
	/// Friend 4 damage pulse, started by friend_4_item_1_up after the row redraw.
	/// </summary>
	IEnumerator friend_4_item_1_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_4_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_4_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_4_item_1_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_4_item_1_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_4_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_4_item_1_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_4_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_4_item_1_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_4_item_1_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Friend 4 speed pulse.
	/// </summary>
	IEnumerator friend_4_item_2_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_4_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_4_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_4_item_2_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_4_item_2_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_4_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_4_item_2_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_4_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_4_item_2_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_4_item_2_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Friend 4 crit pulse.
	/// </summary>
	IEnumerator friend_4_item_3_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_4_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_4_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_4_item_3_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_4_item_3_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_4_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_4_item_3_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_4_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_4_item_3_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_4_item_3_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	
	/// <summary>
	/// Friend 3 damage pulse.
	/// </summary>
	IEnumerator friend_3_item_1_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_3_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_3_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_3_item_1_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_3_item_1_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_3_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_3_item_1_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_3_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_3_item_1_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_3_item_1_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Friend 3 speed pulse.
	/// </summary>
	IEnumerator friend_3_item_2_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_3_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_3_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_3_item_2_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_3_item_2_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_3_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_3_item_2_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_3_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_3_item_2_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_3_item_2_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	/// <summary>
	/// Friend 3 crit pulse.
	/// </summary>
	IEnumerator friend_3_item_3_icon_shake()
	{
		upgrade_item_icon_chk ();


		friend_3_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_3_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_3_item_3_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_3_item_3_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_3_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_3_item_3_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_3_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_3_item_3_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_3_item_3_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	



	
	////////////////////
	

	IEnumerator friend_2_item_1_icon_shake()
	{
		// Friend 2 damage pulse. The marker check here is the same call made by every pulse.
		upgrade_item_icon_chk ();


		friend_2_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_2_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_2_item_1_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_2_item_1_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_2_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_2_item_1_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_2_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_2_item_1_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_2_item_1_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}

	IEnumerator friend_2_item_2_icon_shake()
	{
		// Friend 2 speed pulse.
		upgrade_item_icon_chk ();


		friend_2_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_2_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_2_item_2_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_2_item_2_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_2_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_2_item_2_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_2_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_2_item_2_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_2_item_2_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	IEnumerator friend_2_item_3_icon_shake()
	{
		// Friend 2 crit pulse.
		upgrade_item_icon_chk ();


		friend_2_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_2_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_2_item_3_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_2_item_3_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_2_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_2_item_3_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_2_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_2_item_3_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_2_item_3_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	



	
	////////////////////
	
	
	IEnumerator friend_1_item_1_icon_shake()
	{
		// Friend 1 damage pulse. Friend 1's icons use the same 0.6 resting scale as the others.
		upgrade_item_icon_chk ();


		friend_1_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_1_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_1_item_1_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_1_item_1_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_1_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_1_item_1_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_1_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_1_item_1_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_1_item_1_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	IEnumerator friend_1_item_2_icon_shake()
	{
		// Friend 1 speed pulse.
		upgrade_item_icon_chk ();


		friend_1_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_1_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_1_item_2_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_1_item_2_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_1_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_1_item_2_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_1_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_1_item_2_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_1_item_2_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	IEnumerator friend_1_item_3_icon_shake()
	{
		// Friend 1 crit pulse.
		upgrade_item_icon_chk ();


		friend_1_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_1_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_1_item_3_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		friend_1_item_3_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		friend_1_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		friend_1_item_3_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		friend_1_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		friend_1_item_3_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		friend_1_item_3_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	IEnumerator player_item_1_icon_shake()
	{
		// Player damage pulse, started by player_item_1_up.
		upgrade_item_icon_chk ();


		player_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		player_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		player_item_1_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		player_item_1_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		player_item_1_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		player_item_1_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		player_item_1_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		player_item_1_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		player_item_1_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	IEnumerator player_item_2_icon_shake()
	{
		// Player speed pulse.
		upgrade_item_icon_chk ();


		player_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		player_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		player_item_2_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		player_item_2_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		player_item_2_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		player_item_2_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		player_item_2_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		player_item_2_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		player_item_2_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}
	
	IEnumerator player_item_3_icon_shake()
	{
		// Player crit pulse, the last of the 27 pulse coroutines (three per row, nine rows).
		upgrade_item_icon_chk ();


		player_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		player_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		player_item_3_obj.transform.localScale = new Vector3(0.66f, 0.66f, 0.66f);
		yield return waitsec_001;
		player_item_3_obj.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
		yield return waitsec_001;
		player_item_3_obj.transform.localScale = new Vector3(0.64f, 0.64f, 0.64f);
		yield return waitsec_001;
		player_item_3_obj.transform.localScale = new Vector3(0.63f, 0.63f, 0.63f);
		yield return waitsec_001;
		player_item_3_obj.transform.localScale = new Vector3(0.62f, 0.62f, 0.62f);
		yield return waitsec_001;
		player_item_3_obj.transform.localScale = new Vector3(0.61f, 0.61f, 0.61f);
		yield return waitsec_001;
		player_item_3_obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
	}



		/////////////////////////////////
		public GameObject upgrade_item_icon;
	
	/// <summary>
	/// Sets the marker from scratch. Each of the 27 slots is purchasable now when its flag is not
	/// in its off value, its level is below 5, and the kit total covers the price. Called from
	/// Start's delayed refresh, on open and close, and at the start of every pulse.
	/// </summary>
	public void upgrade_item_icon_chk()
	{
		// Hiding first makes each call a fresh evaluation; otherwise the marker would stay on
		// after kits were spent. Later tests can only turn it on, so one purchasable slot is
		// enough. With all levels at 1 and 40 kits, it stays hidden.
		upgrade_item_icon.SetActive(false);

		// The marker rule mirrors the click handlers: below level 5, the next step costs level × 50 kits. For
		// example, level 3 needs 150 kits, so 150 or more kits lights the marker.
		if (game_manager.item_player_damage != 1 && game_manager.item_player_damage_level < 5 && game_manager.item_player_damage_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true); print(game_manager.upgrade_kit);}
		// Speed and crit slots count only when their flag is not 0, matching the overlay rule in
		// the row redraws.
		if (game_manager.item_player_speed != 0 && game_manager.item_player_speed_level < 5 && game_manager.item_player_speed_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_player_cri_chance != 0 && game_manager.item_player_cri_chance_level < 5 && game_manager.item_player_cri_chance_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}

		// Friend rows repeat the same three tests in the same order as the player row, each with
		// its own flag and level fields.
		if (game_manager.item_friend_1_damage!= 1 && game_manager.item_friend_1_damage_level < 5 && game_manager.item_friend_1_damage_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_1_speed!= 0 && game_manager.item_friend_1_speed_level < 5 && game_manager.item_friend_1_speed_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_1_cri_chance!= 0 && game_manager.item_friend_1_cri_chance_level < 5 && game_manager.item_friend_1_cri_chance_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}

		if (game_manager.item_friend_2_damage!= 1 && game_manager.item_friend_2_damage_level < 5 && game_manager.item_friend_2_damage_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_2_speed!= 0 && game_manager.item_friend_2_speed_level < 5 && game_manager.item_friend_2_speed_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_2_cri_chance!= 0 && game_manager.item_friend_2_cri_chance_level < 5 && game_manager.item_friend_2_cri_chance_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}

		if (game_manager.item_friend_3_damage!= 1 && game_manager.item_friend_3_damage_level < 5 && game_manager.item_friend_3_damage_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_3_speed!= 0 && game_manager.item_friend_3_speed_level < 5 && game_manager.item_friend_3_speed_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_3_cri_chance!= 0 && game_manager.item_friend_3_cri_chance_level < 5 && game_manager.item_friend_3_cri_chance_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}

		// A level of 5 fails the `< 5` test even with a large kit total, so a maxed slot never
		// lights the marker.
		if (game_manager.item_friend_4_damage!= 1 && game_manager.item_friend_4_damage_level < 5 && game_manager.item_friend_4_damage_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_4_speed!= 0 && game_manager.item_friend_4_speed_level < 5 && game_manager.item_friend_4_speed_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_4_cri_chance!= 0 && game_manager.item_friend_4_cri_chance_level < 5 && game_manager.item_friend_4_cri_chance_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}

		if (game_manager.item_friend_5_damage!= 1 && game_manager.item_friend_5_damage_level < 5 && game_manager.item_friend_5_damage_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_5_speed!= 0 && game_manager.item_friend_5_speed_level < 5 && game_manager.item_friend_5_speed_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_5_cri_chance!= 0 && game_manager.item_friend_5_cri_chance_level < 5 && game_manager.item_friend_5_cri_chance_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}

		if (game_manager.item_friend_6_damage!= 1 && game_manager.item_friend_6_damage_level < 5 && game_manager.item_friend_6_damage_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_6_speed!= 0 && game_manager.item_friend_6_speed_level < 5 && game_manager.item_friend_6_speed_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_6_cri_chance!= 0 && game_manager.item_friend_6_cri_chance_level < 5 && game_manager.item_friend_6_cri_chance_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}

		if (game_manager.item_friend_8_damage!= 1 && game_manager.item_friend_8_damage_level < 5 && game_manager.item_friend_8_damage_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_8_speed!= 0 && game_manager.item_friend_8_speed_level < 5 && game_manager.item_friend_8_speed_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_8_cri_chance!= 0 && game_manager.item_friend_8_cri_chance_level < 5 && game_manager.item_friend_8_cri_chance_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}

		// There is no early return: all 27 tests run on every call, even after the marker is
		// already on.
		if (game_manager.item_friend_9_damage!= 1 && game_manager.item_friend_9_damage_level < 5 && game_manager.item_friend_9_damage_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_9_speed!= 0 && game_manager.item_friend_9_speed_level < 5 && game_manager.item_friend_9_speed_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		if (game_manager.item_friend_9_cri_chance!= 0 && game_manager.item_friend_9_cri_chance_level < 5 && game_manager.item_friend_9_cri_chance_level * 50 <= game_manager.upgrade_kit){upgrade_item_icon.SetActive(true);}
		
	}

}

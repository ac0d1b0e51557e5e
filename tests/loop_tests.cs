// The progress loop: inventory, gift box, search, comeback reward, tutorial, bonus panel, back key.
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test begins with game.start, which resets the engine and PlayerPrefs and loads the scene,
/// so no test relies on state left by another. Each test then drives the game with program.run
/// commands and checks game_manager statics, PlayerPrefs and object positions.
/// </summary>
public class loop_tests
{
	/// <summary>
	/// Starts the play scene with the given prefs and random seed, then runs one second so the
	/// scene has started before the test acts.
	/// </summary>
	static void play (Dictionary<string, object> prefs, int seed = 1)
	{
		game.start (scenes.play, prefs, seed);
		game.wait (1);
	}

	/// <summary>
	/// Reads a value by a "script.field" path through program.get and returns it as an object, so
	/// callers cast it or compare it boxed, as in Assert.Equal (0, get (...)).
	/// </summary>
	static object get (string path) { return program.get (path); }

	/// <summary>The app goes to the background and comes back as if that many minutes had passed.</summary>
	static void away (double minutes)
	{
		// SAVE_LAST_TIME is written after the pause command and before resume, so resume meets a
		// stamp the given minutes in the past; away (25) writes a time 25 minutes before now.
		game.run ("pause");
		PlayerPrefs.SetString ("SAVE_LAST_TIME", DateTime.Now.AddMinutes (-minutes).ToString ());
		game.run ("resume");
	}

	/// <summary>
	/// Builds a SAVE_LAST_TIME value for a start-up that should see that many hours away; hours_ago
	/// (0.5) is thirty minutes back, in the same DateTime.ToString form that away writes.
	/// </summary>
	static string hours_ago (double hours) { return DateTime.Now.AddHours (-hours).ToString (); }

	// ---- inventory (job 13)

	[Fact]
	public void inventory_levels_an_owned_item_for_kits_and_saves_it ()
	{
		// ITEM_PLAYER_DAMAGE marks the item as owned. 120 kits pay for the first step (50, leaving
		// 70) but not the second, which costs 100, so the second click must leave level and kits
		// unchanged.
		play (game.normal_play (("UPGRADE_KIT", 120), ("ITEM_PLAYER_DAMAGE", 1.1f)));
		game.run ("click inven_script_v2.inven_open");
		Assert.Equal ("INVEN", game_manager.game_state);
		game.run ("click inven_script_v2.player_item_1_click");
		Assert.Equal (2, game_manager.item_player_damage_level);
		Assert.Equal (70, game_manager.upgrade_kit);
		Assert.Equal (2, PlayerPrefs.GetInt ("ITEM_PLAYER_DAMAGE_LEVEL"));
		game.run ("click inven_script_v2.player_item_1_click");
		Assert.Equal (2, game_manager.item_player_damage_level);
		Assert.Equal (70, game_manager.upgrade_kit);
		game.run ("click inven_script_v2.inven_close");
		Assert.Equal ("PLAY", game_manager.game_state);
		game.no_errors ();
	}

	[Fact]
	public void item_prices_rise_by_fifty_a_level_up_to_level_five ()
	{
		play (game.normal_play (("UPGRADE_KIT", 600), ("FRIEND_8", 1), ("ITEM_FRIEND_8_SPEED", 0.15f)));
		inven_script_v2 inven = game.script<inven_script_v2> ();
		// Kits left after each step from 600, with steps costing 50, 100, 150 and 200: 600 → 550 →
		// 450 → 300 → 100.
		int[] left = { 550, 450, 300, 100 };
		for (int i = 0; i < 4; i++) {
			game.run ("click inven_script_v2.friend_8_item_2_click");
			Assert.Equal (i + 2, game_manager.item_friend_8_speed_level);
			Assert.Equal (left[i], game_manager.upgrade_kit);
		}
		// Four steps take the item from level 1 to 5, the cap, so its max marker shows and the
		// fifth click changes nothing.
		Assert.True (inven.friend_8_item_2_level_max_obj.activeSelf);
		game.run ("click inven_script_v2.friend_8_item_2_click");
		Assert.Equal (5, game_manager.item_friend_8_speed_level);
		Assert.Equal (100, game_manager.upgrade_kit);
		Assert.Equal (5, PlayerPrefs.GetInt ("ITEM_FRIEND_8_SPEED_LEVEL"));
		// With kits for a sixth step the marker stays off: level 5 has none.
		game_manager.upgrade_kit = 300;
		// The marker is checked after a fresh open with 300 kits, which would cover a 250-kit
		// sixth step if one existed.
		game.run ("click inven_script_v2.inven_open");
		Assert.False (inven.upgrade_item_icon.activeSelf);
		game.no_errors ();
	}

	[Fact]
	public void inventory_opens_only_from_play ()
	{
		play (game.normal_play ());
		// Search opens first, so the state is SEARCH when the inventory click comes, and that
		// click must be ignored.
		game.run ("click searching_script.search_open");
		game.run ("click inven_script_v2.inven_open");
		Assert.Equal ("SEARCH", game_manager.game_state);
	}

	// ---- gift box boosts (job 14)

	[Fact]
	public void boosts_double_damage_and_halve_reloads_for_a_while_then_end ()
	{
		// Two attack charges and one speed charge; each use spends one, leaving 1 and 0 in
		// PlayerPrefs.
		play (game.normal_play (("ITEM_ATT_2_COUNT", 2), ("ITEM_SPD_2_COUNT", 1)));
		game.run ("click gift_script.att_item_use");
		game.run ("click gift_script.spd_item_use");
		// While boosted, gift damage is 2, and the player's 2.5 s and friend 2's 6 s reloads are
		// halved to 1.25 and 3.
		Assert.Equal (2, game_manager.gift_damage);
		Assert.Equal (1.25f, game_manager.player_reload);
		Assert.Equal (3f, game_manager.friend_2_reload);
		Assert.Equal (1, PlayerPrefs.GetInt ("ITEM_ATT_2_COUNT"));
		Assert.Equal (0, PlayerPrefs.GetInt ("ITEM_SPD_2_COUNT"));
		// The boost still holds at 20 s and has ended by 21.5 s, so it lasts between the two.
		game.wait (20);
		Assert.Equal (2, game_manager.gift_damage);
		game.wait (1.5f);
		Assert.Equal (1, game_manager.gift_damage);
		Assert.Equal (2.5f, game_manager.player_reload);
		Assert.Equal (6f, game_manager.friend_2_reload);
		game.no_errors ();
	}

	[Fact]
	public void boosts_need_a_charge_and_play ()
	{
		// No attack charge is owned, so the first use does nothing. The speed charge is set
		// directly but used while in SEARCH, so reload and charge count stay as they were.
		play (game.normal_play ());
		game.run ("click gift_script.att_item_use");
		Assert.Equal (1, game_manager.gift_damage);
		game_manager.item_spd_2_count = 1;
		game.run ("click searching_script.search_open");
		game.run ("click gift_script.spd_item_use");
		Assert.Equal (2.5f, game_manager.player_reload);
		Assert.Equal (1, game_manager.item_spd_2_count);
	}

	/// <summary>Plays until the next box has fallen below y 0, then lets it settle.</summary>
	static gift_script fallen_box (int seed = 1)
	{
		// The box starts parked at y 500. The loop waits in half-second steps, for at most 50 s,
		// until its collider is on and it is below y 0.
		play (game.normal_play (), seed);
		gift_script gift = game.script<gift_script> ();
		Assert.Equal (500f, gift.transform.position.y);
		for (int i = 0; i < 100 && !(gift.gift_BoxCollider2D.enabled && gift.transform.position.y < 0f); i++) game.wait (0.5f);
		Assert.True (gift.gift_BoxCollider2D.enabled);
		game.wait (0.5f);
		return gift;
	}

	static void box_kind (gift_script gift, int kind)
	{
		// Sets the private gift_num on this instance so the next shot opens the chosen kind. The
		// tests show kind 2 gives an attack charge, 4 gives kits and 1 gives the video popup.
		typeof (gift_script).GetField ("gift_num", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue (gift, kind);
	}

	/// <summary>A tap on the fallen box (x -250, y -80) sends a bullet into it.</summary>
	static void shoot_box ()
	{
		// The screen centre is 640, 360, so screen 390, 280 lands on world -250, -80 (390 - 640,
		// 280 - 360).
		game.run ("tap 390 280");
		game.wait (0.06f);
	}

	[Fact]
	public void a_box_drops_within_a_minute_and_a_bullet_opens_it ()
	{
		gift_script gift = fallen_box ();
		// A box that drops on its own here is kind 0, 5 or 6.
		Assert.Contains ((int)get ("gift_script.gift_num"), new[] { 0, 5, 6 });
		// Frames times Time.deltaTime gives the play time used, which must stay under 50 s.
		Assert.True (engine_loop.frame_count * Time.deltaTime < 50f);
		int score = game_manager.game_score;
		shoot_box ();
		Assert.False (gift.gift_BoxCollider2D.enabled);
		// DNA: ten levels of 1, boss 1, a roll of 10 to 49.
		Assert.InRange (game_manager.game_score - score, 100, 499);
		// A second after opening, the box is back at its parked height of 500.
		game.wait (1);
		Assert.Equal (500f, gift.transform.position.y);
		game.no_errors ();
	}

	[Fact]
	public void a_charge_box_adds_a_saved_charge_and_shows_its_text ()
	{
		gift_script gift = fallen_box ();
		box_kind (gift, 2);
		// Starting from 5 charges, the box adds one and saves it at once. Its text shows fully,
		// then has faded to alpha 0 within 1.5 s.
		game_manager.item_att_2_count = 5;
		shoot_box ();
		Assert.Equal (6, game_manager.item_att_2_count);
		Assert.Equal (6, PlayerPrefs.GetInt ("ITEM_ATT_2_COUNT"));
		Assert.Equal (1f, gift.gift_text_SpriteRenderer.color.a);
		game.wait (1.5f);
		Assert.Equal (0f, gift.gift_text_SpriteRenderer.color.a);
		game.no_errors ();
	}

	[Fact]
	public void a_kit_box_adds_kits_and_a_video_box_waits_for_its_popup_to_close ()
	{
		gift_script gift = fallen_box ();
		box_kind (gift, 4);
		shoot_box ();
		// A kit box gives between 10 and 20 kits.
		Assert.InRange (game_manager.upgrade_kit, 10, 20);
		// fallen_box restarts the scene with seed 2, so the gift object is a new one and is
		// fetched again.
		gift = fallen_box (2);
		box_kind (gift, 1);
		shoot_box ();
		Assert.True (gift.gift_item_obj.activeSelf);
		// gift_bool stays true while the video popup is open.
		Assert.Equal (true, get ("gift_script.gift_bool"));
		// A boost that ends while the popup is open leaves the drop lock on.
		game_manager.item_att_2_count = 1;
		game.run ("click gift_script.att_item_use");
		// 22 s is longer than the boost seen above (over 20 s, under 21.5 s), so the boost has
		// ended while the popup is still up.
		game.wait (22);
		Assert.Equal (true, get ("gift_script.gift_bool"));
		game.run ("click gift_script.gift_pop_close");
		Assert.False (gift.gift_item_obj.activeSelf);
		Assert.Equal (false, get ("gift_script.gift_bool"));
		game.no_errors ();
	}

	// ---- search (job 15)

	[Fact]
	public void search_counts_time_away_then_recruits_a_friend ()
	{
		play (game.normal_play ());
		game.run ("click searching_script.search_open");
		Assert.Equal ("SEARCH", game_manager.game_state);
		// After start_friend_search the state returns to PLAY within 3 s.
		game.run ("click searching_script.start_friend_search");
		game.wait (3);
		Assert.Equal ("PLAY", game_manager.game_state);
		// 25 minutes away finishes the search, and within 1.5 s the result opens.
		away (25);
		game.wait (1.5f);
		Assert.Equal ("SEARCH_RESULT", game_manager.game_state);
		int recruited = 0;
		// FRIEND_2 to FRIEND_9 sum to 1, so exactly one of them was set; friend_search is then
		// back at 0.
		for (int n = 2; n <= 9; n++) recruited += PlayerPrefs.GetInt ("FRIEND_" + n);
		Assert.Equal (1, recruited);
		Assert.Equal (0, get ("searching_script.friend_search"));
		game.run ("click search_result_script.search_result_close");
		Assert.Equal ("PLAY", game_manager.game_state);
		game.no_errors ();
	}

	[Fact]
	public void search_counts_down_by_itself_and_keeps_its_place_across_pause_and_restart ()
	{
		// SEARCH_FULL_TIME 300 makes a 300 s search. searching_time counts up, so after 10 s it
		// reads 9 or 10, allowing for frame rounding.
		play (game.normal_play (("SEARCH_FULL_TIME", 300)));
		game.run ("click searching_script.start_friend_search");
		game.wait (10);
		Assert.InRange ((int)get ("searching_script.searching_time"), 9, 10);
		away (2);
		game.wait (0.5f);
		// Two minutes away is 120 come-back seconds, so the time saved at pause is about 10 + 120
		// = 130, hence 129 to 131.
		Assert.Equal (120, get ("searching_script.come_back_seconds"));
		game.run ("pause");
		Assert.Equal (1, PlayerPrefs.GetInt ("SAVE_FRIEND_SEARCH_CHK"));
		int saved = PlayerPrefs.GetInt ("SAVE_SEARCH_TIME");
		Assert.InRange (saved, 129, 131);
		// A restart resumes the search where it was.
		var prefs = game.normal_play (("SEARCH_FULL_TIME", 300), ("SAVE_FRIEND_SEARCH_CHK", 1), ("SAVE_SEARCH_TIME", 290), ("SAVE_LAST_TIME", DateTime.Now.ToString ()));
		// With 290 of 300 seconds saved and the last time set to now, 10 s are left, so 11 s of
		// play finish the search.
		play (prefs);
		Assert.Equal (1, get ("searching_script.friend_search"));
		game.wait (11);
		Assert.Equal ("SEARCH_RESULT", game_manager.game_state);
	}

	[Fact]
	public void search_rewards_follow_what_is_owned ()
	{
		// With three friends owned the roll takes in the player, items, kits and score; the
		// search bonus doubles kits (20 to 30) and score ((10 levels x 50 to 149 + 1000)).
		var owned = game.normal_play (("FRIEND_1", 1), ("FRIEND_2", 1), ("FRIEND_3", 1), ("REWARD_SEARCH_GET_2_GET", 1),
			("SAVE_FRIEND_SEARCH_CHK", 1), ("SAVE_LAST_TIME", hours_ago (0.5)));
		var kinds = new HashSet<string> ();
		// Each seed restarts with a search saved as running and the last time half an hour back,
		// so the result arrives within 2 s. Seeds are tried until all three reward kinds have
		// appeared or 40 seeds have run.
		for (int seed = 1; seed <= 40 && kinds.Count < 3; seed++) {
			game.start (scenes.play, owned, seed);
			game.wait (0.5f);
			// Score and kits are read after 0.5 s, before the result lands, so the later
			// difference is the reward alone.
			int score = game_manager.game_score, kits = game_manager.upgrade_kit;
			game.wait (1.5f);
			Assert.Equal ("SEARCH_RESULT", game_manager.game_state);
			if (game_manager.game_score > score + 100) {
				kinds.Add ("score");
				Assert.InRange (game_manager.game_score - score, 3000, 5000);
			} else if (game_manager.upgrade_kit > kits) {
				kinds.Add ("kits");
				Assert.InRange (game_manager.upgrade_kit - kits, 40, 60);
			} else kinds.Add ("item or friend");
			game.no_errors ();
		}
		Assert.Equal (3, kinds.Count);
	}

	// ---- comeback reward (job 16)

	[Fact]
	public void coming_back_hours_later_opens_the_reward_and_closing_adds_it ()
	{
		// The score starts at 50, so closing the popup adds the 800 reward and gives 850. The box
		// sits at local y 0 while shown and at 1000 when hidden.
		play (game.normal_play (("FRIEND_1", 1), ("GAME_SCORE", 50), ("SAVE_LAST_TIME", hours_ago (5))));
		comback_reward reward = game.script<comback_reward> ();
		Assert.Equal (0f, reward.comback_box_obj.transform.localPosition.y);
		// Eight levels of 1, boss 1, four hours or more: 8 x 100.
		Assert.Equal (800, comback_reward.comback_reward_cost);
		game.run ("click comback_reward.reward_pop_close");
		Assert.Equal (850, game_manager.game_score);
		Assert.Equal (1000f, reward.comback_box_obj.transform.localPosition.y);
		game.no_errors ();
	}

	[Fact]
	public void comeback_amount_grows_with_hours_away ()
	{
		(double hours, int per_level)[] tiers = { (1.2, 30), (3, 60), (4.5, 100), (7, 150), (9, 200), (11, 250), (30, 300) };
		foreach (var (hours, per_level) in tiers) {
			play (game.normal_play (("FRIEND_1", 1), ("BOSS_COUNT", 2), ("PLAYER_LEVEL", 3), ("SAVE_LAST_TIME", hours_ago (hours))));
			Assert.Equal ((3 + 7) * 2 * per_level, comback_reward.comback_reward_cost);
		}
	}

	[Fact]
	public void no_comeback_reward_under_an_hour_or_without_the_first_friend ()
	{
		// Three starts: 0.9 h away with friend 1, 5 h away without friend 1, and friend 1 with no
		// saved time. Each leaves the box hidden at 1000.
		play (game.normal_play (("FRIEND_1", 1), ("SAVE_LAST_TIME", hours_ago (0.9))));
		Assert.Equal (1000f, game.script<comback_reward> ().comback_box_obj.transform.localPosition.y);
		play (game.normal_play (("SAVE_LAST_TIME", hours_ago (5))));
		Assert.Equal (1000f, game.script<comback_reward> ().comback_box_obj.transform.localPosition.y);
		play (game.normal_play (("FRIEND_1", 1)));
		Assert.Equal (1000f, game.script<comback_reward> ().comback_box_obj.transform.localPosition.y);
	}

	// ---- tutorial (job 21)

	[Fact]
	public void a_new_player_is_led_through_the_first_search_and_the_game_unlocks ()
	{
		// Empty prefs are a new player with no TUTORIAL_BOOL, so the tutorial runs.
		play (new Dictionary<string, object> ());
		tutorial_script tutorial = game.script<tutorial_script> ();
		game.wait (0.5f);
		Assert.True (tutorial.tutorial_text_1_obj.activeSelf);
		Assert.False (tutorial.tutorial_text_1_btn.activeSelf);
		// Shots on the boss raise the score past 5.
		for (int i = 0; i < 8; i++) {
			game.run ("tap 800 350");
			game.wait (0.3f);
		}
		Assert.True (game_manager.game_score > 5);
		game.wait (0.5f);
		// The first tutorial button appears only once the score has passed 5.
		Assert.True (tutorial.tutorial_text_1_btn.activeSelf);
		game.run ("click tutorial_script.tutorial_2_start");
		Assert.True (tutorial.tutorial_text_2_obj.activeSelf);
		game.run ("click tutorial_script.tutorial_2_out");
		game.run ("click searching_script.start_friend_search");
		game.wait (1);
		away (25);
		game.wait (1.5f);
		Assert.Equal ("SEARCH_RESULT", game_manager.game_state);
		// The search the tutorial leads to recruits friend 1.
		Assert.Equal (1, PlayerPrefs.GetInt ("FRIEND_1"));
		game.run ("click search_result_script.search_result_close");
		Assert.True (tutorial.tutorial_text_3_obj.activeSelf);
		game.run ("click tutorial_script.tutorial_4_start");
		Assert.True (tutorial.tutorial_text_4_obj.activeSelf);
		game.run ("click tutorial_script.tutorial_4_out");
		// TUTORIAL_BOOL is still 0 right after the fourth step closes. It becomes 1 within 3.1 s,
		// when the fifth text shows.
		Assert.Equal (0, PlayerPrefs.GetInt ("TUTORIAL_BOOL"));
		game.wait (3.1f);
		Assert.True (tutorial.tutorial_text_5_obj.activeSelf);
		Assert.Equal (1, PlayerPrefs.GetInt ("TUTORIAL_BOOL"));
		game.wait (3.1f);
		// After another 3.1 s the tutorial object has been destroyed. It is compared with == so
		// that UnityEngine.Object's equality counts the destroyed object as null.
		Assert.True (tutorial == null);
		game.run ("click searching_script.search_open");
		Assert.Equal ("SEARCH", game_manager.game_state);
		game.no_errors ();
	}

	[Fact]
	public void the_tutorial_locks_the_panels_and_leaves_a_finished_player_alone ()
	{
		play (new Dictionary<string, object> ());
		// During the tutorial each panel click leaves the state at PLAY, and even after 60 s no
		// gift box can be shot.
		foreach (string open in new[] { "searching_script.search_open", "reward_script.reward_pop_open", "inven_script_v2.inven_open" }) {
			game.run ("click " + open);
			Assert.Equal ("PLAY", game_manager.game_state);
		}
		game.wait (60);
		Assert.False (game.script<gift_script> ().gift_BoxCollider2D.enabled);
		// A player with TUTORIAL_BOOL set and friend 1 owned gets no tutorial object.
		play (game.normal_play (("FRIEND_1", 1)));
		Assert.Null (game.script<tutorial_script> ());
	}

	// ---- bonus panel (job 22)

	[Fact]
	public void bonus_panel_shows_each_bonus_owned_or_locked ()
	{
		// Only bonuses 1 and 5 are owned through their _GET prefs, so slots 1 and 5 show and the
		// rest show their locked cover. The panel sits at local y 0 when open and -1000 when
		// closed.
		play (game.normal_play (("REWARD_ALL_DAMAGE_GET", 1), ("REWARD_SEARCH_GET_2_GET", 1)));
		reward_script panel = game.script<reward_script> ();
		game.run ("click reward_script.reward_pop_open");
		Assert.Equal ("REWARD", game_manager.game_state);
		Assert.Equal (0f, panel.reward_ui_obj.transform.localPosition.y);
		bool[] owned = { true, false, false, false, true };
		GameObject[] shown = { panel.reward_1_obj, panel.reward_2_obj, panel.reward_3_obj, panel.reward_4_obj, panel.reward_5_obj };
		GameObject[] hidden = { panel.reward_1_hide_obj, panel.reward_2_hide_obj, panel.reward_3_hide_obj, panel.reward_4_hide_obj, panel.reward_5_hide_obj };
		for (int i = 0; i < 5; i++) {
			Assert.Equal (owned[i], shown[i].activeSelf);
			Assert.Equal (!owned[i], hidden[i].activeSelf);
		}
		game.run ("click reward_script.reward_pop_close");
		Assert.Equal ("PLAY", game_manager.game_state);
		Assert.Equal (-1000f, panel.reward_ui_obj.transform.localPosition.y);
		game.no_errors ();
	}

	// ---- back key and quit (job 23)

	[Fact]
	public void back_closes_a_popup_opens_the_quit_box_in_play_and_quit_ends ()
	{
		play (game.normal_play ());
		game.run ("click inven_script_v2.inven_open");
		// Escape first closes the open inventory and slides it to -850.
		game.run ("key escape");
		Assert.Equal ("PLAY", game_manager.game_state);
		Assert.Equal (-850f, game.script<inven_script_v2> ().inven_box_obj.transform.localPosition.y);
		// Presses with no time between them count once, as the next test shows, so 0.3 s passes
		// before the press that opens the quit box at -45.
		game.wait (0.3f);
		game.run ("key escape");
		Assert.Equal ("END_POP", game_manager.game_state);
		Assert.Equal (-45f, game.script<end_pop> ().end_box_obj.transform.localPosition.y);
		game.run ("click end_pop.end_pop_click");
		Assert.True (engine_loop.quit_requested);
		game.no_errors ();
	}

	[Fact]
	public void back_toggles_the_quit_box_once_per_press ()
	{
		play (game.normal_play ());
		// Two presses with no wait between them open the box once rather than toggling it back; a
		// press after 0.3 s closes it.
		game.run ("key escape");
		game.run ("key escape");
		Assert.Equal ("END_POP", game_manager.game_state);
		game.wait (0.3f);
		game.run ("key escape");
		Assert.Equal ("PLAY", game_manager.game_state);
		game.wait (0.3f);
		game.run ("click end_pop.end_pop_open");
		game.run ("click end_pop.end_pop_close");
		Assert.Equal ("PLAY", game_manager.game_state);
		Assert.Equal (-850f, game.script<end_pop> ().end_box_obj.transform.localPosition.y);
		// Each other panel opened from PLAY leaves PLAY, and one escape returns to it; the 0.3 s
		// wait keeps each press separate from the last.
		foreach (string open in new[] { "upgrade_script.upgrade_ui_open", "searching_script.search_open", "option_script.option_open", "reward_script.reward_pop_open" }) {
			game.wait (0.3f);
			game.run ("click " + open);
			Assert.NotEqual ("PLAY", game_manager.game_state);
			game.run ("key escape");
			Assert.Equal ("PLAY", game_manager.game_state);
		}
	}
}

/*
 * Exercises the upgrade, air-strike and ending flow end to end. Each test loads a scene with
 * chosen PlayerPrefs through game.start, advances engine time with game.wait, presses buttons
 * through game.run command strings, then checks game_manager statics, saved PlayerPrefs and the
 * digit sprites the UI shows. Prices are read back as ints through program.get. Every test ends
 * with game.no_errors, so a script exception fails it even when the asserts pass. The statics
 * these tests touch are shared, so they run one at a time, as the assembly attribute sets.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The progress loop: upgrades (job 9), air strike (job 10), ending and prestige (job 11).</summary>
public class progress_tests
{
	/// <summary>The digit an image shows: its index in its sprite_script.</summary>
	static int shown (Image image, sprite_script digits) { return Array.IndexOf (digits.sprite_img, image.sprite); }

	/// <summary>
	/// Reads a price field of upgrade_script by name through program.get; a row with no price reads
	/// 999999999, as the max-level and unfound-friend cases show.
	/// </summary>
	static int cost (string field) { return (int)program.get ("upgrade_script." + field); }

	[Fact]
	public void upgrades_take_their_cost_raise_the_stat_save_it_and_redraw_the_row ()
	{
		// The score covers every price below, and FRIEND_2 = 1 unlocks the second friend's row and
		// info button while the third stays hidden.
		game.start (scenes.play, game.normal_play (("GAME_SCORE", 10000000), ("FRIEND_2", 1)));
		// One second of engine time lets the scene's scripts start and show their buttons before
		// they are checked.
		game.wait (1);
		upgrade_script up = game.script<upgrade_script> ();
		Assert.True (up.cri_up_btn.activeSelf);
		game.run ("click upgrade_script.upgrade_ui_open");
		Assert.Equal ("UPGRADE", game_manager.game_state);
		Assert.True (up.friend_2_info_btn.activeSelf);
		Assert.False (up.friend_3_info_btn.activeSelf);

		// The first critical step costs 1000 and raises CRI_DAMAGE to 1.6; the row then asks the
		// next price, 2400.
		game.run ("click upgrade_script.cri_up_click");
		Assert.Equal (10000000 - 1000, game_manager.game_score);
		Assert.Equal (1.6f, PlayerPrefs.GetFloat ("CRI_DAMAGE"), 4);
		Assert.Equal (2, shown (up.cri_lv_1_Image, up.cri_lv_1_sprite_script));
		Assert.Equal (2400, cost ("cri_up_cost"));

		game.run ("click upgrade_script.speed_up_click");
		Assert.Equal (0.05f, PlayerPrefs.GetFloat ("ALL_SPEED_LEVEL"), 4);
		game.run ("click upgrade_script.search_up_click");
		Assert.Equal (1140, PlayerPrefs.GetInt ("SEARCH_FULL_TIME"));
		// The three purchases so far total 1000 + 7000 + 1000 = 9000.
		Assert.Equal (10000000 - 1000 - 7000 - 1000, game_manager.game_score);

		game.run ("click upgrade_script.player_up_click");
		Assert.Equal (2, PlayerPrefs.GetInt ("PLAYER_LEVEL"));
		Assert.Equal (2, shown (up.player_lv_1_Image, up.player_lv_1_sprite_script));
		game.run ("click upgrade_script.friend_2_up_click");
		Assert.Equal (2, game_manager.friend_2_level);
		Assert.Equal (2, PlayerPrefs.GetInt ("FRIEND_2_LEVEL"));
		// The player step adds 400 and the friend_2 step adds 590 to the 9000 already spent.
		Assert.Equal (10000000 - 9000 - 400 - 590, game_manager.game_score);

		game.run ("click upgrade_script.friend_2_info_open");
		Assert.True (up.friend_2_info_obj.activeSelf);
		// Closing the upgrade panel also hides the open friend info box and returns game_state to
		// PLAY.
		game.run ("click upgrade_script.upgrade_ui_close");
		Assert.False (up.friend_2_info_obj.activeSelf);
		Assert.Equal ("PLAY", game_manager.game_state);
		game.no_errors ();
	}

	[Fact]
	public void air_strike_shows_cost_and_boss_kills_it_saves_the_count_and_the_next_boss_lands ()
	{
		// A fresh save (no BOSS_COUNT) plays at boss 1.
		game.start (scenes.play, game.normal_play (("GAME_SCORE", 10000)));
		game.wait (1);
		Assert.Equal (1, game_manager.boss_count);
		upgrade_script up = game.script<upgrade_script> ();
		boss_list_script list = game.script<boss_list_script> ();
		boss_script boss = game.script<boss_script> ();
		game.run ("click upgrade_script.air_strike_ui_open");
		Assert.Equal ("UPGRADE", game_manager.game_state);
		Assert.True (up.air_strike_up_obj.activeSelf);
		Assert.Equal (1, shown (list.boss_list_Image, list.boss_list_sprite_script));
		// 1*1*2*60 + 500 = 620, plus 0.5 % per cap level (50): 775.
		Assert.Equal (7, shown (up.air_strike_cost_100_Image, up.air_strike_cost_100_sprite_script));
		// The tens and ones images finish the 775 price that the hundreds image started.
		Assert.Equal (7, shown (up.air_strike_cost_10_Image, up.air_strike_cost_10_sprite_script));
		Assert.Equal (5, shown (up.air_strike_cost_1_Image, up.air_strike_cost_1_sprite_script));

		// The purchase takes the 775, saves BOSS_COUNT 2 at once and starts the boss's death,
		// which hides the cost panel.
		game.run ("click upgrade_script.air_strike_up_click");
		Assert.Equal (10000 - 775, game_manager.game_score);
		Assert.Equal (2, PlayerPrefs.GetInt ("BOSS_COUNT"));
		Assert.True (boss_script.boss_dead_ing);
		Assert.False (up.air_strike_up_obj.activeSelf);
		// 4.5 seconds covers the death sequence; once boss_dead_ing clears, play resumes with the
		// head sprite at index 2.
		game.wait (4.5f);
		Assert.False (boss_script.boss_dead_ing);
		Assert.Equal ("PLAY", game_manager.game_state);
		Assert.Same (boss.boss_set_1_head_sprite_script.sprite_img[2], boss.boss_set_1_head_SpriteRenderer.sprite);
		// Boss 2 at cap 50: 2*2*3*120 + 500 = 1940, plus 25 %: 2425.
		Assert.Equal (2425, cost ("air_strike_cost"));
		game.no_errors ();
	}

	[Fact]
	public void boss_50_ends_the_run_then_a_bonus_a_higher_cap_a_reset_and_a_chosen_unit ()
	{
		// BOSS_COUNT 50 makes the next kill the last; REWARD_ALL_DAMAGE_GET is already owned, so
		// the draw picks from the other four bonuses.
		game.start (scenes.play, game.normal_play (("GAME_SCORE", 500000000), ("BOSS_COUNT", 50), ("FRIEND_2", 1),
			("PLAYER_LEVEL", 30), ("REWARD_ALL_DAMAGE_GET", 1)));
		game.wait (1);
		game.run ("click upgrade_script.air_strike_ui_open");
		game.run ("click upgrade_script.air_strike_up_click");
		game.wait (4.5f);
		// The fiftieth kill loads the end scene instead of landing another boss.
		Assert.Equal (scenes.end, engine_loop.scene_name);
		game.wait (6.5f);
		// Counts the four bonuses the draw can grant; exactly one should go from 0 to 1.
		int granted () => PlayerPrefs.GetInt ("REWARD_DNA_PLUS_GET") + PlayerPrefs.GetInt ("REWARD_UP_COST_DOWN_GET")
			+ PlayerPrefs.GetInt ("REWARD_SEARCH_GET_2_GET") + PlayerPrefs.GetInt ("REWARD_BOX_GET_2_GET");
		game.run ("click end_script.ran_reward_click");
		// The reward also lifts the level cap from 50 to 60.
		Assert.Equal (60, game_manager.game_max_level);
		Assert.Equal (1, granted ());
		// The reward button is disabled after the first press: a second one raises nothing.
		game.run ("click end_script.ran_reward_click");
		Assert.Equal (60, game_manager.game_max_level);
		Assert.Equal (1, granted ());
		// The ending resets the run: boss 1, no score and player level 1.
		Assert.Equal (1, PlayerPrefs.GetInt ("BOSS_COUNT"));
		Assert.Equal (0, PlayerPrefs.GetInt ("GAME_SCORE"));
		Assert.Equal (1, PlayerPrefs.GetInt ("PLAYER_LEVEL"));
		game.wait (2);
		game.run ("click end_script.player_select_click");
		game.wait (1);
		Assert.True (game.script<end_script> ().player_select_obj.activeSelf);
		// select_2 chooses slot 2; end_click saves the cap and that choice, then the title scene
		// loads within half a second.
		game.run ("click end_script.select_2");
		game.run ("click end_script.end_click");
		game.wait (0.5f);
		Assert.Equal (scenes.title, engine_loop.scene_name);
		Assert.Equal (60, PlayerPrefs.GetInt ("GAME_MAX_LEVEL"));
		Assert.Equal (2, PlayerPrefs.GetInt ("PLAYER_SELECT"));
		game.no_errors ();
	}

	[Fact]
	public void costs_follow_level_boss_cap_and_the_cost_bonus ()
	{
		// Player level 5, friend 3 level 10, boss 2 and cap 60 feed the three formulas below; the
		// cost bonus cuts the two level upgrades by 20 %, while the air-strike figure has no cut.
		game.start (scenes.play, game.normal_play (("PLAYER_LEVEL", 5), ("FRIEND_3", 1), ("FRIEND_3_LEVEL", 10),
			("BOSS_COUNT", 2), ("GAME_MAX_LEVEL", 60), ("REWARD_UP_COST_DOWN_GET", 1)));
		game.wait (0.5f);
		// 3*5^4 + 150*5^2 + 247 = 5872, less 20 %: 4698.
		Assert.Equal (4698, cost ("player_up_cost"));
		// 9*10^4 + 150*10^2 + 541 = 105541, less 20 %: 84433.
		Assert.Equal (84433, cost ("friend_3_up_cost"));
		// 2*2*3*120 + 500 = 1940, plus 0.5 % per cap level (60): 2522.
		Assert.Equal (2522, cost ("air_strike_cost"));
		upgrade_script up = game.script<upgrade_script> ();
		// The air-strike row's level digit reads 2 with BOSS_COUNT 2.
		Assert.Equal (2, shown (up.air_strike_lv_1_Image, up.air_strike_lv_1_sprite_script));
		// A friend not yet found has no price.
		Assert.Equal (999999999, cost ("friend_4_up_cost"));
		game.no_errors ();
	}

	[Fact]
	public void buttons_show_only_when_affordable_and_below_the_cap ()
	{
		// 399 is one short of the level-1 player price of 400.
		game.start (scenes.play, game.normal_play (("GAME_SCORE", 399), ("PLAYER_LEVEL", 1)));
		game.wait (0.5f);
		upgrade_script up = game.script<upgrade_script> ();
		Assert.False (up.player_up_btn.activeSelf);
		// A hidden button can't be pressed.
		game.run ("click upgrade_script.upgrade_ui_open");
		game.run ("click upgrade_script.player_up_click");
		Assert.Equal (399, game_manager.game_score);
		Assert.Equal (1, game_manager.player_level);
		// At exactly 400 the button appears on the next update, while critical's 1000 price keeps
		// its button hidden.
		game_manager.game_score = 400;
		game.wait (0.1f);
		Assert.True (up.player_up_btn.activeSelf);
		Assert.False (up.cri_up_btn.activeSelf);

		// The max level: after the last purchase the row has no price and the button stays hidden.
		game_manager.game_score = 999999000;
		// Level 49 is one below the cap of 50 that a normal save starts with, so this purchase is
		// the last.
		game_manager.player_level = 49;
		game.run ("click upgrade_script.player_up_click");
		Assert.Equal (50, game_manager.player_level);
		Assert.Equal (999999999, cost ("player_up_cost"));
		game.wait (0.1f);
		Assert.False (up.player_up_btn.activeSelf);

		// Search time 300 and speed 0.75 are stat caps.
		Assert.True (up.search_up_btn.activeSelf);
		// Setting the statics directly skips the purchases; the next update hides both buttons at
		// their caps.
		game_manager.search_full_time = 300;
		game_manager.all_speed_level = 0.75f;
		game.wait (0.1f);
		Assert.False (up.search_up_btn.activeSelf);
		Assert.False (up.speed_up_btn.activeSelf);
		game.no_errors ();
	}

	[Fact]
	public void critical_damage_takes_fifteen_priced_steps_to_its_cap_of_three ()
	{
		game.start (scenes.play, game.normal_play (("GAME_SCORE", 999999000)));
		game.wait (0.5f);
		upgrade_script up = game.script<upgrade_script> ();
		game.run ("click upgrade_script.upgrade_ui_open");
		// Each of the 15 steps must still find the button shown, so the cap is reached only on the
		// last one.
		for (int step = 0; step < 15; step++) {
			Assert.True (up.cri_up_btn.activeSelf);
			game.run ("click upgrade_script.cri_up_click");
		}
		// From 1.6 after one step to 3 after fifteen, each step adds 0.1.
		Assert.Equal (3f, game_manager.cri_damage);
		// 1000 + 2400 + 5000 + ... + 30,000,000, each price once.
		Assert.Equal (999999000 - 74970400, game_manager.game_score);
		Assert.Equal (999999999, cost ("cri_up_cost"));
		Assert.Equal (6, shown (up.cri_lv_1_Image, up.cri_lv_1_sprite_script));
		game.wait (0.1f);
		Assert.False (up.cri_up_btn.activeSelf);
		game.no_errors ();
	}

	[Fact]
	public void panels_open_only_in_play_after_the_tutorial ()
	{
		// Without TUTORIAL_BOOL, neither panel opens and both scroll objects stay at their closed
		// y of -850.
		game.start (scenes.play, new Dictionary<string, object> { ["GAME_SCORE"] = 100000 });
		game.wait (0.5f);
		game.run ("click upgrade_script.upgrade_ui_open");
		game.run ("click upgrade_script.air_strike_ui_open");
		upgrade_script up = game.script<upgrade_script> ();
		Assert.NotEqual ("UPGRADE", game_manager.game_state);
		Assert.Equal (-850f, up.upgrade_scroll_obj.transform.localPosition.y);
		Assert.Equal (-850f, up.air_strike_scroll_obj.transform.localPosition.y);

		game.start (scenes.play, game.normal_play (("GAME_SCORE", 100000)));
		game.wait (0.5f);
		// While a boss is dying, opening the upgrade panel and buying an air strike are both
		// refused.
		boss_script.boss_dead_ing = true;
		game.run ("click upgrade_script.upgrade_ui_open");
		Assert.Equal ("PLAY", game_manager.game_state);
		game.run ("click upgrade_script.air_strike_up_click");
		Assert.Equal (1, game_manager.boss_count);
		Assert.Equal (100000, game_manager.game_score);
		game.no_errors ();
	}

	[Fact]
	public void ending_with_every_bonus_owned_keeps_progress_and_a_locked_unit_cannot_be_chosen ()
	{
		// The end scene loads directly with all five bonuses owned, boss 51 and player level 90.
		game.start (scenes.end, new Dictionary<string, object> {
			["REWARD_ALL_DAMAGE_GET"] = 1, ["REWARD_DNA_PLUS_GET"] = 1, ["REWARD_UP_COST_DOWN_GET"] = 1,
			["REWARD_SEARCH_GET_2_GET"] = 1, ["REWARD_BOX_GET_2_GET"] = 1, ["BOSS_COUNT"] = 51, ["PLAYER_LEVEL"] = 90,
		});
		// Set after the scene loads: cap 90, a previous choice of 5 and friend 3 not found.
		game_manager.game_max_level = 90;
		game_manager.player_select = 5;
		game_manager.friend_3 = 0;
		game.wait (0.1f);
		game.run ("click end_script.ran_reward_click");
		// With nothing left to grant, 90 plus 10 would be 100, but the cap stops at 99, and level
		// and boss count are kept.
		Assert.Equal (99, game_manager.game_max_level);
		Assert.Equal (90, PlayerPrefs.GetInt ("PLAYER_LEVEL"));
		Assert.Equal (51, PlayerPrefs.GetInt ("BOSS_COUNT"));
		game.wait (1);
		end_script end = game.script<end_script> ();
		Assert.True (end.player_select_obj.activeSelf);
		// Slot 3 needs friend 3, which is locked, so the choice stays at 0.
		game.run ("click end_script.select_3");
		Assert.Equal (0, game_manager.player_select);
		game.run ("click end_script.end_click");
		game.wait (0.5f);
		Assert.Equal (99, PlayerPrefs.GetInt ("GAME_MAX_LEVEL"));
		// The panel opened with the circle on slot 0, so slot 0 is saved, not the last run's 5.
		Assert.Equal (0, PlayerPrefs.GetInt ("PLAYER_SELECT"));
		game.no_errors ();
	}
}

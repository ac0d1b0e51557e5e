/*
 * Checks sign-in, achievements, leaderboard posts and cloud save and load by driving the game
 * through the PlayGamesPlatform's recording fields. play_from_title resets the login flag and the
 * save folder, seeds prefs and starts the title scene. It then points the platform at the temp
 * folder, sets whether sign-in fails, waits, taps into play and asserts the play scene. Each test
 * then clicks UI handlers through game.run and inspects reported_progress, reported_scores,
 * PlayerPrefs, the save files and game.log.
 */
using System.Collections.Generic;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class social_tests
{
	/// <summary>
	/// Deleted at the start of every play_from_title, so each session begins with no save slot
	/// files.
	/// </summary>
	static readonly string saves = Path.Combine (Path.GetTempPath (), "zombie_is_coming_social_tests");

	/// <summary>Title, a tap (which signs in unless told to fail), loading, then play with the boss landed.</summary>
	static void play_from_title (Dictionary<string, object> prefs, bool sign_in_fails = false)
	{
		// Cleared first so the later asserts on google_login_chk see only what this tap's sign-in
		// did.
		title_script.google_login_chk = 0;
		if (Directory.Exists (saves)) Directory.Delete (saves, true);
		prefs["TUTORIAL_BOOL"] = 1;
		// Callers may override the default, as the end scene test does with 50.
		if (!prefs.ContainsKey ("BOSS_COUNT")) prefs["BOSS_COUNT"] = 1;
		game.start (scenes.title, prefs);
		// Both platform settings go in after game.start but before the tap, which is what triggers
		// sign-in.
		PlayGamesPlatform.saves_folder = saves;
		PlayGamesPlatform.sign_in_fails = sign_in_fails;
		// The title ignores taps until about four seconds in (see title_tests), so a shorter wait
		// would leave the tap unheard.
		game.wait (4);
		game.run ("tap 640 360");
		game.wait (2.5f);
		Assert.Equal (scenes.play, engine_loop.scene_name);
	}

	/// <summary>
	/// Flattens each report to "id progress", e.g. "ACHIEVEMENT_ID_KILL_100 100", so whole lists
	/// compare in one assert.
	/// </summary>
	static List<string> achievements () { return PlayGamesPlatform.reported_progress.ConvertAll (r => r.id + " " + r.progress); }

	[Fact]
	public void achievements_are_reported_once_when_signed_in_and_not_when_signed_out ()
	{
		// Friend 9's item doubles its whole power: (292 + 29.2 + 0.3) * 2 = 643, plus the player's 1.
		var prefs = new Dictionary<string, object> {
			["ZOMBIE_KILL_COUNT"] = 600, ["KILL_COUNT_SAVE_500"] = 1,
			["FRIEND_9"] = 1, ["FRIEND_9_LEVEL"] = 27, ["ITEM_FRIEND_9_DAMAGE"] = 2f, ["GAME_SCORE"] = 2000000,
		};
		// A failed sign-in reports nothing and sets no KILL_COUNT_SAVE_100 mark, so the mark
		// follows a report, not the kill count alone.
		play_from_title (prefs, sign_in_fails: true);
		Assert.Equal (0, title_script.google_login_chk);
		Assert.Empty (PlayGamesPlatform.reported_progress);
		Assert.Equal (0, PlayerPrefs.GetInt ("KILL_COUNT_SAVE_100"));

		play_from_title (prefs);
		Assert.Equal (1, title_script.google_login_chk);
		// 600 kills passes 100 and 500, but the 500 mark is already set, so only KILL_100 goes;
		// power 644 passes 500 but not 1000.
		Assert.Equal (new[] { "ACHIEVEMENT_ID_POWER_500 100", "ACHIEVEMENT_ID_KILL_100 100" }, achievements ());
		Assert.Equal (1, PlayerPrefs.GetInt ("striking_power_total_SAVE_500"));
		Assert.Equal (1, PlayerPrefs.GetInt ("KILL_COUNT_SAVE_100"));
		Assert.Equal (0, PlayerPrefs.GetInt ("striking_power_total_SAVE_1000"));
		// An upgrade checks again (power 692 now), and so does the next session: nothing goes out twice.
		game.run ("click upgrade_script.upgrade_ui_open");
		game.run ("click upgrade_script.friend_9_up_click");
		game.wait (0.1f);
		Assert.Equal (28, game_manager.friend_9_level);
		// Still 2 after the upgrade: the marks set above stop a second report.
		Assert.Equal (2, PlayGamesPlatform.reported_progress.Count);
		// The marks saved by the signed-in session are carried into the next start's prefs, so the
		// new session begins with them.
		prefs["striking_power_total_SAVE_500"] = 1;
		prefs["KILL_COUNT_SAVE_100"] = 1;
		play_from_title (prefs);
		// reported_progress starts empty for each session, so an empty list means the marks
		// blocked every repeat.
		Assert.Empty (PlayGamesPlatform.reported_progress);
	}

	[Fact]
	public void options_sign_out_and_in_and_ranking_posts_kills_and_power ()
	{
		// The same friend 9 setup as above gives a striking power of 644.
		play_from_title (new Dictionary<string, object> { ["FRIEND_9"] = 1, ["FRIEND_9_LEVEL"] = 27, ["ITEM_FRIEND_9_DAMAGE"] = 2f });
		game.run ("click option_script.option_open");
		game.run ("click option_script.login_on_off");
		Assert.Equal (0, title_script.google_login_chk);
		Assert.False (Social.localUser.authenticated);
		// Later posts are sliced from this index, ignoring any made at session start.
		int posted = PlayGamesPlatform.reported_scores.Count;
		// Pressed while signed out; the equal count checked below shows it posted nothing.
		game.run ("click option_script.ranking_view");
		// A failing sign-in from the options keeps the flag at 0; the next, succeeding one sets it
		// to 1.
		PlayGamesPlatform.sign_in_fails = true;
		game.run ("click option_script.login_on_off");
		game.wait (0.1f);
		Assert.Equal (0, title_script.google_login_chk);
		PlayGamesPlatform.sign_in_fails = false;
		game.run ("click option_script.login_on_off");
		game.wait (0.1f);
		Assert.Equal (1, title_script.google_login_chk);
		Assert.Equal (posted, PlayGamesPlatform.reported_scores.Count);

		game.run ("click option_script.ranking_view");
		game.wait (0.1f);
		// Signed in, the ranking button posts kills first, then power.
		Assert.Equal (new[] { ("LEADERBOARD_ZOMBIE_KILL_ID", (long)game_manager.zombie_kill_count), ("LEADERBOARD_STRIKING_POWER_ID", 644L) }, PlayGamesPlatform.reported_scores.GetRange (posted, 2));
		Assert.Contains ("  LEADERBOARD_STRIKING_POWER_ID 644", game.log);
	}

	[Fact]
	public void end_scene_posts_the_power_of_the_session_to_the_same_boards ()
	{
		// BOSS_COUNT 50 with the same friend gives 3555 power, posted as the second score when the
		// session starts.
		play_from_title (new Dictionary<string, object> { ["BOSS_COUNT"] = 50, ["FRIEND_9"] = 1, ["FRIEND_9_LEVEL"] = 27, ["ITEM_FRIEND_9_DAMAGE"] = 2f });
		Assert.Equal (("LEADERBOARD_STRIKING_POWER_ID", 3555L), PlayGamesPlatform.reported_scores[1]);
		game.run ("click boss_script.boss_dead_click");
		game.wait (6);
		Assert.Equal (scenes.end, engine_loop.scene_name);
		// Skips the two posts made at session start, leaving only those from the end scene.
		var at_end = PlayGamesPlatform.reported_scores.GetRange (2, PlayGamesPlatform.reported_scores.Count - 2);
		Assert.Equal (new[] { ("LEADERBOARD_ZOMBIE_KILL_ID", (long)game_manager.zombie_kill_count), ("LEADERBOARD_STRIKING_POWER_ID", 3555L) }, at_end);
	}

	[Fact]
	public void cloud_save_then_load_restores_progress_and_prefs_through_the_title ()
	{
		play_from_title (new Dictionary<string, object> { ["GAME_SCORE"] = 5000, ["REWARD_ALL_DAMAGE_GET"] = 1, ["REWARD_UP_COST_DOWN_GET"] = 1 });
		// An existing slot whose played time is 02:05:00 and whose data is empty.
		Directory.CreateDirectory (saves);
		File.WriteAllLines (Path.Combine (saves, "Zombieiscoming.meta"), new[] { "played_time=02:05:00", "description=" });
		File.WriteAllBytes (Path.Combine (saves, "Zombieiscoming.bin"), new byte[0]);
		game.run ("click cloudsave_script.cloud_save");
		game.run ("click cloudsave_script.cloud_save_chk");
		game.wait (0.5f);
		Assert.Contains ("play games: Select saved game", game.log);
		// After the save the slot's played time reads 02:07:00.
		Assert.StartsWith ("played_time=02:07:00", File.ReadAllText (Path.Combine (saves, "Zombieiscoming.meta")));

		game.run ("click option_script.zombie_view_click");
		// The flags are cleared in memory and prefs so only the load can bring them back.
		game_manager.reward_all_damage_get = 0;
		PlayerPrefs.SetInt ("REWARD_UP_COST_DOWN_GET", 0);
		game.run ("click cloudsave_script.cloud_load");
		game.wait (0.5f);
		// A successful load returns to the title scene with prefs and game_manager restored.
		Assert.Equal (scenes.title, engine_loop.scene_name);
		Assert.Equal (5000, game_manager.game_score);
		Assert.Equal (5000, PlayerPrefs.GetInt ("GAME_SCORE"));
		Assert.Equal (1, PlayerPrefs.GetInt ("REWARD_ALL_DAMAGE_GET"));
		Assert.Equal (1, PlayerPrefs.GetInt ("REWARD_UP_COST_DOWN_GET"));

		game.wait (4);
		game.run ("tap 640 360");
		game.wait (2);
		// Restored flags take effect on the next session: 1.1 damage and 0.8 cost, against 1f with
		// no flag in start_tests.
		Assert.Equal (1.1f, game_manager.reward_all_damage);
		Assert.Equal (0.8f, game_manager.reward_up_cost_down);
		game.no_errors ();
	}

	[Fact]
	public void cloud_load_of_a_missing_or_broken_save_changes_nothing ()
	{
		play_from_title (new Dictionary<string, object> { ["GAME_SCORE"] = 5000 });
		// Memory (7000) and prefs (5000) differ, so any load would show up in one or the other.
		game_manager.game_score = 7000;
		// First load finds no slot file, since play_from_title deleted the folder.
		game.run ("click cloudsave_script.cloud_load");
		game.wait (0.5f);
		File.WriteAllBytes (Path.Combine (saves, "Zombieiscoming.bin"), new byte[] { 0, 1, 2, 3 });
		game.run ("click cloudsave_script.cloud_load");
		game.wait (0.5f);
		// One read error for the missing file and one for the four junk bytes.
		Assert.Equal (2, game.log.FindAll (l => l.StartsWith ("error: Failed to read binary data")).Count);
		Assert.Equal (scenes.play, engine_loop.scene_name);
		Assert.Equal (7000, game_manager.game_score);
		Assert.Equal (5000, PlayerPrefs.GetInt ("GAME_SCORE"));

		// Signed out, neither a save nor a load reaches the slot.
		game.run ("click option_script.option_open");
		// Signs out before the save and load below.
		game.run ("click option_script.login_on_off");
		game.run ("click cloudsave_script.cloud_save");
		game.run ("click cloudsave_script.cloud_load");
		game.wait (0.5f);
		// Still the four junk bytes, so the save wrote nothing.
		Assert.Equal (4, new FileInfo (Path.Combine (saves, "Zombieiscoming.bin")).Length);
		Assert.Equal (7000, game_manager.game_score);
		game.no_errors ();
	}
}

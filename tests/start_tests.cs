/*
 * Checks the loading tip and scene change, the values a play session reads from prefs, that a
 * reloaded play scene keeps its counters, the score digits and their clamp, and button press
 * scaling.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class start_tests
{
	[Fact]
	public void loading_shows_an_english_tip_then_loads_play ()
	{
		// With language 1 the tip comes from sprites 10 to 19.
		title_script.sysLanguage = 1;
		game.start (scenes.loading);
		game.wait (0.1f);
		loading_play_scene loading = game.script<loading_play_scene> ();
		// The tip shown is found by its index in the sprite list.
		int tip = System.Array.IndexOf (loading.tip_sprite_script.sprite_img, loading.tip_SpriteRenderer.sprite);
		Assert.InRange (tip, 10, 19);
		game.wait (0.6f);
		Assert.Equal (scenes.play, engine_loop.scene_name);
	}

	[Fact]
	public void session_start_reads_progress_with_defaults_and_bonuses ()
	{
		game.start (scenes.play, new Dictionary<string, object> {
			["GAME_SCORE"] = 1234, ["FRIEND_2"] = 1, ["REWARD_ALL_DAMAGE_GET"] = 1, ["TUTORIAL_BOOL"] = 1,
		});
		game.wait (1);
		Assert.Equal ("PLAY", game_manager.game_state);
		Assert.Equal (1234, game_manager.game_score);
		// Only FRIEND_2 is set, so one friend counts.
		Assert.Equal (1, game_manager.friend_get_count);
		Assert.Equal (1, game_manager.player_level);
		Assert.Equal (50, game_manager.game_max_level);
		Assert.Equal (1200, game_manager.search_full_time);
		// The damage reward flag gives 1.1; the absent cost flag leaves 1f.
		Assert.Equal (1.1f, game_manager.reward_all_damage);
		Assert.Equal (1f, game_manager.reward_up_cost_down);
		game.no_errors ();
	}

	[Fact]
	public void play_scene_loaded_again_keeps_the_kill_count_and_score ()
	{
		game.start (scenes.play, game.normal_play (("ZOMBIE_KILL_COUNT", 321), ("GAME_SCORE", 500)));
		game.wait (1);
		Assert.Equal (321, game_manager.zombie_kill_count);
		// delete_save, a cloud load and an ending all come back to the play scene in one run.
		engine_loop.load_scene_now (scenes.play);
		game.wait (1);
		Assert.Equal (321, game_manager.zombie_kill_count);
		Assert.Equal (500, game_manager.game_score);
		game.no_errors ();
	}

	[Fact]
	public void score_digits_follow_game_score_and_clamp ()
	{
		game.start (scenes.play, new Dictionary<string, object> { ["TUTORIAL_BOOL"] = 1 });
		game.wait (1);
		game_score display = game.script<game_score> ();
		game_manager.game_score = 4567;
		game.wait (0.2f);
		// For 4567 the ones place shows 7 and the thousands place 4; the ten-thousands place is
		// hidden with alpha 0.
		Assert.Same (display.score_1_sprite_script.sprite_img[7], display.score_1_Image.sprite);
		Assert.Same (display.score_1000_sprite_script.sprite_img[4], display.score_1000_Image.sprite);
		Assert.Equal (0f, display.score_10000_Image.color.a);
		// Negative scores clamp to 0 and huge ones to 999999000.
		game_manager.game_score = -5;
		game.wait (0.2f);
		Assert.Equal (0, game_manager.game_score);
		game_manager.game_score = 2000000000;
		game.wait (0.2f);
		Assert.Equal (999999000, game_manager.game_score);
	}

	[Fact]
	public void pressed_button_shrinks_and_comes_back ()
	{
		game.start (scenes.title);
		game.wait (0.1f);
		btn_script button = game.script<btn_script> ();
		game.run ("click btn_script.mouse_down");
		// A press shrinks the button to 0.9; release restores 1.
		Assert.Equal (0.9f, button.transform.localScale.x, 4);
		game.run ("click btn_script.mouse_up");
		Assert.Equal (1f, button.transform.localScale.x, 4);
		// The option panel's music toggle is a check box, pressed by its object's name.
		game.start (scenes.play, game.normal_play ());
		game.wait (0.1f);
		game.run ("click option_music_onoff.mouse_down");
		// The check box shrinks less, to 0.95.
		Assert.Equal (0.95f, ((Vector3)program.get ("option_music_onoff.transform.localScale")).x, 4);
	}
}

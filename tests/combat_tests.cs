// Jobs 5 to 8: tap to shoot, zombies, allies, boss; then the rules they rest on.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class combat_tests
{
	static object field (object target, string name) { return target.GetType ().GetField (name).GetValue (target); }

	/// <summary>The number drawn in a damage script's first slot: the lit digit places.</summary>
	static int number_shown (MonoBehaviour numbers)
	{
		int value = 0;
		for (int place = 1; place <= 100000; place *= 10) {
			var digit = (SpriteRenderer)field (numbers, "hit_damage_num_1_obj_hit_num_" + place + "_SpriteRenderer");
			var sprites = (sprite_script)field (numbers, "hit_damage_num_1_obj_hit_num_" + place + "_sprite_script");
			if (digit.color.a == 1) value += place * System.Array.IndexOf (sprites.sprite_img, digit.sprite);
		}
		return value;
	}

	[Fact]
	public void tap_on_the_boss_adds_the_damage_shown ()
	{
		// Level 10: round(10 * 10 * 0.4 + 0.2) = 40, boss 1: round(40 + 4 + 0.3) = 44 (66 if critical).
		game.start (scenes.play, game.normal_play (("PLAYER_LEVEL", 10)));
		game.wait (1);
		int score = game_manager.game_score;
		game.run ("tap 800 360");
		game.wait (0.04f);
		int shown = number_shown (game.script<hit_damage_script> ());
		Assert.Contains (shown, new[] { 44, 66 });
		Assert.Equal (score + shown, game_manager.game_score);
		game.no_errors ();
	}

	[Fact]
	public void tapped_zombie_dies_scores_its_hp_and_a_kill_and_respawns ()
	{
		// Level 20 hits for 176, more than any zombie's hp at boss 1.
		game.start (scenes.play, game.normal_play (("PLAYER_LEVEL", 20)));
		game.wait (0.3f);
		var zombies = new List<GameObject> ();
		for (int x = 1; x <= 5; x++)
			for (int y = 1; y <= 2; y++) zombies.Add (GameObject.Find ("zombie_" + x + "_" + y));
		// The first zombie on screen clear of the boss, before the player's own first shot.
		GameObject zombie = null;
		for (int frame = 0; frame < 80 && zombie == null; frame++) {
			zombie = zombies.Find (z => z.transform.position.x < -60 || (z.transform.position.x > 380 && z.transform.position.x < 640));
			if (zombie == null) game.wait (0.02f);
		}
		Assert.NotNull (zombie);
		var hp = new Dictionary<GameObject, int> ();
		var x_before = new Dictionary<GameObject, float> ();
		foreach (GameObject z in zombies) {
			hp[z] = (int)typeof (zombie_script).GetField (z.name + "_hp").GetValue (null);
			x_before[z] = z.transform.position.x;
		}
		int score = game_manager.game_score, kills = game_manager.zombie_kill_count;
		Vector3 at = zombie.transform.position;
		game.run ("tap " + (int)(at.x + 615) + " " + (int)(at.y + 335));
		game.wait (0.5f);
		// The bullet may catch a zombie standing close by as well: each one hit dies.
		List<GameObject> dead = zombies.FindAll (z => z.transform.position.x > x_before[z] + 500);
		Assert.Contains (zombie, dead);
		Assert.Equal (kills + dead.Count, game_manager.zombie_kill_count);
		Assert.Equal (score + dead.ConvertAll (z => hp[z]).Sum (), game_manager.game_score);
		Assert.True (zombie.transform.position.x > 640, "respawned off screen to the right");
		Assert.Equal (0, (int)typeof (zombie_script).GetField (zombie.name + "_hit_damage").GetValue (null));
		Assert.True (zombie.GetComponent<BoxCollider2D> ().enabled);
		game.no_errors ();
	}

	[Fact]
	public void owned_ally_fires_on_its_own_and_adds_score_unowned_does_not ()
	{
		// Friend 1 fires its three lanes 3.1 s in, 242 a hit at level 20 (boss or zombie).
		game.start (scenes.play, game.normal_play (("FRIEND_1", 1), ("FRIEND_1_LEVEL", 20)));
		game.wait (3.5f);
		friend_script allies = game.script<friend_script> ();
		Assert.True (allies.friend_1_obj.activeSelf);
		Assert.False (allies.friend_2_obj.activeSelf);
		int with_ally = game_manager.game_score;
		game.no_errors ();

		game.start (scenes.play, game.normal_play (("FRIEND_1_LEVEL", 20)));
		game.wait (3.5f);
		Assert.False (game.script<friend_script> ().friend_1_obj.activeSelf);
		Assert.True (with_ally > game_manager.game_score + 100, with_ally + " with the ally, " + game_manager.game_score + " without");
		game.no_errors ();
	}

	[Fact]
	public void shots_into_empty_lanes_hit_nothing ()
	{
		// Once the boss has landed, the player and the ray-firing allies 1, 2, 5 and 6 shoot while
		// no zombie or boss can be hit in any lane.
		game.start (scenes.play, game.normal_play (("FRIEND_1", 1), ("FRIEND_2", 1), ("FRIEND_5", 1), ("FRIEND_6", 1)));
		game.wait (1);
		foreach (GameObject go in GameObject.all)
			if (go.name.StartsWith ("zombie_") || go.name.StartsWith ("boss_set_"))
				foreach (BoxCollider2D box in go.GetComponents<BoxCollider2D> ()) box.enabled = false;
		int score = game_manager.game_score;
		game.wait (7);
		Assert.Equal (score, game_manager.game_score);
		game.no_errors ();
	}

	[Fact]
	public void boss_lands_and_flashes_when_hit ()
	{
		game.start (scenes.play, game.normal_play ());
		game.wait (0.04f);
		boss_script boss = game.script<boss_script> ();
		Assert.True (boss.transform.position.y > 300, "falls from 600, at " + boss.transform.position.y);
		game.wait (1);
		Assert.Equal (1, boss_script.boss_set_now);
		Assert.True (boss.boss_set_1.activeSelf);
		Assert.False (boss.boss_set_2.activeSelf || boss.boss_set_3.activeSelf || boss.boss_set_4.activeSelf || boss.boss_set_5.activeSelf);
		Assert.InRange (boss.transform.position.y, -10f, 0f);
		Assert.True (boss.boss_set_1_BoxCollider2D.enabled);

		game.run ("tap 800 360");
		game.wait (0.06f);
		Assert.True (boss.boss_set_1_head_hit.activeSelf);
		Assert.False (boss.boss_set_1_head.activeSelf);
		Assert.True (boss.boss_set_1_body_SpriteRenderer.color.g < 0.95f, "tinted red");
		game.wait (0.6f);
		Assert.True (boss.boss_set_1_head.activeSelf);
		Assert.True (boss.boss_set_1_body_SpriteRenderer.color.g > 0.95f);
		game.no_errors ();
	}

	[Fact]
	public void critical_tap_scores_and_shows_the_raised_value ()
	{
		// Critical chance item 19 leaves Random.Range (0, 1): every hit is critical, 44 * 1.5 = 66.
		game.start (scenes.play, game.normal_play (("PLAYER_LEVEL", 10), ("ITEM_PLAYER_CRI_CHANCE", 19)));
		game.wait (1);
		int score = game_manager.game_score;
		game.run ("tap 800 360");
		game.wait (0.04f);
		hit_damage_script numbers = game.script<hit_damage_script> ();
		Assert.Equal (66, number_shown (numbers));
		Assert.Equal (score + 66, game_manager.game_score);
		Assert.Equal (0.8f, numbers.hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color.g, 3);
		Assert.Equal (1.3f, numbers.hit_damage_num_1_obj.transform.localScale.x, 3);
		// The first critical of the session draws its effect in the same gold.
		Assert.Equal (new Color (1, 0.8f, 0, 1), numbers.critical_SpriteRenderer.color);
		game.no_errors ();
	}

	[Fact]
	public void player_auto_shot_critical_chance_is_the_players ()
	{
		// The player's item makes every hit critical; friend 1's (none) would make 1 in 20.
		game.start (scenes.play, game.normal_play (("ITEM_PLAYER_CRI_CHANCE", 19)));
		game.wait (0.1f);
		hit_damage_script_f_0 numbers = game.script<hit_damage_script_f_0> ();
		int score = game_manager.game_score;
		for (int i = 0; i < 3; i++) {
			hit_damage_script_f_0.damage_count = 8;
			numbers.hit_damage_view ();
		}
		Assert.Equal (score + 3 * 12, game_manager.game_score);
		game.no_errors ();
	}

	[Fact]
	public void ally_critical_number_shows_the_value_scored ()
	{
		// A critical 8 scores round(8 * 1.5) = 12, and 12 is what is drawn.
		game.start (scenes.play, game.normal_play (("ITEM_FRIEND_2_CRI_CHANCE", 19), ("ITEM_FRIEND_9_CRI_CHANCE", 19)));
		game.wait (0.1f);
		int score = game_manager.game_score;
		hit_damage_script_f_2.damage_count = 8;
		game.script<hit_damage_script_f_2> ().hit_damage_view ();
		Assert.Equal (12, number_shown (game.script<hit_damage_script_f_2> ()));
		hit_damage_script_f_9.damage_count = 8;
		game.script<hit_damage_script_f_9> ().hit_damage_view ();
		Assert.Equal (12, number_shown (game.script<hit_damage_script_f_9> ()));
		Assert.Equal (score + 24, game_manager.game_score);
		game.no_errors ();
	}

	[Fact]
	public void friend_8_item_level_adds_0_05_a_level ()
	{
		// Level 1: round(0.7 + 5) = 6; boss 1 and item 1 + 2 * 0.05: round(6.9 * 1.1) = 8;
		// always critical (item 9 of 10): 12.
		game.start (scenes.play, game.normal_play (("PLAYER_SELECT", 8), ("FRIEND_8", 1), ("ITEM_FRIEND_8_DAMAGE_LEVEL", 3), ("ITEM_FRIEND_8_CRI_CHANCE", 9)));
		game.wait (1);
		int score = game_manager.game_score;
		game.run ("tap 300 300");
		game.wait (0.6f);
		Assert.Equal (score + 12, game_manager.game_score);
		// Friend 8's own arrow, after its 5 s reload (the player's second shot is at 5 s).
		game.wait (3.6f);
		score = game_manager.game_score;
		game.wait (0.5f);
		Assert.Equal (score + 12, game_manager.game_score);
		game.no_errors ();
	}

	[Fact]
	public void rocket_7_flies_toward_its_own_height ()
	{
		// Rockets 2 to 6 are still in flight when the sixth tap fires rocket 7.
		game.start (scenes.play, game.normal_play (("PLAYER_SELECT", 3)));
		game.wait (1);
		for (int i = 0; i < 6; i++) {
			game.run ("tap 300 300");
			game.wait (0.16f);
		}
		Assert.True (friend_script.roket_7_fire);
		friend_script allies = game.script<friend_script> ();
		int target = (int)typeof (friend_script).GetField ("roket_7_ran_y_2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue (allies);
		float y = allies.roket_obj_7.transform.position.y;
		game.wait (0.02f);
		Assert.Equal (Mathf.Lerp (y, target, 0.02f * 0.6f), allies.roket_obj_7.transform.position.y, 3);
		game.no_errors ();
	}
}

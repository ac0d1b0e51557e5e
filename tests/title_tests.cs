/*
 * Checks that title taps are ignored until about four seconds in, then the first tap signs in once
 * and loads the loading scene.
 */
using UnityEngine;
using Xunit;

public class title_tests
{
	[Fact]
	public void tap_before_fade_does_nothing_and_after_it_loads_loading_once ()
	{
		game.start (scenes.title);
		game.run ("tap 640 360");
		game.wait (1);
		Assert.Equal (scenes.title, engine_loop.scene_name);
		game.wait (3);
		game.run ("tap 640 360");
		// The second tap must not start another sign-in or load.
		game.run ("tap 640 360");
		game.wait (0.6f);
		Assert.Single (game.log.FindAll (l => l.StartsWith ("play games: signed in")));
		Assert.Equal (scenes.loading, engine_loop.scene_name);
	}
}

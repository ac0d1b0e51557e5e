// Test helper: starts a scene as the program does, with PlayerPrefs in memory.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public static class game
{
	public static readonly List<string> log = new List<string> ();

	/// <summary>A fresh engine, the given PlayerPrefs, then the scene built by host/.</summary>
	public static void start (string scene, Dictionary<string, object> prefs = null, int seed = 1)
	{
		engine_loop.reset ();
		GooglePlayGames.PlayGamesPlatform.reset ();
		UnityEngine.Advertisements.Advertisement.reset ();
		UnityEngine.Purchasing.iap_store.reset ();
		log.Clear ();
		engine_loop.log = log.Add;
		UnityEngine.Random.InitState (seed);
		PlayerPrefs.load (null);
		if (prefs != null)
			foreach (var kv in prefs) {
				if (kv.Value is int i) PlayerPrefs.SetInt (kv.Key, i);
				else if (kv.Value is float f) PlayerPrefs.SetFloat (kv.Key, f);
				else PlayerPrefs.SetString (kv.Key, (string)kv.Value);
			}
		scenes.register ();
		engine_loop.load_scene_now (scene);
	}

	/// <summary>Normal play (tutorial done, first boss) with the given extra PlayerPrefs.</summary>
	public static Dictionary<string, object> normal_play (params (string key, object value)[] more)
	{
		var prefs = new Dictionary<string, object> { ["TUTORIAL_BOOL"] = 1, ["BOSS_COUNT"] = 1 };
		foreach (var (key, value) in more) prefs[key] = value;
		return prefs;
	}

	public static void wait (float seconds) { engine_loop.run_seconds (seconds); }

	public static void run (string command) { program.run (command); }

	public static T script<T> () where T : Component
	{
		foreach (GameObject go in GameObject.all)
			if (go.activeSelf && go.GetComponent<T> () is T t) return t;
		return null;
	}

	/// <summary>No script threw since the start.</summary>
	public static void no_errors () { Assert.Empty (engine_loop.errors); }
}

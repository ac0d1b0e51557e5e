// The start: the host's part of the engine. It loads the title scene, then reads typed commands
// from standard input, one a line, and drives the frame loop.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class program
{
	public static int Main (string[] args)
	{
		string prefs = "playerprefs.txt";
		for (int i = 0; i + 1 < args.Length; i++) {
			if (args[i] == "--prefs") prefs = args[++i];
			else if (args[i] == "--saves") GooglePlayGames.PlayGamesPlatform.saves_folder = args[++i];
			else if (args[i] == "--seed") UnityEngine.Random.InitState (int.Parse (args[++i], CultureInfo.InvariantCulture));
		}
		PlayerPrefs.load (prefs);
		scenes.register ();
		engine_loop.load_scene_now (scenes.title);
		string line;
		while (!engine_loop.quit_requested && (line = Console.ReadLine ()) != null) {
			try {
				run (line.Trim ());
			} catch (Exception e) {
				Console.WriteLine ("? " + e.Message);
			}
		}
		quit ();
		return 0;
	}

	public static void quit ()
	{
		engine_loop.broadcast ("OnApplicationQuit");
		PlayerPrefs.Save ();
	}

	/// <summary>One typed command.</summary>
	public static void run (string line)
	{
		string[] w = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith ("#")) return;
		switch (w[0]) {
		case "wait": engine_loop.run_seconds (float.Parse (w[1], CultureInfo.InvariantCulture)); break;
		case "tap": engine_loop.tap (float.Parse (w[1], CultureInfo.InvariantCulture), float.Parse (w[2], CultureInfo.InvariantCulture)); break;
		case "key": engine_loop.key_escape (); break;
		case "click": click (w[1]); break;
		case "iap": iap (w[1]); break;
		case "get": Console.WriteLine (w[1] == "prefs" ? w[2] + " = " + pref (w[2]) : w[1] + " = " + get (w[1])); break;
		case "pause":
			engine_loop.broadcast ("OnApplicationPause", true);
			PlayerPrefs.Save ();
			break;
		case "resume": engine_loop.broadcast ("OnApplicationPause", false); break;
		case "quit": Application.Quit (); break;
		default: Console.WriteLine ("? commands: wait S, tap X Y, key escape, click SCRIPT.METHOD or OBJECT.METHOD, iap PRODUCT, get PATH, get prefs KEY, pause, resume, quit"); break;
		}
	}

	static MethodInfo handler (MonoBehaviour script, string method)
	{
		return script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
	}

	/// <summary>An active script by its type name, or the one on an object of that name with the handler.</summary>
	static MonoBehaviour find_script (string name, string method = null)
	{
		foreach (GameObject go in GameObject.all)
			if (go.activeSelf)
				foreach (MonoBehaviour m in go.GetComponents<MonoBehaviour> ())
					if (m.GetType ().Name == name || method != null && go.name == name && handler (m, method) != null) return m;
		return null;
	}

	/// <summary>
	/// Presses the UI button wired to a public handler; a purchase callback is no button. The
	/// handler's button, X_btn for X_click, can't be pressed while hidden or disabled.
	/// </summary>
	public static void click (string path)
	{
		int dot = path.IndexOf ('.');
		string name = path.Substring (0, dot), method = path.Substring (dot + 1);
		MonoBehaviour script = find_script (name, method);
		MethodInfo m = script == null ? null : handler (script, method);
		if (m == null || method.StartsWith ("buy_friend_")) {
			Console.WriteLine ("? no button for " + path);
			return;
		}
		string button_name = method == "ran_reward_click" ? "ok_btn_reward" : method.EndsWith ("_click") ? method.Substring (0, method.Length - 6) + "_btn" : null;
		GameObject button = GameObject.all.Find (go => go.name == button_name);
		if (button != null && (!button.activeSelf || button.GetComponent<UnityEngine.UI.Button> () is UnityEngine.UI.Button b && !b.enabled)) {
			Console.WriteLine ("? button hidden: " + path);
			return;
		}
		engine_loop.send (script, method);
		engine_loop.frame ();
	}

	/// <summary>Presses a codeless IAP button: the store answers on a later frame.</summary>
	public static void iap (string product)
	{
		foreach (UnityEngine.Purchasing.IAPButton b in objects_of<UnityEngine.Purchasing.IAPButton> ())
			if (b.productId == product) {
				b.press ();
				engine_loop.frame ();
				engine_loop.frame ();
				return;
			}
		Console.WriteLine ("? no IAP button for " + product);
	}

	static System.Collections.Generic.List<T> objects_of<T> () where T : class
	{
		var list = new System.Collections.Generic.List<T> ();
		foreach (GameObject go in GameObject.all)
			if (go.activeSelf) list.AddRange (go.GetComponents<T> ());
		return list;
	}

	static string pref (string key)
	{
		if (!PlayerPrefs.HasKey (key)) return "(none)";
		string s = PlayerPrefs.GetString (key, null);
		if (s != null) return s;
		float f = PlayerPrefs.GetFloat (key, float.NaN);
		return float.IsNaN (f) ? PlayerPrefs.GetInt (key).ToString () : f.ToString (CultureInfo.InvariantCulture);
	}

	/// <summary>A value by path: a script's type name or an object's name, then fields or properties.</summary>
	public static object get (string path)
	{
		string[] parts = path.Split ('.');
		Type type = typeof (game_manager).Assembly.GetType (parts[0]);
		object current = (object)find_script (parts[0]) ?? GameObject.Find (parts[0]);
		for (int i = 1; i < parts.Length; i++) {
			Type t = current?.GetType () ?? type;
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
			FieldInfo f = t.GetField (parts[i], all);
			PropertyInfo p = f == null ? t.GetProperty (parts[i], all) : null;
			if (f == null && p == null) return "(no " + parts[i] + ")";
			if (current == null && !(f?.IsStatic ?? p.GetGetMethod (true).IsStatic)) return "null";
			current = f != null ? f.GetValue (f.IsStatic ? null : current) : p.GetValue (p.GetGetMethod (true).IsStatic ? null : current);
			if (current == null) return "null";
		}
		return current;
	}
}

// Stand-in for the Unity engine (UnityEngine): the frame loop that the player runs, Time, Input,
// Screen, Camera, Debug, Application, scenes. host/ drives it through engine_loop.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The engine's player loop, driven by host/: one frame is one fixed step of 0.02 s.
	/// </summary>
	public static class engine_loop
	{
		public static int frame_count;
		/// <summary>One builder a scene name: it makes the scene's objects.</summary>
		public static readonly Dictionary<string, Action> scene_builders = new Dictionary<string, Action> ();
		/// <summary>Where Debug.Log and the device calls print.</summary>
		public static Action<string> log = Console.WriteLine;
		public static string scene_name;
		public static bool quit_requested;
		/// <summary>Exceptions that scripts threw; each is logged and the frame goes on, as in Unity.</summary>
		public static readonly List<Exception> errors = new List<Exception> ();
		internal static string pending_scene;
		static readonly List<Action> later = new List<Action> ();
		static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();

		/// <summary>Runs an action at the start of the next frame, as a plugin's callback comes.</summary>
		public static void next_frame (Action action) { later.Add (action); }

		/// <summary>Forgets every object and setting: a new start, for tests.</summary>
		public static void reset ()
		{
			foreach (GameObject go in GameObject.all.ToArray ()) go.destroy_now ();
			GameObject.all.Clear ();
			later.Clear ();
			errors.Clear ();
			touching.Clear ();
			pending_scene = null;
			quit_requested = false;
			frame_count = 0;
			Input.clear ();
		}

		public static void load_scene_now (string name)
		{
			PlayerPrefs.Save ();
			foreach (GameObject go in GameObject.all.ToArray ())
				if (!go.kept) go.destroy_now ();
			touching.RemoveWhere (p => p.Item1.destroyed || p.Item2.destroyed);
			scene_name = name;
			log ("scene: " + name);
			scene_builders[name] ();
		}

		static List<MonoBehaviour> live_behaviours ()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour> ();
			foreach (GameObject go in GameObject.all.ToArray ())
				if (go.activeSelf && !go.destroyed)
					foreach (Component c in go.component_list.ToArray ())
						if (c is MonoBehaviour m && m.enabled) list.Add (m);
			return list;
		}

		static bool alive (MonoBehaviour m) { return !m.destroyed && m.enabled && m.gameObject.activeSelf && !m.gameObject.destroyed; }

		/// <summary>Calls a message method (private or public) if the script has it.</summary>
		public static object send (Component target, string message, params object[] args)
		{
			Type t = target.GetType ();
			if (!methods.TryGetValue ((t, message), out MethodInfo m)) {
				m = t.GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				methods[(t, message)] = m;
			}
			if (m == null) return null;
			try {
				object r = m.Invoke (target, m.GetParameters ().Length == 0 ? null : args);
				if (r is System.Collections.IEnumerator e && target is MonoBehaviour mb) mb.StartCoroutine (e);
				return r;
			} catch (TargetInvocationException e) {
				report (e.InnerException);
				return null;
			}
		}

		public static void report (Exception e)
		{
			errors.Add (e);
			log ("exception: " + e.GetType ().Name + ": " + e.Message + " " + first_frame (e));
		}

		static string first_frame (Exception e)
		{
			string trace = e.StackTrace ?? "";
			int end = trace.IndexOf ('\n');
			return (end < 0 ? trace : trace.Substring (0, end)).Trim ();
		}

		/// <summary>Sends a message to every enabled script of every active object.</summary>
		public static void broadcast (string message, params object[] args)
		{
			foreach (MonoBehaviour m in live_behaviours ())
				if (alive (m)) send (m, message, args);
		}

		public static void frame ()
		{
			Action[] due = later.ToArray ();
			later.Clear ();
			foreach (Action a in due) {
				try { a (); } catch (Exception e) { report (e); }
			}

			foreach (MonoBehaviour m in live_behaviours ())
				if (!m.started && alive (m)) { m.started = true; send (m, "Start"); }
			foreach (MonoBehaviour m in live_behaviours ())
				if (alive (m)) send (m, "FixedUpdate");
			Physics2D.step ();
			trigger_checks ();
			foreach (MonoBehaviour m in live_behaviours ())
				if (alive (m)) {
					if (!m.started) { m.started = true; send (m, "Start"); }
					send (m, "Update");
				}
			frame_count++;
			foreach (GameObject go in GameObject.all.ToArray ())
				if (go.activeSelf && !go.destroyed)
					foreach (Component comp in go.component_list.ToArray ())
						if (comp is MonoBehaviour m)
							foreach (Coroutine c in m.coroutines.ToArray ()) {
								if (c.done || !c.ready ()) continue;
								c.step ();
								if (c.done) m.coroutines.Remove (c);
							}
			Input.clear ();
			if (pending_scene != null) {
				string name = pending_scene;
				pending_scene = null;
				load_scene_now (name);
			}
		}

		public static void run_seconds (float seconds)
		{
			int frames = (int)Math.Round (seconds / Time.fixedDeltaTime);
			for (int i = 0; i < frames && !quit_requested; i++) frame ();
		}

		/// <summary>A touch at pixel (x, y): one frame of mouse-down, and OnMouseDown to the collider under it.</summary>
		public static void tap (float x, float y)
		{
			Input.mousePosition = new Vector3 (x, y, 0);
			Input.mouse_down = true;
			Vector3 world = Camera.screen_to_world (Input.mousePosition);
			Collider2D under = Physics2D.OverlapPoint (world);
			if (under != null)
				foreach (Component c in under.gameObject.component_list.ToArray ())
					if (c is MonoBehaviour m && alive (m)) send (m, "OnMouseDown");
			frame ();
		}

		public static void key_escape ()
		{
			Input.escape = true;
			frame ();
		}

		static void trigger_checks ()
		{
			List<Collider2D> colliders = Physics2D.live_colliders ();
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)> ();
			// Any two overlapping live colliders raise trigger messages here; Unity needs one of
			// them to be a trigger and a Rigidbody2D on one of them.
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
					if (colliders[i].overlaps (colliders[j])) now.Add ((colliders[i], colliders[j]));
			foreach (var pair in now)
				if (!touching.Contains (pair)) trigger (pair, "OnTriggerEnter2D");
			foreach (var pair in touching)
				if (!now.Contains (pair)) trigger (pair, "OnTriggerExit2D");
			touching.Clear ();
			touching.UnionWith (now);
		}

		static void trigger ((Collider2D, Collider2D) pair, string message)
		{
			foreach (var (self, other) in new[] { (pair.Item1, pair.Item2), (pair.Item2, pair.Item1) }) {
				if (self.destroyed || !self.gameObject.activeSelf) continue;
				foreach (Component c in self.gameObject.component_list.ToArray ())
					if (c is MonoBehaviour m && alive (m)) send (m, message, other);
			}
		}
	}

	public static class Time
	{
		public const float fixedDeltaTime = 0.02f;
		/// <summary>
		/// Always one fixed step here, so deltaTime never varies; in Unity it is the real length of
		/// the last frame.
		/// </summary>
		public static float deltaTime { get { return fixedDeltaTime; } }
		public static float smoothDeltaTime { get { return fixedDeltaTime; } }
		public static float time { get { return engine_loop.frame_count * fixedDeltaTime; } }
		/// <summary>
		/// Nothing in this stub reads timeScale, so Time.time and deltaTime ignore it, unlike
		/// Unity, where both scale with it.
		/// </summary>
		public static float timeScale = 1f;
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public static class Input
	{
		public static Vector3 mousePosition;
		internal static bool mouse_down;
		internal static bool escape;
		/// <summary>
		/// Only button 0 can read as pressed, and only in a tap's frame; Unity reports the other
		/// buttons too.
		/// </summary>
		public static bool GetMouseButtonDown (int button) { return button == 0 && mouse_down; }
		public static bool GetKey (KeyCode key) { return key == KeyCode.Escape && escape; }
		internal static void clear () { mouse_down = false; escape = false; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
		public static int sleepTimeout;
		/// <summary>
		/// Empty body: the width and height fields keep their values, whereas Unity changes the
		/// resolution.
		/// </summary>
		public static void SetResolution (int width, int height, bool fullscreen) { }
	}

	public class Camera : Behaviour
	{
		/// <summary>
		/// The first active object with a Camera component wins here; Unity's Camera.main looks for
		/// an enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main {
			get {
				foreach (GameObject go in GameObject.all)
					if (go.activeSelf && go.GetComponent<Camera> () is Camera c) return c;
				return null;
			}
		}

		public Vector3 ScreenToWorldPoint (Vector3 p) { return screen_to_world (p); }

		/// <summary>One unit a pixel, the centre of the screen at 0,0.</summary>
		internal static Vector3 screen_to_world (Vector3 p)
		{
			// The camera's position and size are ignored: at the 1280 by 720 default, pixel (640,
			// 360) maps to (0, 0) and pixel (0, 0) to (-640, -360); Unity projects through the
			// camera.
			return new Vector3 (p.x - Screen.width / 2f, p.y - Screen.height / 2f, p.z);
		}
	}

	public static class Debug
	{
		public static void Log (object message) { engine_loop.log (message?.ToString ()); }
		public static void LogError (object message) { engine_loop.log ("error: " + message); }
	}

	public enum SystemLanguage { Korean, English }

	public static class Application
	{
		public static SystemLanguage systemLanguage =
			System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ko" ? SystemLanguage.Korean : SystemLanguage.English;

		public static void OpenURL (string url) { engine_loop.log ("open url: " + url); }

		public static void Quit ()
		{
			engine_loop.log ("quit");
			engine_loop.quit_requested = true;
		}
	}

	/// <summary>Device calls through JNI: the share intent prints what it would send.</summary>
	public class AndroidJavaObject
	{
		readonly string class_name;
		readonly List<string> extras = new List<string> ();
		public AndroidJavaObject (string class_name, params object[] args) { this.class_name = class_name; }

		public T GetStatic<T> (string field)
		{
			object v = typeof (T) == typeof (string) ? class_name + "." + field : (object)new AndroidJavaObject (field);
			return (T)v;
		}

		public T Call<T> (string method, params object[] args)
		{
			if (method == "putExtra" || method == "setAction" || method == "setType")
				extras.Add (method + " " + string.Join (" ", args));
			return typeof (T) == typeof (AndroidJavaObject) ? (T)(object)this : default (T);
		}

		public void Call (string method, params object[] args)
		{
			string what = method;
			foreach (object a in args)
				if (a is AndroidJavaObject o) what += " [" + string.Join ("; ", o.extras) + "]";
			engine_loop.log ("android: " + what);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string class_name) : base (class_name) { }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadScene (string name) { engine_loop.pending_scene = name; }

		/// <summary>
		/// The returned operation is done at once, though the scene loads only at the end of the
		/// frame; in Unity it stays unfinished while loading.
		/// </summary>
		public static AsyncOperation LoadSceneAsync (string name)
		{
			engine_loop.pending_scene = name;
			return new AsyncOperation { isDone = true };
		}
	}
}

// Stand-in for the Unity engine (UnityEngine): objects, components and behaviours.
// Only the members the game's scripts call, and the few that host/ needs to drive the engine.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		public virtual string name { get; set; }

		/// <summary>
		/// Destruction happens at once here; Unity defers it to the end of the frame and calls
		/// OnDestroy, which this stub never sends.
		/// </summary>
		public static void Destroy (Object obj)
		{
			if (obj is GameObject go) {
				go.destroy_now ();
			} else if (obj is Component c && c.gameObject != null) {
				c.gameObject.components.Remove (c);
				c.destroyed = true;
			}
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.kept = true;
		}

		// A destroyed object compares equal to null, as in Unity.
		public static bool operator == (Object a, Object b)
		{
			bool a_null = ReferenceEquals (a, null) || a.destroyed;
			bool b_null = ReferenceEquals (b, null) || b.destroyed;
			if (a_null || b_null) return a_null && b_null;
			return ReferenceEquals (a, b);
		}
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public static implicit operator bool (Object o) { return o != null; }
		public override bool Equals (object o) { return ReferenceEquals (this, o); }
		public override int GetHashCode () { return base.GetHashCode (); }
		public override string ToString () { return name; }
	}

	public class GameObject : Object
	{
		/// <summary>Every live object of the loaded scenes, in the order they were made.</summary>
		public static readonly List<GameObject> all = new List<GameObject> ();

		internal readonly List<Component> components = new List<Component> ();
		internal bool kept;
		bool active = true;
		public Transform transform { get; }
		public GameObject gameObject { get { return this; } }

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform ();
			attach (transform);
			all.Add (this);
		}

		public bool activeSelf { get { return active; } }

		/// <summary>
		/// No OnEnable or OnDisable is sent here, unlike Unity; only the coroutines stop on
		/// deactivation.
		/// </summary>
		public void SetActive (bool value)
		{
			if (active == value) return;
			active = value;
			if (!value) {
				foreach (Component c in components.ToArray ())
					if (c is MonoBehaviour m) m.StopAllCoroutines ();
			}
		}

		public T GetComponent<T> () where T : class
		{
			foreach (Component c in components)
				if (c is T t) return t;
			return null;
		}

		public T[] GetComponents<T> () where T : class
		{
			List<T> list = new List<T> ();
			foreach (Component c in components)
				if (c is T t) list.Add (t);
			return list.ToArray ();
		}

		public Component GetComponent (Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType (c)) return c;
			return null;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			return (T)AddComponent (typeof (T));
		}

		/// <summary>
		/// Awake is never sent to the new component, nor OnEnable; Unity calls both as AddComponent
		/// returns.
		/// </summary>
		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type);
			attach (c);
			return c;
		}

		void attach (Component c)
		{
			c.gameObject = this;
			components.Add (c);
		}

		internal List<Component> component_list { get { return components; } }

		/// <summary>Active objects only, as in Unity.</summary>
		public static GameObject Find (string name)
		{
			foreach (GameObject go in all)
				if (go.active && go.name == name) return go;
			return null;
		}

		internal void destroy_now ()
		{
			if (destroyed) return;
			foreach (Component c in components)
				if (c is MonoBehaviour m) m.StopAllCoroutines ();
			destroyed = true;
			foreach (Component c in components) c.destroyed = true;
			all.Remove (this);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject?.name; } set { if (gameObject != null) gameObject.name = value; } }
		public T GetComponent<T> () where T : class { return gameObject.GetComponent<T> (); }
		public Component GetComponent (Type type) { return gameObject.GetComponent (type); }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field: setting it sends no OnEnable or OnDisable, as Unity's property would.
		/// </summary>
		public bool enabled = true;
		public bool isActiveAndEnabled { get { return enabled && gameObject.activeSelf && !gameObject.destroyed; } }
	}

	public class Transform : Component
	{
		Vector3 pos;
		public Vector3 localScale = Vector3.one;
		public Quaternion rotation = Quaternion.identity;

		// No parenting here: local and world position are one value.
		public Vector3 position { get { return pos; } set { pos = value; } }
		public Vector3 localPosition { get { return pos; } set { pos = value; } }

		public void Rotate (float x, float y, float z) { rotation = rotation * Quaternion.Euler (x, y, z); }
	}

	public class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator> ();
		internal object waiting;
		internal int resume_frame;
		internal bool done;

		internal Coroutine (MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			stack.Push (routine);
		}

		/// <summary>Runs the body to its next yield; false once it has ended.</summary>
		internal void step ()
		{
			while (!done) {
				IEnumerator top = stack.Peek ();
				bool more;
				try {
					more = top.MoveNext ();
				} catch (Exception e) {
					engine_loop.report (e);
					done = true;
					return;
				}
				if (!more) {
					stack.Pop ();
					if (stack.Count == 0) { done = true; return; }
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested) { stack.Push (nested); continue; }
				waiting = y;
				if (y is WaitForSeconds w) {
					int frames = (int)Math.Ceiling (w.seconds / Time.fixedDeltaTime - 0.0001);
					resume_frame = engine_loop.frame_count + Math.Max (frames, 1);
				} else {
					resume_frame = engine_loop.frame_count + 1;
				}
				return;
			}
		}

		internal bool ready ()
		{
			if (engine_loop.frame_count < resume_frame) return false;
			if (waiting is WWW www) return www.isDone;
			if (waiting is Coroutine c) return c.done;
			return true;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal readonly List<Coroutine> coroutines = new List<Coroutine> ();
		internal bool started;

		public Coroutine StartCoroutine (IEnumerator routine)
		{
			Coroutine c = new Coroutine (this, routine);
			coroutines.Add (c);
			c.step ();
			if (c.done) coroutines.Remove (c);
			return c;
		}

		public Coroutine StartCoroutine (string method_name)
		{
			var m = GetType ().GetMethod (method_name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			return StartCoroutine ((IEnumerator)m.Invoke (this, null));
		}

		public void StopAllCoroutines ()
		{
			foreach (Coroutine c in coroutines) c.done = true;
			coroutines.Clear ();
		}

		public static void print (object message) { Debug.Log (message); }
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class HideInInspector : Attribute { }

	[AttributeUsage (AttributeTargets.Field)]
	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute (string header) { }
	}
}

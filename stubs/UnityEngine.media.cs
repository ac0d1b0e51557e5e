// Stand-in for the Unity engine (UnityEngine): sound and picture components. They keep what is
// set; nothing is drawn or heard.
namespace UnityEngine
{
	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class AudioSource : Behaviour
	{
		float level = 1f;
		public AudioClip clip;
		public int plays;
		public float volume { get { return level; } set { level = Mathf.Clamp01 (value); } }
		/// <summary>
		/// Only counts plays and nothing sounds; the volume_scale overload also drops its scale,
		/// where Unity applies it.
		/// </summary>
		public void Play () { if (enabled) plays++; }
		public void PlayOneShot (AudioClip one_shot) { if (enabled) plays++; }
		public void PlayOneShot (AudioClip one_shot, float volume_scale) { PlayOneShot (one_shot); }
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Button : Behaviour
	{
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction ();

	public class UnityEvent
	{
		readonly System.Collections.Generic.List<UnityAction> calls = new System.Collections.Generic.List<UnityAction> ();
		public void AddListener (UnityAction call) { calls.Add (call); }
		public void Invoke () { foreach (UnityAction c in calls.ToArray ()) c (); }
	}
}

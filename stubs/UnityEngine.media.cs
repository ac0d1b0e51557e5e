// Stand-in for the Unity engine (UnityEngine): sound and picture components. They keep what is
// set; nothing is drawn or heard.
namespace UnityEngine
{
	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
		public bool flipX;
	}

	public class AudioSource : Behaviour
	{
		float level = 1f;
		public AudioClip clip;
		public bool mute;
		public bool loop;
		public int plays;
		public bool isPlaying { get; private set; }
		public float volume { get { return level; } set { level = Mathf.Clamp01 (value); } }
		public void Play () { if (enabled) { isPlaying = true; plays++; } }
		public void Stop () { isPlaying = false; }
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
		public float fillAmount = 1f;
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction ();

	public class UnityEvent
	{
		readonly System.Collections.Generic.List<UnityAction> calls = new System.Collections.Generic.List<UnityAction> ();
		public void AddListener (UnityAction call) { calls.Add (call); }
		public void RemoveAllListeners () { calls.Clear (); }
		public void Invoke () { foreach (UnityAction c in calls.ToArray ()) c (); }
	}
}

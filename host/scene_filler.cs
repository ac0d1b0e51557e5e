// The host's part of a scene: the objects the scenes would hold, made by name, and every
// reference field that the scene would have set, filled by the project's own naming.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public class scene_filler
{
	static readonly Sprite[] placeholders = make_placeholders ();
	/// <summary>Objects by their key: X for X_obj, X_SpriteRenderer, X_sprite_script, ...</summary>
	public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject> ();
	/// <summary>The scene's root scripts by type: a field of that type points at it.</summary>
	public readonly Dictionary<Type, MonoBehaviour> roots = new Dictionary<Type, MonoBehaviour> ();

	static Sprite[] make_placeholders ()
	{
		Sprite[] sprites = new Sprite[64];
		for (int i = 0; i < sprites.Length; i++) sprites[i] = new Sprite { name = "placeholder_" + i };
		return sprites;
	}

	/// <summary>A root object carrying one of the scene's own scripts, named after it.</summary>
	public T root<T> () where T : MonoBehaviour, new()
	{
		T script = obj (typeof (T).Name).AddComponent<T> ();
		roots[typeof (T)] = script;
		return script;
	}

	/// <summary>The object for a key, made when the scene has none yet.</summary>
	public GameObject obj (string key)
	{
		if (!objects.TryGetValue (key, out GameObject go)) {
			go = new GameObject (key);
			objects[key] = go;
		}
		return go;
	}

	public static string key_of (string field, Type type)
	{
		string suffix = "_" + type.Name;
		if (field.EndsWith (suffix) && field.Length > suffix.Length) field = field.Substring (0, field.Length - suffix.Length);
		field = Regex.Replace (field, "_obj_([0-9]+)$", "_$1");
		if (field.EndsWith ("_obj") && field.Length > 4) field = field.Substring (0, field.Length - 4);
		return field;
	}

	/// <summary>Fills every null public reference field of every component of the scene.</summary>
	public void fill ()
	{
		HashSet<Component> done = new HashSet<Component> ();
		bool more = true;
		while (more) {
			more = false;
			foreach (GameObject go in GameObject.all.ToArray ())
				foreach (Component c in go.GetComponents<Component> ())
					if (done.Add (c)) {
						fill (c);
						more = true;
					}
		}
	}

	void fill (Component c)
	{
		foreach (FieldInfo f in c.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public)) {
			if (f.FieldType.IsValueType || f.GetValue (c) != null) continue;
			object value = value_for (f.Name, f.FieldType);
			if (value != null) f.SetValue (c, value);
		}
	}

	object value_for (string field, Type type)
	{
		if (type == typeof (Sprite[])) return placeholders.Clone ();
		if (type == typeof (Sprite)) return placeholders[0];
		if (type == typeof (AudioClip)) return new AudioClip { name = field };
		if (type == typeof (GameObject)) return obj (key_of (field, type));
		if (!typeof (Component).IsAssignableFrom (type)) return null;
		if (roots.TryGetValue (type, out MonoBehaviour root)) return root;
		GameObject go = obj (key_of (field, type));
		return go.GetComponent (type) ?? go.AddComponent (type);
	}
}

// Stand-in for the Unity engine (UnityEngine): PlayerPrefs, kept in a plain text file that host/
// names (one key a line: "int KEY=VALUE", "float KEY=VALUE" or "string KEY=VALUE"), and WWW.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		/// <summary>The file the values are kept in; null keeps them in memory only.</summary>
		public static string file_path;

		public static void load (string path)
		{
			file_path = path;
			values.Clear ();
			if (path == null || !File.Exists (path)) return;
			foreach (string line in File.ReadAllLines (path)) {
				int space = line.IndexOf (' ');
				int eq = line.IndexOf ('=');
				if (space < 0 || eq < space) continue;
				string type = line.Substring (0, space);
				string key = line.Substring (space + 1, eq - space - 1);
				string raw = line.Substring (eq + 1);
				if (type == "int" && int.TryParse (raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) values[key] = i;
				else if (type == "float" && float.TryParse (raw, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) values[key] = f;
				else if (type == "string") values[key] = raw.Replace ("\\n", "\n").Replace ("\\\\", "\\");
			}
		}

		public static void Save ()
		{
			if (file_path == null) return;
			List<string> lines = new List<string> ();
			foreach (var kv in values) {
				if (kv.Value is int i) lines.Add ("int " + kv.Key + "=" + i.ToString (CultureInfo.InvariantCulture));
				else if (kv.Value is float f) lines.Add ("float " + kv.Key + "=" + f.ToString ("R", CultureInfo.InvariantCulture));
				else lines.Add ("string " + kv.Key + "=" + ((string)kv.Value).Replace ("\\", "\\\\").Replace ("\n", "\\n"));
			}
			File.WriteAllLines (file_path, lines);
		}

		// Typed, as on the device: a key stored as one type reads as the default through another.
		public static int GetInt (string key, int default_value = 0) { return values.TryGetValue (key, out object v) && v is int i ? i : default_value; }
		public static float GetFloat (string key, float default_value = 0f) { return values.TryGetValue (key, out object v) && v is float f ? f : default_value; }
		public static string GetString (string key, string default_value = "") { return values.TryGetValue (key, out object v) && v is string s ? s : default_value; }
		public static void SetInt (string key, int value) { values[key] = value; }
		public static void SetFloat (string key, float value) { values[key] = value; }
		public static void SetString (string key, string value) { values[key] = value ?? ""; }
		public static bool HasKey (string key) { return values.ContainsKey (key); }
		public static void DeleteAll () { values.Clear (); }
	}

	/// <summary>A real HTTP GET. Each request has its own HttpClient, so it takes the standard proxy
	/// setting (HttpClient.DefaultProxy, from http_proxy in the environment) as it is when the request
	/// is made. Frames here are not real time: the frame that asks whether it is done waits for the
	/// reply (at most the client's timeout).</summary>
	public class WWW : YieldInstruction
	{
		readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds (10) };
		readonly Task<HttpResponseMessage> request;
		string body;
		string failure;
		bool finished;

		public WWW (string url)
		{
			this.url = url;
			request = client.GetAsync (url);
		}

		public string url { get; }

		public bool isDone {
			get {
				if (finished) return true;
				try {
					HttpResponseMessage response = request.Result;
					if (response.IsSuccessStatusCode) body = response.Content.ReadAsStringAsync ().Result;
					else failure = (int)response.StatusCode + " " + response.ReasonPhrase;
				} catch (Exception e) {
					failure = (e.InnerException ?? e).Message;
				}
				client.Dispose ();
				finished = true;
				return true;
			}
		}

		public string error { get { return isDone ? failure : null; } }
		public string text { get { return isDone && failure == null ? body : ""; } }
	}
}

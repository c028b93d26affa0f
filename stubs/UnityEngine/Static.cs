// Stand-in of the Unity engine (not Unity's code): input, screen, time, application, saved preferences,
// logging and the other static services that the scripts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public enum KeyCode { E, G, M, R, Z, Escape }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public enum RuntimePlatform { WindowsEditor, Android }
	public enum AndroidActivityIndicatorStyle { Large, InversedSmall }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	/// <summary>What the host gave for the current frame; cleared at the frame's end.</summary>
	public static class Input {
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		internal static bool mouse;
		internal static Vector2 mousePoint;
		internal static Touch[] touchList = new Touch[0];

		internal static void Clear () {
			keys.Clear ();
			mouse = false;
			touchList = new Touch[0];
		}

		public static bool GetKeyDown (KeyCode key) { return keys.Contains (key); }
		/// <summary>
		/// Reads the same per-frame set as GetKeyDown, so a key counts as held only in the frame it
		/// is given, while Unity's GetKey stays true as long as the key is down.
		/// </summary>
		public static bool GetKey (KeyCode key) { return keys.Contains (key); }
		/// <summary>
		/// Only button 0 can report a click, while Unity also reports buttons 1 and 2.
		/// </summary>
		public static bool GetMouseButtonDown (int button) { return button == 0 && mouse; }
		public static bool anyKey { get { return keys.Count > 0 || mouse; } }
		public static int touchCount { get { return touchList.Length; } }
		public static Touch[] touches { get { return touchList; } }
	}

	public static class Screen {
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;

		/// <summary>
		/// The fullscreen argument is ignored.
		/// </summary>
		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }
		/// <summary>
		/// Always reports Android, whatever machine runs the stub.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		/// <summary>Takes effect at the frame's end; an unknown scene logs an error and nothing changes.</summary>
		public static void LoadLevel (int index) { Engine.RequestLoad (null, index); }
		public static void LoadLevel (string name) { Engine.RequestLoad (name, -1); }

		/// <summary>
		/// Logs the address instead of opening it.
		/// </summary>
		public static void OpenURL (string url) { Debug.Log ("Opened " + url); }

		public static void Quit () {
			Debug.Log ("Application.Quit");
			Engine.QuitRequested = true;
		}

		/// <summary>Nothing is rendered: writes a blank placeholder file of that name.</summary>
		public static void CaptureScreenshot (string filename, int superSize) {
			File.WriteAllBytes (filename, new byte[0]);
			Debug.Log ("Screenshot " + filename + " (" + Screen.width * superSize + "x" + Screen.height * superSize + ")");
		}
	}

	/// <summary>Int and string values kept in a plain key/value file, read back at start.</summary>
	public static class PlayerPrefs {
		internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object> ();
		internal static string path;

		static PlayerPrefs () { Read ("PlayerPrefs.txt"); }

		internal static void Read (string file) {
			path = file;
			values.Clear ();
			if (File.Exists (file))
				foreach (string[] entry in File.ReadAllLines (file).Select (l => l.Split ('\t', 3)).Where (e => e.Length == 3))
					values[entry[0]] = entry[1] == "int" ? int.Parse (entry[2]) : entry[2];
		}

		public static int GetInt (string key, int defaultValue = 0) { return values.TryGetValue (key, out object v) && v is int i ? i : defaultValue; }
		public static string GetString (string key) { return values.TryGetValue (key, out object v) && v is string s ? s : ""; }
		public static void SetInt (string key, int value) { values[key] = value; }
		public static void SetString (string key, string value) { values[key] = value; }
		public static void DeleteAll () { values.Clear (); }

		public static void Save () {
			File.WriteAllLines (path, values.Select (e => e.Key + "\t" + (e.Value is int ? "int" : "string") + "\t" + e.Value));
		}
	}

	public static class Handheld {
		public static void SetActivityIndicatorStyle (AndroidActivityIndicatorStyle style) { Debug.Log ("Activity indicator style " + style); }
		public static void StartActivityIndicator () { Debug.Log ("Activity indicator started"); }
	}

	public static class AudioListener {
		public static float volume { get; set; } = 1f;
	}

	public static class Debug {
		public static void Log (object message) { Engine.Log.Add (message?.ToString ()); }
		internal static void LogError (object message) { Engine.Log.Add ("Error: " + message); }
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	[AttributeUsage (AttributeTargets.Field)]
	public class HideInInspector : Attribute { }

	[AttributeUsage (AttributeTargets.Class)]
	public class AddComponentMenu : Attribute {
		public AddComponentMenu (string menuName) { }
	}
}

namespace UnityEngine.Advertisements {
	/// <summary>Stand-in of the ad service: no network; it logs that an ad was shown and counts it.</summary>
	public static class Advertisement {
		public static void Show () {
			Engine.AdsShown++;
			Debug.Log ("Ad shown");
		}
	}
}

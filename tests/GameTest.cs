using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Each test starts from a clean engine, with its own PlayerPrefs file, and builds scenes as the example does.</summary>
public abstract class GameTest : IDisposable {
	readonly string prefs = Path.GetTempFileName ();

	protected GameTest () {
		Engine.Reset ();
		Engine.PrefsFile = prefs;
		Menucomplete.isQuit1 = false; // static and reset by no Start: false as in a new process
	}

	/// <summary>A script's exception is only logged by the engine, so it fails the test here.</summary>
	public void Dispose () {
		File.Delete (prefs);
		Assert.DoesNotContain (Engine.Log, l => l.StartsWith ("Error: "));
	}

	/// <summary>Loads the scene as the program starts it and runs its first frame.</summary>
	protected static void Start (string scene) {
		Scenes.Start (scene);
		Engine.Frame ();
	}

	protected static void Click (float x, float y) {
		Engine.Click (x, y);
		Engine.Frame ();
	}

	/// <summary>Clicks the middle of the last frame's button with that style.</summary>
	protected static void Press (string style) {
		Rect r = Engine.Drawn.Last (d => d.kind == "Button" && d.style == style).rect;
		Click (r.x + r.width / 2f, r.y + r.height / 2f);
	}

	protected static void Key (KeyCode key) {
		Engine.Press (key);
		Engine.Frame ();
	}

	/// <summary>Clicks the UI Button on the named object, as the engine's UI event does in the next frame.</summary>
	protected static void Tap (string button) {
		Engine.Next (Find (button).GetComponent<Button> ().onClick.Invoke);
		Engine.Frame ();
	}

	protected static void Swipe (float dx) {
		Engine.Touch (TouchPhase.Moved, new Vector2 (dx, 0f));
		Engine.Frame ();
	}

	protected static bool Active (string name) { return Find (name).activeSelf; }

	protected static bool Drawn (string kind, string styleOrTexture) { return Engine.Drawn.Any (d => d.kind == kind && d.style == styleOrTexture); }

	protected static GameObject Find (string name) { return Engine.Find (name); }

	protected static string Scene { get { return Engine.Log.Last (l => l.StartsWith ("Loaded scene ")).Substring (13); } }
}

// The program's start. It does the engine's part: registers the scenes, loads the start scene (a name or
// an index, default 0), then runs frames and gives input as standard input commands it, one a line,
// printing the engine's log as it goes. See README for the commands.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

int printed = 0;
Scenes.Start (args.Length > 0 ? args[0] : "0");
Flush ();
for (string line; !Engine.QuitRequested && (line = Console.ReadLine ()) != null;) {
	string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0) continue;
	if (words[0] == "quit") break;
	try {
		Run (words);
	} catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException || e is InvalidOperationException) {
		Console.WriteLine ("Error: " + e.Message);
	}
	Flush ();
}
PlayerPrefs.Save ();

void Run (string[] words) {
	switch (words[0]) {
	case "frames":
		for (int n = int.Parse (words[1]); n > 0 && !Engine.QuitRequested; n--) Engine.Frame ();
		break;
	case "wait":
		Engine.Run (Number (words[1]));
		break;
	case "gui":
		foreach (GUI.Drawn drawn in Engine.Drawn) Console.WriteLine (drawn);
		foreach (GameObject g in Engine.Objects.Where (g => g.activeInHierarchy && g.GetComponent<Text> () != null))
			Console.WriteLine ("Text " + g.name + " \"" + g.GetComponent<Text> ().text + "\"");
		break;
	case "click":
		Engine.Click (Number (words[1]), Number (words[2]));
		Engine.Frame ();
		break;
	case "key":
		Engine.Press (Enum.Parse<KeyCode> (words[1]));
		Engine.Frame ();
		break;
	case "swipe":
		Engine.Touch (TouchPhase.Moved, new Vector2 (Number (words[1]), 0f));
		Engine.Frame ();
		break;
	case "type":
		Get<Text> (words[1]).text = string.Join (" ", words.Skip (2));
		break;
	case "press":
		Button button = Get<Button> (words[1]);
		Engine.Next (button.onClick.Invoke);
		Engine.Frame ();
		break;
	case "shoot":
		Scenes.Shoot (Find (words[1]), words.Length > 2 && words[2] == "head");
		break;
	case "show":
		GameObject shown = Find (string.Join (" ", words.Skip (1)));
		Console.WriteLine (shown.name + (shown.activeInHierarchy ? " active " : " inactive ") + shown.transform.position + " facing " + shown.transform.forward);
		break;
	case "prefs":
		foreach (var pref in Engine.Prefs) Console.WriteLine (pref.Key + " = " + pref.Value);
		break;
	default:
		throw new ArgumentException ("unknown command " + words[0]);
	}
}

float Number (string text) { return float.Parse (text, CultureInfo.InvariantCulture); }

GameObject Find (string name) { return Engine.Find (name) ?? throw new ArgumentException ("no object " + name); }

T Get<T> (string name) { return Find (name).GetComponent<T> () ?? throw new ArgumentException ("no " + typeof (T).Name + " on " + name); }

/// <summary>Prints the new log entries; a run of the same entry is printed once with its count.</summary>
void Flush () {
	while (printed < Engine.Log.Count) {
		int run = 1;
		while (printed + run < Engine.Log.Count && Engine.Log[printed + run] == Engine.Log[printed]) run++;
		Console.WriteLine (Engine.Log[printed] + (run > 1 ? " (x" + run + ")" : ""));
		printed += run;
	}
}

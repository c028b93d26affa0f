// Stand-in of the Unity engine (not Unity's code): the frame loop, scene loading and the host's side
// (registering scenes, running frames, giving input, reading the log and what was drawn).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		/// <summary>Seconds per frame before Time.timeScale.</summary>
		public const float Step = 0.02f;

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour owner, string method, double due)> invokes = new List<(MonoBehaviour, string, double)> ();
		internal static readonly List<(Object target, double due)> destroys = new List<(Object, double)> ();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, double wake)> routines = new List<(MonoBehaviour, IEnumerator, double)> ();
		static readonly List<List<(string name, Action build)>> tables = new List<List<(string, Action)>> ();
		static readonly HashSet<(int, int)> touching = new HashSet<(int, int)> ();
		static readonly List<Action> nextFrame = new List<Action> ();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo> ();
		static List<(string name, Action build)> table;
		static (List<(string name, Action build)> table, int index)? pendingLoad;
		internal static double now;

		/// <summary>Everything the engine and the scripts logged, in order.</summary>
		public static readonly List<string> Log = new List<string> ();
		/// <summary>Set by Application.Quit.</summary>
		public static bool QuitRequested { get; internal set; }
		/// <summary>How many ads the ad service stand-in has shown.</summary>
		public static int AdsShown { get; internal set; }
		/// <summary>What the last frame's OnGUI calls drew.</summary>
		public static IReadOnlyList<GUI.Drawn> Drawn { get { return GUI.drawn; } }

		/// <summary>Registers a scene table; Application.LoadLevel(index) looks in the table of the loaded scene.</summary>
		public static void AddScenes (params (string name, Action build)[] scenes) { tables.Add (scenes.ToList ()); }

		/// <summary>Loads a scene at once, by name or by index in the first table.</summary>
		public static bool Load (string nameOrIndex) {
			if (int.TryParse (nameOrIndex, out int index)) {
				table = tables[0];
				RequestLoad (null, index);
			} else Application.LoadLevel (nameOrIndex);
			return LoadPending ();
		}

		public static string PrefsFile { get { return PlayerPrefs.path; } set { PlayerPrefs.Read (value); } }

		/// <summary>Forgets every object, scene table, pending call, input, log entry and PlayerPrefs value, and restarts the clock.</summary>
		public static void Reset () {
			foreach (GameObject g in objects.ToArray ()) DestroyNow (g);
			tables.Clear ();
			table = null;
			pendingLoad = null;
			invokes.Clear ();
			routines.Clear ();
			destroys.Clear ();
			touching.Clear ();
			nextFrame.Clear ();
			Log.Clear ();
			Input.Clear ();
			PlayerPrefs.values.Clear ();
			Screen.SetResolution (1280, 720, true);
			now = 0;
			Time.time = Time.deltaTime = 0f;
			Time.timeScale = 1f;
			AudioListener.volume = 1f;
			QuitRequested = false;
			AdsShown = 0;
			GUI.skin = new GUISkin ();
		}

		public static IEnumerable<GameObject> Objects { get { return objects; } }
		public static IEnumerable<KeyValuePair<string, object>> Prefs { get { return PlayerPrefs.values; } }

		public static GameObject Find (string name) { return objects.LastOrDefault (g => g.name == name); }

		public static void Click (float x, float y) {
			Input.mouse = true;
			Input.mousePoint = new Vector2 (x, y);
		}

		public static void Press (KeyCode key) { Input.keys.Add (key); }

		public static void Touch (TouchPhase phase, Vector2 delta) {
			Input.touchList = Input.touchList.Append (new Touch { phase = phase, deltaPosition = delta }).ToArray ();
		}

		/// <summary>Runs an action in the next frame, after Start and before Update, as the engine's UI events do.</summary>
		public static void Next (Action action) { nextFrame.Add (action); }

		public static void Run (float seconds) {
			for (double end = now + seconds - 1e-6; now < end && !QuitRequested;) Frame ();
		}

		public static void Frame () {
			// Every frame lasts the same scaled time, unlike Unity, where deltaTime is measured
			// from the real time between frames.
			Time.deltaTime = Step * Time.timeScale;
			now += Time.deltaTime;
			Time.time = (float)now;
			foreach (MonoBehaviour b in Live ())
				if (!b.started && Alive (b)) {
					b.started = true;
					Send (b, "Start");
				}
			foreach (Action a in nextFrame.ToArray ()) Guard (a, "input");
			nextFrame.Clear ();
			Call ("Update");
			foreach (NavMeshAgent agent in Active<NavMeshAgent> ())
				if (agent.enabled) agent.Move ();
			foreach (var call in invokes.Where (i => i.due <= now + 1e-6).ToArray ()) {
				invokes.Remove (call);
				if (call.owner) Send (call.owner, call.method);
			}
			foreach (var r in routines.ToArray ()) {
				routines.Remove (r);
				if (r.wake > now + 1e-6) routines.Add (r);
				else if (r.owner && r.owner.gameObject.activeInHierarchy) Advance (r.owner, r.routine);
			}
			Call ("LateUpdate");
			Triggers ();
			GUI.BeginFrame ();
			Call ("OnGUI");
			foreach (var d in destroys.Where (d => d.due <= now + 1e-6).ToArray ()) {
				destroys.Remove (d);
				DestroyNow (d.target);
			}
			LoadPending ();
			Input.Clear ();
		}

		static bool LoadPending () {
			if (pendingLoad == null) return false;
			var (loadTable, index) = pendingLoad.Value;
			pendingLoad = null;
			foreach (GameObject g in objects.ToArray ())
				if (!g.transform.root.gameObject.kept) DestroyNow (g);
			table = loadTable;
			Application.loadedLevel = index;
			// Unity logs nothing when a scene loads; this entry is only the host's trace.
			Debug.Log ("Loaded scene " + index + " " + table[index].name);
			table[index].build ();
			return true;
		}

		internal static bool RequestLoad (string name, int index) {
			var found = name == null ? (table != null && index >= 0 && index < table.Count ? table : null)
				: tables.FirstOrDefault (t => t.Any (s => s.name == name));
			if (found == null) {
				Debug.LogError ("Scene '" + (name ?? index.ToString ()) + "' couldn't be loaded because it has not been added to the build settings.");
				return false;
			}
			pendingLoad = (found, name == null ? index : found.FindIndex (s => s.name == name));
			return true;
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator routine) { Advance (owner, routine); }

		static void Advance (MonoBehaviour owner, IEnumerator routine) {
			if (!routine.MoveNext ()) return;
			double wait = routine.Current is WaitForSeconds w ? w.seconds : 0;
			routines.Add ((owner, routine, now + Math.Max (wait, 1e-4)));
		}

		static bool Alive (MonoBehaviour b) { return b && b.enabled && b.gameObject.activeInHierarchy; }

		/// <summary>The components of that type on active objects, as they stand now.</summary>
		internal static T[] Active<T> () {
			return objects.Where (g => g.activeInHierarchy).SelectMany (g => g.components.OfType<T> ()).ToArray ();
		}

		static MonoBehaviour[] Live () { return Active<MonoBehaviour> ().Where (b => b.enabled).ToArray (); }

		static void Call (string message) {
			foreach (MonoBehaviour b in Live ())
				if (b.started && Alive (b)) Send (b, message);
		}

		/// <summary>Calls a message method found by name, private ones too; an exception is logged, as the engine does, and the frame goes on.</summary>
		internal static void Send (Component target, string message, params object[] args) {
			Type type = target.GetType ();
			if (!messages.TryGetValue ((type, message), out MethodInfo method)) {
				for (Type t = type; method == null && t != null; t = t.BaseType)
					method = t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault (m => m.Name == message && m.GetParameters ().Length == args.Length);
				messages[(type, message)] = method;
			}
			if (method != null) Guard (() => method.Invoke (target, args), type.Name + "." + message);
		}

		static void Guard (Action action, string where) {
			try {
				action ();
			} catch (Exception e) {
				e = e is TargetInvocationException t ? t.InnerException : e;
				Debug.LogError (e.GetType ().Name + ": " + e.Message + " (" + where + ")");
			}
		}

		/// <summary>
		/// Every collider is treated as a sphere around its position, no Rigidbody is needed, and
		/// no OnTriggerStay or OnTriggerExit is sent. Unity, by contrast, needs a Rigidbody on one
		/// side and sends both.
		/// </summary>
		static void Triggers () {
			Collider[] colliders = Active<Collider> ();
			foreach (Collider a in colliders.Where (c => c.isTrigger))
				foreach (Collider b in colliders)
					if (a.gameObject != b.gameObject && (!b.isTrigger || a.id < b.id)) {
						var key = (Math.Min (a.id, b.id), Math.Max (a.id, b.id));
						if (Vector3.Distance (a.transform.position, b.transform.position) > a.Radius + b.Radius) touching.Remove (key);
						else if (touching.Add (key)) {
							foreach (MonoBehaviour m in a.gameObject.components.OfType<MonoBehaviour> ().ToArray ()) Send (m, "OnTriggerEnter", b);
							foreach (MonoBehaviour m in b.gameObject.components.OfType<MonoBehaviour> ().ToArray ()) Send (m, "OnTriggerEnter", a);
						}
					}
		}

		static void DestroyNow (Object target) {
			target.destroyed = true;
			if (target is GameObject g) {
				objects.Remove (g);
				foreach (Transform child in g.transform.children.ToArray ()) DestroyNow (child.gameObject);
				foreach (Component c in g.components) c.destroyed = true;
				g.transform.SetParent (null, false);
			} else if (target is Component c) c.gameObject.components.Remove (c);
		}
	}
}

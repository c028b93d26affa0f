// The engine's part, in place of the editor's scene files: every scene's objects are built here in code
// and wired as the scripts expect. Textures are blank placeholders named after their field.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Two scene tables are built from lambdas: Start registers them with Engine, and loading a scene
/// runs its lambda, which makes that scene's objects and sets the script fields they read. The
/// helpers below share the skin made in Start and the child names that Shoot looks up.
/// </summary>
public static class Scenes {
	/// <summary>
	/// Animal count per level: duck scenes 3 to 22 take index level − 3 and crow scenes 29 to 38
	/// take level − 29, so DuckLevel1 (scene 3) and CrowLevel1 (scene 29) both get 5, and
	/// DuckLevel20 (scene 22) gets 100.
	/// </summary>
	static readonly int[] objectives = { 5, 8, 12, 15, 18, 22, 25, 28, 32, 35, 40, 45, 50, 55, 60, 65, 70, 80, 90, 100 };
	static readonly string[] animals = { "Fox", "Stag", "Wolf", "Boar", "Rhino", "Hippo" };
	static GUISkin skin;

	/// <summary>Registers both scene tables, loads the start scene (a name or an index) and gives it the ad caller.</summary>
	public static void Start (string scene) {
		// Styles style0 to style112, so any customStyles index from 0 to 112 finds a style; the
		// skin is made before any scene is built because Add hands it out.
		skin = new GUISkin { name = "guiSkin", customStyles = Enumerable.Range (0, 113).Select (i => new GUIStyle { name = "style" + i }).ToArray () };
		// Main table: 0 the title, 1 name entry, 2 the menu, 3 to 38 the levels.
		var main = new (string, Action)[39];
		main[0] = ("Title", () => Add<TapTC> (new GameObject ("TapTC")));
		main[1] = ("Getname", Getname);
		main[2] = ("MenuEnvironment", Menu);
		for (int i = 3; i <= 38; i++) {
			// A C# for loop shares one variable across iterations, so without this copy every
			// lambda would see 39 when it runs.
			int level = i;
			// Scenes 3 to 22 are DuckLevel1 to 20, 23 to 28 EagleLevel1 to 6, and 29 to 38
			// CrowLevel1 to 10; for example, scene 25 gives 25 − 22 = 3, so EagleLevel3.
			main[i] = (level <= 22 ? "DuckLevel" + (level - 2) : level <= 28 ? "EagleLevel" + (level - 22) : "CrowLevel" + (level - 28), () => Level (level));
		}
		// This is table 0, the one Load searches when it is given a number.
		Engine.AddScenes (main);
		// Second table, reached by name, or by LoadLevel index once one of its scenes is loaded: 0
		// an empty Lodge, 1 to 6 the animal choices, 7 to 30 empty Hunt scenes, 31 the ad test and
		// 32 the scroll screen.
		var hunts = new (string, Action)[33];
		hunts[0] = ("Lodge", () => { });
		for (int i = 1; i <= 6; i++) hunts[i] = (animals[i - 1], () => Add<hunt_choice> (new GameObject ("hunt_choice")));
		for (int i = 7; i <= 30; i++) hunts[i] = ("Hunt" + i, () => { });
		hunts[31] = ("AdTest", () => Add<TestAddScript> (new GameObject ("TestAddScript")));
		hunts[32] = ("Scroll", () => Add<scrollscreen> (new GameObject ("scrollscreen")));
		Engine.AddScenes (hunts);
		// Load is false when no scene was queued, as for an index outside table 0, so the ad
		// caller is made only after a scene has been built.
		if (Engine.Load (scene)) new GameObject ("AdCallerScriptCombo").AddComponent<AdCallerScriptCombo> ();
	}

	/// <summary>The player fires (fire input in the next frame) and the kit's bullet hits the object's Body or Head hitter.</summary>
	public static void Shoot (GameObject target, bool head) {
		string part = head ? "Head" : "Body";
		// Looks for a child named Body or Head that carries a hit receiver, the name that Hitter
		// gives. If none is found, an ArgumentException is thrown, which the command loop prints
		// as an error.
		AS_BulletHiter hitter = target.GetComponentsInChildren<AS_BulletHiter> ().FirstOrDefault (h => h.name == part)
			?? throw new ArgumentException ("no active " + part + " hitter on " + target.name);
		// Queues a mouse press at the screen centre for the frame run below; this is the player's
		// fire input.
		Engine.Click (Screen.width / 2f, Screen.height / 2f);
		// The hit is queued for the next frame, so it lands after that frame's Start calls and
		// before its Update.
		Engine.Next (() => {
			AS_Bullet bullet = new GameObject ("Bullet").AddComponent<AS_Bullet> ();
			bullet.Damage = 50;
			bullet.HitForce = 10f;
			// No ray is cast; the hit is set at the receiver's own position, with its own
			// collider.
			hitter.OnHit (new RaycastHit { point = hitter.transform.position, collider = hitter.GetComponent<Collider> () }, bullet);
			UnityEngine.Object.Destroy (bullet.gameObject);
		});
		// One frame carries both the press and the hit, so the shoot command needs no frame of its
		// own.
		Engine.Frame ();
	}

	/// <summary>
	/// Fills each public field, instance or static, whose type is exactly Texture with a new 1×1
	/// Texture2D named after the field, and each GUISkin field with the shared skin. A field typed
	/// Texture2D fails the exact type test and is left alone.
	/// </summary>
	static T Add<T> (GameObject g) where T : Component, new () {
		T c = g.AddComponent<T> ();
		foreach (FieldInfo f in typeof (T).GetFields ())
			if (f.FieldType == typeof (Texture)) f.SetValue (c, new Texture2D (1, 1) { name = f.Name });
			else if (f.FieldType == typeof (GUISkin)) f.SetValue (c, skin);
		return c;
	}

	/// <summary>
	/// The position is local: SetParent keeps no world position, so a child's position is added to
	/// its parent's. A null parent leaves a root object.
	/// </summary>
	static GameObject Make (string name, Vector3 position, GameObject parent = null, string tag = "Untagged") {
		var g = new GameObject (name) { tag = tag };
		g.transform.SetParent (parent?.transform, false);
		g.transform.localPosition = position;
		return g;
	}

	/// <summary>
	/// Gives Getname a NameText object that has a Text component, and a Continue button.
	/// </summary>
	static void Getname () {
		var text = new GameObject ("NameText");
		text.AddComponent<Text> ();
		Getname getname = Add<Getname> (new GameObject ("Getname"));
		getname.getName = text;
		getname.ContBtn = new GameObject ("Continue").AddComponent<Button> ();
	}

	/// <summary>
	/// Menu scene: Store gets three rotating guns, a ModeSelection that starts inactive, and Next,
	/// Previous and Choose buttons wired to its methods, which the press command fires.
	/// </summary>
	static void Menu () {
		Menucomplete menu = Add<Menucomplete> (new GameObject ("Menucomplete"));
		menu.play = new GUIStyle { name = "play" };
		menu.music = menu.gameObject.AddComponent<AudioSource> ();
		Store store = Add<Store> (new GameObject ("Store"));
		store.Items = Enumerable.Range (0, 3).Select (i => Make ("Gun" + i, Vector3.zero)).ToArray ();
		foreach (GameObject gun in store.Items) gun.AddComponent<Rotate> ();
		store.ModeSelection = new GameObject ("ModeSelection");
		store.ModeSelection.SetActive (false);
		store.GunSelection = new GameObject ("GunSelection");
		store.SelectButton = new GameObject ("Select");
		store.Lock = new GameObject ("Lock");
		store.GunsUnlockConditions = new[] { new GameObject ("UnlockCondition1"), new GameObject ("UnlockCondition2") };
		UIButton ("Next", store._Next);
		UIButton ("Previous", store._Previous);
		UIButton ("Choose", store._Select);
		new GameObject ("screenshot").AddComponent<screenshot> ();
		new GameObject ("takeScreenShot").AddComponent<takeScreenShot> ();
	}

	/// <summary>
	/// The button's onClick runs call when the press command invokes it.
	/// </summary>
	static void UIButton (string name, UnityAction call) { new GameObject (name).AddComponent<Button> ().onClick.AddListener (call); }

	/// <summary>
	/// Every level has a player, a camera that turns to look at the player, a camera tagged
	/// MainCamera so Camera.main finds it, and one Timer object that holds both TimerClass3 and
	/// Score.
	/// </summary>
	static void Level (int level) {
		GameObject player = Make ("Player", Vector3.zero);
		player.AddComponent<FPSInputController> ();
		GameObject cam = Make ("Cam", new Vector3 (0f, 5f, -10f));
		cam.AddComponent<SmoothLookAt1> ().target = player.transform;
		Make ("Main Camera", new Vector3 (0f, 1.6f, 0f), null, "MainCamera").AddComponent<Camera> ();
		new GameObject ("Canvas").AddComponent<Canvas> ();
		var timerObject = new GameObject ("Timer");
		TimerClass3 timer = Add<TimerClass3> (timerObject);
		timer.player = player;
		timer.cam = cam;
		Add<Score> (timerObject);
		// Eagle scenes get waves instead of animals: 8 for scene 23, 15 for 24, and 20 for 25 to
		// 28. Other levels take their count from objectives.
		if (level >= 23 && level <= 28) Eagles (level == 23 ? 8 : level == 24 ? 15 : 20);
		else Animals (level <= 22 ? "Duck" : "Crow", objectives[level <= 22 ? level - 3 : level - 29]);
	}

	/// <summary>
	/// Animals are placed in a row at z 20 with x = 2i − count, so 5 animals sit at −3, −1, 1, 3
	/// and 5. The first animal uses both safety points; the rest use only the one at z 80.
	/// </summary>
	static void Animals (string kind, int count) {
		GameObject safety = Make ("Safety", new Vector3 (0f, 0f, 80f)), safety2 = Make ("Safety2", new Vector3 (0f, 0f, 10f));
		for (int i = 1; i <= count; i++) {
			var start = new Vector3 (2f * i - count, 0f, 20f);
			GameObject animal = Make (kind + i, start, null, "Enemy");
			animal.AddComponent<Status5> ();
			var animation = animal.AddComponent<Animation> ();
			AnimationClip walk = Clip (animation, "walk"), idle = Clip (animation, "idle"), run = Clip (animation, "run");
			animal.AddComponent<NavMeshAgent> ();
			animal.AddComponent<Rigidbody> ();
			// Three setups: the first animal gets NevMeshInstan under activation_nevInstan, the
			// second gets NevMesh under activation_nevIdle, and each further one gets NevMesh plus
			// a patrol under activation_nev. A count of 1 or 2 leaves out the later setups.
			if (i == 1) {
				var flee = animal.AddComponent<NevMeshInstan> ();
				(flee.model, flee.safetypoint, flee.safetypoint2, flee.walk, flee.idle, flee.run) = (animal.transform, safety.transform, safety2.transform, walk, idle, run);
				animal.AddComponent<activation_nevInstan> ().nmesh = flee;
			} else {
				var flee = animal.AddComponent<NevMesh> ();
				(flee.model, flee.safetypoint, flee.walk, flee.idle, flee.run) = (animal.transform, safety.transform, walk, idle, run);
				if (i == 2) animal.AddComponent<activation_nevIdle> ().nmesh = flee;
				else {
					var patrol = animal.AddComponent<PatrolBehavior> ();
					// Two patrol points: the start, and 5 units further along z. PatrolBehavior
					// moves on to the next point once it is within 2 units.
					patrol.points = new[] { Make (kind + i + "Point1", start).transform, Make (kind + i + "Point2", start + new Vector3 (0f, 0f, 5f)).transform };
					var activation = animal.AddComponent<activation_nev> ();
					(activation.nmesh, activation.pbehavior) = (flee, patrol);
				}
			}
			Hitters (animal);
		}
		// Extra targets with no Status5: a Deer with Hit_Body and a Tree with Hit_Normal. The
		// Deer's hitter copies its Deer tag.
		Hitter<Hit_Body> (Make ("Deer", new Vector3 (15f, 0f, 40f), null, "Deer"), "Body", new Vector3 (0f, 0.5f, 0f));
		Hitter<Hit_Normal> (Make ("Tree", new Vector3 (-15f, 0f, 30f)), "Body", new Vector3 (0f, 1f, 0f));
		// A trigger of radius 3 at z 60; the engine sends OnTriggerEnter when another collider's
		// centre comes within the sum of the two radii.
		GameObject flock = Make ("Flock", new Vector3 (0f, 0f, 60f));
		var area = flock.AddComponent<CapsuleCollider> ();
		(area.isTrigger, area.radius) = (true, 3f);
		flock.AddComponent<JhundDestroy> ();
	}

	/// <summary>
	/// Each wave is an object holding one eagle and its two rabbits at the attack target, and every
	/// eagle shares the same four path points.
	/// </summary>
	static void Eagles (int waves) {
		GameObject runTarget = Make ("RunTarget", new Vector3 (0f, 10f, 30f)), attackTarget = Make ("Attacktarget", new Vector3 (0f, 0f, 10f));
		GameObject escapePoint = Make ("EscapePoint", new Vector3 (30f, 20f, 10f)), destroyPoint = Make ("DestroyPoint", new Vector3 (60f, 30f, 0f));
		var waveObjects = new GameObject[waves];
		for (int i = 0; i < waves; i++) {
			GameObject wave = waveObjects[i] = Make ("Wave" + i, Vector3.zero);
			GameObject eagle = Make ("Eagle" + i, new Vector3 (0f, 20f, 60f), wave, "Enemy");
			var animation = eagle.AddComponent<Animation> ();
			var attack = eagle.AddComponent<EagleAttack> ();
			(attack.Run, attack.Run2, attack.Attack) = (Clip (animation, "Run"), Clip (animation, "Run2"), Clip (animation, "Attack"));
			(attack.speed, attack.model) = (10f, eagle.transform);
			(attack.RunTarget, attack.Attacktarget, attack.EscapePoint, attack.DestroyPoint) = (runTarget.transform, attackTarget.transform, escapePoint.transform, destroyPoint.transform);
			attack.Rabbit = Make ("Rabbit" + i, attackTarget.transform.position, wave);
			attack.RabbitInjured = Make ("RabbitInjured" + i, attackTarget.transform.position, wave);
			eagle.AddComponent<Status5> ();
			Hitters (eagle);
			// Only wave 0 starts active, and the children of the other waves go inactive with
			// them.
			wave.SetActive (i == 0);
		}
		// EagleActivation gets the waves in their creation order.
		Add<EagleActivation> (new GameObject ("EagleActivation")).Eagles = waveObjects;
	}

	/// <summary>
	/// Adds the clip under its name, so Animation.Play and the indexer find it.
	/// </summary>
	static AnimationClip Clip (Animation animation, string name) {
		var clip = new AnimationClip { name = name };
		animation.AddClip (clip, name);
		return clip;
	}

	/// <summary>Body and Head colliders with the kit's hit receivers, tagged as their animal.</summary>
	static void Hitters (GameObject animal) {
		// The head sits higher and further forward, with radius 0.2 instead of the default 0.5.
		Hitter<Hit_Body> (animal, "Body", new Vector3 (0f, 0.5f, 0f));
		Hitter<Hit_Head> (animal, "Head", new Vector3 (0f, 1f, 0.3f)).GetComponent<CapsuleCollider> ().radius = 0.2f;
	}

	/// <summary>
	/// Shoot matches the child's name, and RootObject points the receiver back to the animal.
	/// </summary>
	static GameObject Hitter<T> (GameObject owner, string part, Vector3 position) where T : AS_BulletHiter, new () {
		GameObject g = Make (part, position, owner, owner.tag);
		g.AddComponent<CapsuleCollider> ();
		g.AddComponent<T> ().RootObject = owner;
		return g;
	}
}

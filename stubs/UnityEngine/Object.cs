// Stand-in of the Unity engine (not Unity's code): objects, game objects, components and behaviours.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		static int ids;
		internal int id = ++ids;
		internal bool destroyed;
		string objectName = "";

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static bool operator == (Object a, Object b) {
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals (a, b);
		}
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public static implicit operator bool (Object o) { return !(o is null) && !o.destroyed; }
		public override bool Equals (object o) { return ReferenceEquals (this, o); }
		public override int GetHashCode () { return id; }

		public static void Destroy (Object obj, float t = 0f) {
			Engine.destroys.Add ((obj, Engine.now + t));
		}

		/// <summary>
		/// Marks whatever object it is given, even a child, while Unity applies this only to root
		/// objects and warns for others.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
			((target as Component)?.gameObject ?? (GameObject)target).kept = true;
		}

		public static T FindObjectOfType<T> () where T : Object {
			return Engine.Active<T> ().FirstOrDefault ();
		}

		/// <summary>Copies a game object with its components and children; references inside the copy point at the copy's parts.</summary>
		public static Object Instantiate (Object original) {
			// Only a GameObject may be passed, and a component throws on the cast, unlike Unity,
			// which copies the component's object and returns the copied component.
			// MemberwiseClone also copies every private field, where Unity gives fields it does
			// not serialize their initial values. Only direct fields are remapped, not references
			// held in arrays or lists.
			var map = new Dictionary<Object, Object> ();
			GameObject copy = Copy ((GameObject)original, null, map);
			foreach (Object part in map.Values)
				for (Type t = part.GetType (); t != typeof (Object); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (f.GetValue (part) is Object o && map.TryGetValue (o, out Object mapped)) f.SetValue (part, mapped);
			foreach (Object part in map.Values.ToArray ())
				if (part is MonoBehaviour b) Engine.Send (b, "Awake");
			return copy;
		}

		static GameObject Copy (GameObject source, Transform parent, Dictionary<Object, Object> map) {
			var copy = new GameObject (parent == null ? source.name + "(Clone)" : source.name) { tag = source.tag, layer = source.layer };
			copy.active = source.active;
			copy.transform.SetParent (parent, false);
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach (Component c in source.components.Skip (1)) {
				var k = (Component)c.MemberwiseClone ();
				k.id = ++ids;
				k.gameObject = copy;
				if (k is MonoBehaviour b) b.started = false;
				copy.components.Add (k);
				map[c] = k;
			}
			foreach (Transform child in source.transform.children) Copy (child.gameObject, copy.transform, map);
			return copy;
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		internal bool active = true, kept;
		public string tag = "Untagged";
		public int layer;

		public GameObject (string name = "") : this (name, true) { }

		internal GameObject (string name, bool inScene) {
			this.name = name;
			components.Add (new Transform { gameObject = this });
			if (inScene) Engine.objects.Add (this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		/// <summary>
		/// Only sets the flag. Unlike Unity, no OnEnable or OnDisable is sent here, and no Awake on
		/// first activation.
		/// </summary>
		public void SetActive (bool value) { active = value; }

		public T AddComponent<T> () where T : Component, new () {
			var c = new T { gameObject = this };
			components.Add (c);
			if (c is MonoBehaviour b && Engine.objects.Contains (this)) Engine.Send (b, "Awake");
			return c;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		/// <summary>Components of this object and its children; inactive objects are left out.</summary>
		public T[] GetComponentsInChildren<T> () {
			if (!activeInHierarchy) return new T[0];
			return components.OfType<T> ().Concat (transform.children.SelectMany (c => c.gameObject.GetComponentsInChildren<T> ())).ToArray ();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
		public T[] GetComponentsInChildren<T> () { return gameObject.GetComponentsInChildren<T> (); }
	}

	public class Transform : Component {
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		internal Quaternion localRotation = Quaternion.identity;

		public Transform parent { get { return parentTransform; } }
		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
			set { localPosition = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation {
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * value; }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void SetParent (Transform p, bool worldPositionStays) {
			Vector3 pos = position;
			Quaternion rot = rotation;
			parentTransform?.children.Remove (this);
			parentTransform = p;
			p?.children.Add (this);
			if (worldPositionStays) {
				position = pos;
				rotation = rot;
			}
		}

		public void LookAt (Transform target) { rotation = Quaternion.LookRotation (target.position - position); }

		public void Rotate (Vector3 axis, float angle) { localRotation = localRotation * Quaternion.AngleAxis (angle, axis); }
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void Invoke (string methodName, float time) { Engine.invokes.Add ((this, methodName, Engine.now + time)); }

		public bool IsInvoking (string methodName) { return Engine.invokes.Any (i => i.owner == this && i.method == methodName); }

		public void StartCoroutine (IEnumerator routine) { Engine.StartCoroutine (this, routine); }

		public static void print (object message) { Debug.Log (message); }
	}

	public class WaitForSeconds {
		internal readonly float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public static class Resources {
		/// <summary>Reads Resources/&lt;path&gt;.prefab beside the program (component type names, one a line) into a template that is not in the scene.</summary>
		public static Object Load (string path) {
			string file = Path.Combine (AppContext.BaseDirectory, "Resources", path + ".prefab");
			if (!File.Exists (file)) return null;
			var template = new GameObject (Path.GetFileName (path), false);
			foreach (string line in File.ReadAllLines (file).Select (l => l.Trim ()).Where (l => l.Length > 0)) {
				Type type = AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (line)).First (t => t != null);
				var c = (Component)Activator.CreateInstance (type);
				c.gameObject = template;
				template.components.Add (c);
			}
			return template;
		}
	}
}

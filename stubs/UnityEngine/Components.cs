// Stand-in of the Unity engine (not Unity's code): the built-in components and assets that the scripts use.
// Nothing is rendered or heard; physics is reduced to what the scripts read.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public enum WrapMode { Once, Loop }

	[Flags]
	public enum RigidbodyConstraints { None = 0, FreezePosition = 14, FreezeRotation = 112 }

	public class Texture : Object { }

	public class Texture2D : Texture {
		readonly int width;
		readonly Color[] pixels;

		public Texture2D (int width, int height) {
			this.width = width;
			pixels = new Color[width * height];
		}

		public void SetPixel (int x, int y, Color color) { pixels[y * width + x] = color; }
		public void Apply () { }
	}

	public class Material : Object {
		public Color color = new Color (1f, 1f, 1f);
	}

	public class AnimationClip : Object { }

	public class AnimationState {
		public WrapMode wrapMode;
		public float speed = 1f;
	}

	public class Animation : Behaviour {
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();
		string playing;

		public AnimationState this[string name] { get { return states.TryGetValue (name, out AnimationState s) ? s : null; } }

		/// <summary>
		/// Only the name is recorded, with a new state; the clip itself is dropped, unlike Unity,
		/// which stores it.
		/// </summary>
		public void AddClip (AnimationClip clip, string newName) { states[newName] = new AnimationState (); }

		public bool Play (string animation) {
			if (!states.ContainsKey (animation)) return false;
			playing = animation;
			return true;
		}

		/// <summary>
		/// Stays true for the last played name for good, unlike Unity, where IsPlaying turns false
		/// once a clip that does not loop has finished.
		/// </summary>
		public bool IsPlaying (string name) { return playing == name; }
	}

	/// <summary>No navigation mesh: while not stopped, the agent walks straight toward its destination.</summary>
	public class NavMeshAgent : Behaviour {
		public float speed = 3.5f;
		Vector3? destination;
		bool stopped;

		public bool SetDestination (Vector3 target) {
			destination = target;
			return true;
		}

		public void Stop () { stopped = true; }
		public void Resume () { stopped = false; }

		internal void Move () {
			if (!stopped && destination.HasValue)
				transform.position = Vector3.MoveTowards (transform.position, destination.Value, speed * Time.deltaTime);
		}
	}

	public class Rigidbody : Component {
		public RigidbodyConstraints constraints;
		public bool freezeRotation;
	}

	public class Renderer : Component {
		public Material material = new Material ();
	}

	public class GUITexture : Behaviour {
		public Texture texture;
		public Color color = new Color (0.5f, 0.5f, 0.5f, 0.5f);
	}

	public class AudioSource : Behaviour { }

	public class Canvas : Behaviour { }

	public class Collider : Component {
		public bool isTrigger;
		internal virtual float Radius { get { return 0.5f; } }
	}

	public class CapsuleCollider : Collider {
		public float radius = 0.5f;
		internal override float Radius { get { return radius; } }
	}

	public struct RaycastHit {
		public Vector3 point { get; set; }
		public Collider collider { get; set; }
	}

	public class Camera : Behaviour {
		const float fieldOfView = 60f;

		/// <summary>The first enabled camera tagged MainCamera.</summary>
		public static Camera main {
			get { return Engine.Active<Camera> ().FirstOrDefault (c => c.enabled && c.tag == "MainCamera"); }
		}

		/// <summary>By perspective from the camera's transform, in pixels: (0,0) bottom left, z the distance ahead.</summary>
		public Vector3 WorldToScreenPoint (Vector3 position) {
			Vector3 p = Quaternion.Inverse (transform.rotation) * (position - transform.position);
			float h = p.z * (float)Math.Tan (fieldOfView * Math.PI / 360.0), w = h * Screen.width / Screen.height;
			return new Vector3 ((0.5f + p.x / w * 0.5f) * Screen.width, (0.5f + p.y / h * 0.5f) * Screen.height, p.z);
		}
	}
}

// Stand-in of the Unity engine (not Unity's code): immediate-mode GUI. Nothing is rendered; each call
// is recorded for the host, and buttons are hit-tested against the frame's mouse press.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine {
	public class GUIStyle {
		public string name = "";
		public int fontSize;
		public float fixedWidth;
		public float fixedHeight;
		public static GUIStyle none { get; } = new GUIStyle { name = "none" };
	}

	public class GUISkin : Object {
		public GUIStyle[] customStyles = new GUIStyle[0];
		public GUIStyle button = new GUIStyle { name = "button" };
		internal GUIStyle box = new GUIStyle { name = "box" };
	}

	public static class GUI {
		/// <summary>One drawing call: kind (DrawTexture, Label, Box, Button), where, and its style or texture name and text.</summary>
		public struct Drawn {
			public string kind;
			public Rect rect;
			public string style;
			public string text;
			public override string ToString () {
				return kind + " (" + string.Join (", ", new[] { rect.x, rect.y, rect.width, rect.height }.Select (f => f.ToString ("0.#", CultureInfo.InvariantCulture))) + ") " + style + (text == null ? "" : " \"" + text + "\"");
			}
		}

		internal static readonly List<Drawn> drawn = new List<Drawn> ();
		static readonly Stack<(Rect view, Vector2 offset)> scrolls = new Stack<(Rect, Vector2)> ();
		static bool pressTaken;

		public static GUISkin skin { get; set; } = new GUISkin ();

		internal static void BeginFrame () {
			drawn.Clear ();
			scrolls.Clear ();
			pressTaken = false;
		}

		static Rect Place (Rect r) {
			if (scrolls.Count == 0) return r;
			Vector2 offset = scrolls.Peek ().offset;
			return new Rect (r.x - offset.x, r.y - offset.y, r.width, r.height);
		}

		static void Record (string kind, Rect rect, string style, string text) {
			drawn.Add (new Drawn { kind = kind, rect = Place (rect), style = style, text = text });
		}

		public static void DrawTexture (Rect position, Texture image) { Record ("DrawTexture", position, image?.name, null); }

		public static void Label (Rect position, string text, GUIStyle style) { Record ("Label", position, style.name, text); }

		public static void Box (Rect position, string text) { Box (position, text, skin.box); }

		public static void Box (Rect position, string text, GUIStyle style) { Record ("Box", position, style.name, text); }

		public static bool Button (Rect position, string text) { return Button (position, text, skin.button); }

		/// <summary>True in the frame whose mouse press lies in the button; the first button that holds the press takes it.</summary>
		public static bool Button (Rect position, string text, GUIStyle style) {
			Record ("Button", position, style.name, text);
			Rect placed = Place (position);
			bool hit = Input.mouse && !pressTaken && placed.Contains (Input.mousePoint)
				&& (scrolls.Count == 0 || scrolls.Peek ().view.Contains (Input.mousePoint));
			pressTaken |= hit;
			return hit;
		}

		public static Vector2 BeginScrollView (Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar) {
			scrollPosition.x = Mathf.Clamp (scrollPosition.x, 0f, Mathf.Max (0f, viewRect.width - position.width));
			scrollPosition.y = Mathf.Clamp (scrollPosition.y, 0f, Mathf.Max (0f, viewRect.height - position.height));
			scrolls.Push ((position, new Vector2 (scrollPosition.x - position.x, scrollPosition.y - position.y)));
			return scrollPosition;
		}

		public static void EndScrollView () { scrolls.Pop (); }
	}

	public static class GUILayout {
		/// <summary>Laid out at the top left, sized by the skin's button style.</summary>
		public static bool Button (Texture image) {
			GUIStyle style = GUI.skin.button;
			return GUI.Button (new Rect (0f, 0f, style.fixedWidth, style.fixedHeight), image?.name, style);
		}
	}
}

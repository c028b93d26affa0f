/*
 * Tests single game parts on their own: the pain flash fade, decal fading, the screenshot keys,
 * the swipe-scrolled box list, the turning menu guns and the level camera. Each test builds or
 * starts only what it needs, advances game time with Engine.Run or Engine.Frame and checks
 * colours, positions, files or PlayerPrefs.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class PartsTests : GameTest {
	/// <summary>True when the last screenshot logged is that file and it was written; deletes it.</summary>
	static bool Shot (string file) {
		// Both the file on disk and the newest Screenshot log line must match; the trailing space
		// stops a longer name that starts the same from matching, and deleting the file keeps
		// later runs from seeing a stale shot.
		bool made = File.Exists (file) && Engine.Log.Last (l => l.StartsWith ("Screenshot ")).StartsWith ("Screenshot " + file + " ");
		File.Delete (file);
		return made;
	}

	/// <summary>
	/// Each box is a drawn item whose text is xxxx_ plus its index; Single throws if it is missing
	/// or drawn twice.
	/// </summary>
	static float BoxX (int i) { return Engine.Drawn.Single (d => d.text == "xxxx_" + i).rect.x; }

	[Fact]
	public void ThePainFlashFadesOutOverItsLengthAndIsThenRemoved () {
		var flash = new GameObject ("Pain").AddComponent<PainFade> ();
		flash.painFadeObj = flash.gameObject;
		// The colour starts at alpha 1 and fades over 2 seconds: 0.5 s leaves 0.75, 1 s leaves
		// 0.5, and past 2 s the object is destroyed, which Unity's bool conversion reports as
		// false.
		flash.FadeIn (new Color (1f, 0f, 0f), 2f);
		Engine.Run (0.5f);
		Assert.Equal (0.75f, flash.GetComponent<GUITexture> ().color.a, 0.011f);
		Engine.Run (0.5f);
		Assert.Equal (0.5f, flash.GetComponent<GUITexture> ().color.a, 0.011f);
		Engine.Run (1.1f);
		Assert.False (flash);
	}

	[Fact]
	public void DecalsKeepTheirAlphaForTenSecondsThenFade () {
		var decal = new GameObject ("Decal");
		Material material = decal.AddComponent<Renderer> ().material;
		decal.AddComponent<FadeOutDecals> ();
		// Alpha stays at 1 up to ten seconds; at 10.5 s it sits near half, between 0.4 and 0.6.
		Engine.Run (9.9f);
		Assert.Equal (1f, material.color.a);
		Engine.Run (0.6f);
		Assert.InRange (material.color.a, 0.4f, 0.6f);
	}

	[Fact]
	public void ZSavesNumberedScreenshotsAndGSavesThemAtPhoneSize () {
		Start ("MenuEnvironment");
		// Z writes ScreenShot0, ScreenShot1 and so on, while G sets the screen to 640 by 1136 and
		// counts its own files; after these four shots PlayerPrefs number is 2, and loading scene
		// 3 starts Z at 0 again.
		Key (KeyCode.Z);
		Assert.True (Shot ("ScreenShot0.png"));
		Key (KeyCode.Z);
		Assert.True (Shot ("ScreenShot1.png"));
		Key (KeyCode.G);
		Assert.True (Shot ("ScreenShot-640X1136-0.png"));
		Assert.Equal (new[] { 640, 1136 }, new[] { Screen.width, Screen.height });
		Key (KeyCode.G);
		Assert.True (Shot ("ScreenShot-640X1136-1.png"));
		Assert.Equal (2, PlayerPrefs.GetInt ("number"));
		Engine.Load ("3");
		Engine.Frame ();
		Key (KeyCode.Z);
		Assert.True (Shot ("ScreenShot0.png"));
	}

	[Fact]
	public void ASwipeMovesTheBoxesWithinTheContent () {
		Start ("Scroll");
		// Boxes start 120 apart; a swipe of 100 moves both left by 100, a swipe of -500 stops at
		// 0, and a swipe of 10000 stops at -2560, the far end of the content.
		Assert.Equal (new[] { 0f, 120f }, new[] { BoxX (0), BoxX (1) });
		Swipe (100f);
		Assert.Equal (new[] { -100f, 20f }, new[] { BoxX (0), BoxX (1) });
		Swipe (-500f);
		Assert.Equal (0f, BoxX (0));
		Swipe (10000f);
		Assert.Equal (-2560f, BoxX (0));
	}

	[Fact]
	public void MenuGunsTurnAroundTheDownAxisAtSixtyDegreesASecond () {
		Start ("MenuEnvironment");
		Engine.Run (0.98f);
		Vector3 forward = Find ("Gun0").transform.forward;
		// Turning about the down axis is turning by minus 60 degrees about up, so a forward along
		// z becomes (sin -60, 0, cos -60), that is (-0.866, 0, 0.5).
		Assert.Equal (-0.866f, forward.x, 0.001f);
		Assert.Equal (0.5f, forward.z, 0.001f);
	}

	[Fact]
	public void TheLevelCameraFacesThePlayer () {
		Start ("3");
		GameObject cam = Find ("Cam"), player = Find ("Player");
		cam.SetActive (true);
		Engine.Frame ();
		// After each frame the camera must point straight from itself at the player, so moving the
		// player changes forward to (1, 0, 0).
		Assert.Equal (new Vector3 (0f, -5f, 10f).normalized, cam.transform.forward);
		player.transform.position = new Vector3 (10f, 5f, -10f);
		Engine.Frame ();
		Assert.Equal (new Vector3 (1f, 0f, 0f), cam.transform.forward);
	}
}

/*
 * Checks the main menu scene by pressing its GUI buttons by style name, stepping frames or seconds
 * of game time, and then reading what was drawn, the current scene name, saved PlayerPrefs values
 * and the engine log. Level and mode buttons depend on LevelSel keys in PlayerPrefs, so tests set
 * those keys before the frame that redraws the menu. Scene changes are checked on both sides of a
 * two-second delay, such as still the menu at 1.9 seconds and the level at 2.1.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest {
	/// <summary>
	/// Opens the menu and presses the two buttons that lead to the level grid; the extra frame lets
	/// the grid draw before a test asserts on it or presses a level.
	/// </summary>
	static void Levels () {
		Start ("MenuEnvironment");
		Press ("style1");
		Press ("style76");
		Engine.Frame ();
	}

	[Fact]
	public void TheMenuWelcomesByNameAndLevelOneLoadsAfterTwoSeconds () {
		// Set before Start so the menu has the stored name when it first draws; the style22 label
		// must appear exactly once, or Single throws.
		PlayerPrefs.SetString ("UserEnteredName", "Ann");
		Start ("MenuEnvironment");
		Assert.Equal ("Ann", Engine.Drawn.Single (d => d.style == "style22").text);
		Press ("style1");
		Press ("style76");
		Engine.Frame ();
		Press ("style19");
		// 1.9 plus 0.2 seconds straddles the two-second load delay: the scene is still the menu at
		// 1.9 and scene 3, level one, at 2.1.
		Engine.Run (1.9f);
		Assert.Equal ("2 MenuEnvironment", Scene);
		Engine.Run (0.2f);
		Assert.Equal ("3 DuckLevel1", Scene);
	}

	[Fact]
	public void ALevelButtonOpensOnlyWithItsSavedKey () {
		Levels ();
		// With no LevelSel2 key, style17 is drawn and style32 is not; the key's value 2 matches
		// its level number, the same pattern the other tests store.
		Assert.True (Drawn ("Button", "style17"));
		Assert.False (Drawn ("Button", "style32"));
		PlayerPrefs.SetInt ("LevelSel2", 2);
		// The frame is needed because which button shows is decided when the GUI draws, not when
		// the key is set.
		Engine.Frame ();
		Assert.False (Drawn ("Button", "style17"));
		Press ("style32");
		Engine.Run (2.1f);
		Assert.Equal ("4 DuckLevel2", Scene);
	}

	[Fact]
	public void TheSecondPageIsReachedOnlyBySwiping () {
		PlayerPrefs.SetInt ("LevelSel11", 11);
		Levels ();
		// Even with LevelSel11 saved, pressing style65 before the swipe leaves the menu in place;
		// only after the swipe does the same press load scene 13, level eleven.
		Press ("style65");
		Engine.Run (2.1f);
		Assert.Equal ("2 MenuEnvironment", Scene);
		Swipe (5000f);
		Press ("style65");
		Engine.Run (2.1f);
		Assert.Equal ("13 DuckLevel11", Scene);
	}

	[Fact]
	public void EagleAndCrowModesOpenOnlyWhenUnlocked () {
		Start ("MenuEnvironment");
		Press ("style1");
		// With no keys saved, style79 and style80 are drawn and style77 and style78 are not;
		// saving LevelSel21 and LevelSel22 makes the latter two pressable after one frame.
		Assert.True (Drawn ("Button", "style79") && Drawn ("Button", "style80"));
		Assert.False (Drawn ("Button", "style77") || Drawn ("Button", "style78"));
		PlayerPrefs.SetInt ("LevelSel21", 21);
		PlayerPrefs.SetInt ("LevelSel22", 22);
		Engine.Frame ();
		Press ("style77");
		Engine.Frame ();
		Assert.True (Drawn ("Button", "style88"));
		// style20 leaves the first mode screen so style1 can be pressed again before trying
		// style78.
		Press ("style20");
		Engine.Frame ();
		Press ("style1");
		Press ("style78");
		Engine.Frame ();
		Assert.True (Drawn ("Button", "style103"));
	}

	[Fact]
	public void TheModeScreenHidesTheMainMenuButtonsUnderIt () {
		Start ("MenuEnvironment");
		Press ("style1");
		// Clicks are in screen pixels; this one falls where the mode screen covers a main-menu
		// control, so SoundOn must still read True and style3 still be drawn.
		Click (1150f, 180f);
		Engine.Frame ();
		Assert.Equal ("True", PlayerPrefs.GetString ("SoundOn"));
		Assert.True (Drawn ("Button", "style3"));
		Press ("style1");
		// A second click on the mode screen must leave its BG2 background drawn.
		Click (384f, 216f);
		Engine.Frame ();
		Assert.True (Drawn ("DrawTexture", "BG2"));
	}

	[Fact]
	public void TheMusicAndSoundSwitchesTurnOffAndOn () {
		Start ("MenuEnvironment");
		Press ("style6");
		Engine.Frame ();
		Assert.Equal ("False", PlayerPrefs.GetString ("MusicOn"));
		// Music off also mutes the whole AudioListener; style7 restores volume 1 with no frame in
		// between.
		Assert.Equal (0f, AudioListener.volume);
		Press ("style7");
		Assert.Equal ("True", PlayerPrefs.GetString ("MusicOn"));
		Assert.Equal (1f, AudioListener.volume);
		// The sound switch is checked only through SoundOn, not the listener volume.
		Press ("style4");
		Engine.Frame ();
		Assert.Equal ("False", PlayerPrefs.GetString ("SoundOn"));
		Press ("style5");
		Assert.Equal ("True", PlayerPrefs.GetString ("SoundOn"));
	}

	[Fact]
	public void TheExitDialogShowsOneAdQuitsAndGoesBack () {
		Start ("MenuEnvironment");
		Press ("style18");
		// One second lets the quit dialog appear, and exactly one ad must have been shown for it.
		Engine.Run (1f);
		Assert.True (Drawn ("DrawTexture", "Quit"));
		Assert.Equal (1, Engine.AdsShown);
		Press ("style13");
		// style13 asks to quit; style12 then closes the dialog, which is gone after the next
		// frame.
		Assert.True (Engine.QuitRequested);
		Press ("style12");
		Engine.Frame ();
		Assert.False (Drawn ("DrawTexture", "Quit"));
	}

	[Fact]
	public void RateAndMoreGamesOpenTheirPages () {
		Start ("MenuEnvironment");
		Press ("style3");
		Press ("style53");
		// The two presses must log exactly these two Opened lines in press order; Where keeps only
		// Opened lines, so other log output does not matter.
		Assert.Equal (new[] { "Opened https://play.google.com/store/apps/details?id=com.example.duck.hunting.real.season",
			"Opened https://play.google.com/store/apps/details?id=com.example.duckhunting.season2017.pro" },
			Engine.Log.Where (l => l.StartsWith ("Opened")));
	}
}

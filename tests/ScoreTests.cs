/*
 * Checks the level HUD and saved scores: the style49 labels give score, best and kills in draw
 * order, PlayerPrefs Sscore and bestscore carry scores between runs, and pause, restart and
 * time-out are driven by keys and buttons.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScoreTests : GameTest {
	/// <summary>
	/// Order matters: tests read index 0 as score, 1 as best and 2 as kills.
	/// </summary>
	static string[] Hud () { return Engine.Drawn.Where (d => d.kind == "Label" && d.style == "style49").Select (d => d.text).ToArray (); }

	/// <summary>
	/// Counts exact load lines, so a reload shows up as a second entry for the same scene.
	/// </summary>
	static int Loads (string scene) { return Engine.Log.Count (l => l == "Loaded scene " + scene); }

	[Fact]
	public void TheHudShowsScoreBestAndKills () {
		PlayerPrefs.SetInt ("Sscore", 40);
		PlayerPrefs.SetInt ("bestscore", 90);
		Start ("DuckLevel2");
		Assert.Equal (new[] { " 40", " 90", " 0" }, Hud ());
		Scenes.Shoot (Find ("Duck3"), true);
		// A head shot on Duck3 adds 10 to the 40 carried in from Sscore and one kill; best stays
		// 90.
		Assert.Equal (new[] { " 50", " 90", " 1" }, Hud ());
	}

	[Fact]
	public void LevelOneStartsTheScoreAtZero () {
		PlayerPrefs.SetInt ("Sscore", 40);
		Start ("DuckLevel1");
		// Level one ignores the stored 40 and starts the score at 0.
		Assert.Equal (" 0", Hud ()[0]);
	}

	[Fact]
	public void EachPauseByButtonOrEscapeShowsOneAdAndResumeEndsIt () {
		Start ("DuckLevel2");
		Press ("style31");
		Engine.Run (1f);
		Assert.True (Drawn ("DrawTexture", "pas"));
		Assert.Equal (1, Engine.AdsShown);
		// E resumes from pause; Escape then pauses again and must show a second ad.
		Key (KeyCode.E);
		Engine.Frame ();
		Assert.False (Drawn ("DrawTexture", "pas"));
		Key (KeyCode.Escape);
		Engine.Run (1f);
		Assert.Equal (2, Engine.AdsShown);
	}

	[Fact]
	public void RestartReloadsTheLevelAfterOneSecondWithNoKillsAndMenuOpensTheMenu () {
		Start ("DuckLevel2");
		Scenes.Shoot (Find ("Duck3"), true);
		Key (KeyCode.Escape);
		Key (KeyCode.R);
		// Restart waits one second: at 0.9 s only the first load is logged, at 1.1 s a second one,
		// with kills back at 0.
		Engine.Run (0.9f);
		Assert.Equal (1, Loads ("4 DuckLevel2"));
		Engine.Run (0.2f);
		Assert.Equal (2, Loads ("4 DuckLevel2"));
		Assert.Equal (" 0", Hud ()[2]);
		Key (KeyCode.Escape);
		Key (KeyCode.M);
		Assert.Equal ("2 MenuEnvironment", Scene);
	}

	[Theory]
	[InlineData (50, 50)]
	[InlineData (5, 10)]
	public void TimeOutSavesTheScoreAndTheBestOnlyWhenBeaten (int best, int saved) {
		PlayerPrefs.SetInt ("Sscore", 40);
		PlayerPrefs.SetInt ("bestscore", best);
		Start ("DuckLevel1");
		Scenes.Shoot (Find ("Duck3"), true);
		Engine.Run (71f);
		Assert.Equal (10, PlayerPrefs.GetInt ("Sscore"));
		Assert.Equal (saved, PlayerPrefs.GetInt ("bestscore"));
	}
}

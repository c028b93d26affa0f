/*
 * Checks level timing and outcomes through TimerClass3 statics and the drawn end screens: each
 * scene's starting time, the objective banner, failing on time-out, completing with a two-second
 * delay, the retry and menu buttons, and rabbits taken in eagle levels.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TimerTests : GameTest {
	static bool Shown (string texture) { return Drawn ("DrawTexture", texture); }

	static void ShootAll (int count) {
		// Ducks are named Duck1 upward; each is killed with a head shot.
		for (int i = 1; i <= count; i++) Scenes.Shoot (Find ("Duck" + i), true);
	}

	[Fact]
	public void ClearingSceneTwelveOpensLevelEleven () {
		Start ("12");
		// Killing all 35 ducks shows mission complete after two seconds, and style11 loads level
		// eleven two seconds later, saving LevelSel11 as 11 and a score of 35 times 10, that is
		// 350.
		ShootAll (35);
		Engine.Run (1.9f);
		Assert.False (Shown ("missioncomplete"));
		Engine.Run (0.2f);
		Assert.True (Shown ("missioncomplete"));
		Press ("style11");
		Engine.Run (1.9f);
		Assert.Equal ("12 DuckLevel10", Scene);
		Engine.Run (0.2f);
		Assert.Equal ("13 DuckLevel11", Scene);
		Assert.Equal (11, PlayerPrefs.GetInt ("LevelSel11"));
		Assert.Equal (350, PlayerPrefs.GetInt ("Sscore"));
	}

	[Fact]
	public void EachSceneStartsWithItsOwnTime () {
		foreach (var (scene, time) in new[] { ("3", 70f), ("29", 70f), ("22", 400f), ("23", 35f), ("28", 130f), ("38", 200f) }) {
			Start (scene);
			// By the time Start returns the timer has already run one step, so adding Engine.Step
			// back gives the full starting time.
			Assert.Equal (time, TimerClass3.myTimer + Engine.Step, 0.001f);
		}
	}

	[Fact]
	public void TheObjectiveBannerShowsForFourSeconds () {
		foreach (var (scene, text, style) in new[] { ("4", "Shoot 8 Ducks", "style21"), ("30", "Shoot 8 Crows", "style82"), ("23", "Save Bannies From Eagle Attack", "style82") }) {
			Start (scene);
			Assert.Contains (Engine.Drawn, d => d.kind == "Label" && d.text == text && d.style == style);
		}
		// Only scene 23, the last started, runs on here; its style82 banner is up at 3.9 s and
		// gone by 4.1 s.
		Engine.Run (3.9f);
		Assert.True (Drawn ("Label", "style82"));
		Engine.Run (0.2f);
		Assert.False (Drawn ("Label", "style82"));
	}

	[Fact]
	public void RunningOutOfTimeFailsAndRetryReloadsTheLevel () {
		Start ("3");
		// Scene 3 has 70 s, and the fail screen appears between 70.9 and 71.1 s; retry sets
		// levelRestart and logs a second load of the scene.
		Engine.Run (70.9f);
		Assert.False (Shown ("levelfail"));
		Engine.Run (0.2f);
		Assert.True (Shown ("levelfail"));
		Press ("style10");
		Assert.True (TimerClass3.levelRestart);
		Assert.Equal (2, Engine.Log.Count (l => l == "Loaded scene 3 DuckLevel1"));
	}

	[Fact]
	public void ReachingTheTargetJustBeforeTheTimeRunsOutCompletesTheLevel () {
		Start ("3");
		// Five kills at 69.5 s still complete the level, though the 70 s timer ends before the
		// delayed complete screen.
		Engine.Run (69.5f);
		ShootAll (5);
		Engine.Run (3f);
		Assert.True (Shown ("missioncomplete"));
	}

	[Fact]
	public void BothEndScreensHaveAMenuButton () {
		Start ("3");
		ShootAll (5);
		Engine.Run (2f);
		Press ("style9");
		Assert.Equal ("2 MenuEnvironment", Scene);
		Start ("3");
		// Setting the timer to zero skips the wait, and the fail screen with its menu button is up
		// 1.1 s later.
		TimerClass3.myTimer = 0f;
		Engine.Run (1.1f);
		Press ("style9");
		Assert.Equal ("2 MenuEnvironment", Scene);
	}

	[Fact]
	public void ThreeRabbitsTakenFailAnEagleLevel () {
		Start ("23");
		// With no eagles shot, three rabbits are taken within the 35 s and the level fails; retry
		// reloads scene 23.
		Engine.Run (35f);
		Assert.Equal (3, TimerClass3.enemyLength);
		Assert.True (Shown ("levelfail"));
		Press ("style10");
		Assert.Equal (2, Engine.Log.Count (l => l == "Loaded scene 23 EagleLevel1"));
	}

	[Fact]
	public void SurvivingAnEagleLevelWithTwoRabbitsTakenCompletesIt () {
		Start ("23");
		Engine.Run (25f);
		// Shooting Eagle2 to Eagle7 after 25 s, one frame apart, leaves two rabbits taken; the
		// complete screen appears between 35.5 and 36 s.
		for (int i = 2; i < 8; i++, Engine.Frame ()) Scenes.Shoot (Find ("Eagle" + i), true);
		Engine.Run (10.5f);
		Assert.False (Shown ("missioncomplete"));
		Engine.Run (0.5f);
		Assert.Equal (2, TimerClass3.enemyLength);
		Assert.True (Shown ("missioncomplete"));
	}
}

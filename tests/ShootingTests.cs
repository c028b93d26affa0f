/*
 * Checks damage and kills: Scenes.Shoot hits an object in the body or, with true, in the head, and
 * assertions read the static kill, score and tally counters and the floating damage label
 * FloatingDamage 1(Clone).
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShootingTests : GameTest {
	const string label = "FloatingDamage 1(Clone)";

	/// <summary>Each kill counts once in the kills, in the score (10 a duck) and in the level's tally.</summary>
	static void Killed (int ducks) {
		Assert.Equal (ducks, Score.kills);
		Assert.Equal (10 * ducks, Score.score);
		Assert.Equal (ducks, TimerClass3.enemyLength);
	}

	[Fact]
	public void TwoBodyShotsKillADuck () {
		Start ("3");
		GameObject duck = Find ("Duck3");
		Scenes.Shoot (duck, false);
		Assert.True (duck);
		Assert.Equal (0, Score.kills);
		Scenes.Shoot (duck, false);
		// A destroyed object compares false through Unity's bool conversion, so the second body
		// hit is the killing one.
		Assert.False (duck);
		Killed (1);
	}

	[Fact]
	public void AHeadShotKillsAtOnceAndAKillCountsOnce () {
		Start ("3");
		// Even with health raised to 150, one head shot kills, and that kill shows no floating
		// label.
		Find ("Duck3").GetComponent<Status5> ().health = 150;
		Scenes.Shoot (Find ("Duck3"), true);
		Assert.Null (Find ("Duck3"));
		Assert.Null (Find (label));
		GameObject duck = Find ("Duck4");
		// The 100 damage from this call and the following body shot both reach Duck4, yet kills,
		// score and tally each rise by only one, for two in all.
		Engine.Next (() => duck.GetComponent<Status5> ().ApplyDamage (100, Vector3.zero, 0));
		Scenes.Shoot (duck, false);
		Killed (2);
	}

	[Fact]
	public void BodyHitsShowPlusTenOrSavedForThreeSecondsAndTheTreeNothing () {
		Start ("3");
		Scenes.Shoot (Find ("Tree"), false);
		Assert.Null (Find (label));
		Scenes.Shoot (Find ("Duck3"), false);
		Assert.Equal ("+10", Find (label).GetComponent<Text> ().text);
		Vector3 over = Find (label).transform.position; // Duck3's body, 1 right and 1.1 below the eye, 20 ahead
		Assert.True (over.x > 660f && over.x < 680f && over.y > 315f && over.y < 335f);
		// A body hit on the Deer shows Saved instead of +10; the label rises while it lasts and is
		// gone between 2.9 and 3.1 seconds.
		Scenes.Shoot (Find ("Deer"), false);
		Transform saved = Find (label).transform;
		Assert.Equal ("Saved", saved.GetComponent<Text> ().text);
		float y = saved.position.y;
		Engine.Run (2.9f);
		Assert.True (saved);
		Assert.True (saved.position.y > y);
		Engine.Run (0.2f);
		Assert.Null (Find (label));
	}
}

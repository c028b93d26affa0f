/*
 * Follows eagle waves: the first eagle attacks, swaps the rabbit for its injured form, runs off,
 * raises the enemy count and is destroyed as the next wave appears. In level 3, each shot eagle
 * brings up the next wave within a frame.
 */
using UnityEngine;
using Xunit;

public class EagleTests : GameTest {
	[Fact]
	public void AnEagleAttacksTakesTheRabbitOnceAndLeavesForTheNextWave () {
		Start ("EagleLevel1");
		GameObject eagle = Find ("Eagle0");
		Assert.True (Active ("Rabbit0"));
		Assert.False (Active ("RabbitInjured0"));
		Engine.Run (4f);
		Assert.True (eagle.GetComponent<Animation> ().IsPlaying ("Attack"));
		Assert.False (Active ("Rabbit0"));
		Assert.True (Active ("RabbitInjured0"));
		Engine.Run (4f);
		Assert.True (eagle.GetComponent<Animation> ().IsPlaying ("Run2"));
		Assert.Equal (0, TimerClass3.enemyLength);
		Engine.Run (1.1f);
		Assert.Equal (1, TimerClass3.enemyLength);
		Assert.False (Active ("Wave1"));
		Engine.Run (3.5f);
		// The implicit bool conversion is false once the eagle is destroyed.
		Assert.False (eagle);
		Assert.True (Active ("Wave1"));
		Assert.Equal (1, TimerClass3.enemyLength);
	}

	[Fact]
	public void ShootingEachEagleBringsTheNextWaveUpToTheTwentieth () {
		Start ("EagleLevel3");
		// Shoots Eagle0 to Eagle18 and expects Wave1 to Wave19, each one frame after its shot.
		for (int i = 0; i < 19; i++) {
			Assert.False (Active ("Wave" + (i + 1)));
			Scenes.Shoot (Find ("Eagle" + i), true);
			Engine.Frame ();
			Assert.True (Active ("Wave" + (i + 1)));
		}
		Assert.Equal (19, Score.kills);
		Assert.Equal (0, TimerClass3.enemyLength);
	}
}

/*
 * Runs level 3's ducks through timed frames: patrol until the tree is shot, flight to z 80, the
 * first duck's trips back and forth, freezing under pause, and removal of the flock. The helpers
 * read a named object's world position and whether its Animation plays "run".
 */
using UnityEngine;
using Xunit;

public class AnimalTests : GameTest {
	static Vector3 At (string name) { return Find (name).transform.position; }

	static bool Running (string name) { return Find (name).GetComponent<Animation> ().IsPlaying ("run"); }

	[Fact]
	public void DucksPatrolUntilTheFirstShotThenRunToSafety () {
		// Set before the scene starts, and the duck checks below show that it does not make them
		// run before the tree is shot.
		FPSInputController.attack = true; // a shot in an earlier level
		Start ("3");
		Engine.Run (2f);
		// Vector3 equality is approximate (squared distance under about 1e-10), so float error in
		// the patrol position still passes.
		Assert.Equal (new Vector3 (-1f, 0f, 20f), At ("Duck2"));
		Assert.InRange (At ("Duck3").z, 21.9f, 23.1f);
		Engine.Run (1.5f);
		Assert.InRange (At ("Duck3").z, 21.9f, 23.1f);
		Assert.False (Running ("Duck3"));
		Scenes.Shoot (Find ("Tree"), false);
		Engine.Run (1f);
		Assert.True (Running ("Duck2") && Running ("Duck3"));
		Assert.InRange (At ("Duck3").z, 23f, 26f);
		Engine.Run (20f);
		Assert.Equal (new Vector3 (0f, 0f, 80f), At ("Duck3"));
		Assert.Equal (new Vector3 (0f, 0f, 80f), At ("Duck2"));
		Assert.True (Find ("Duck2").GetComponent<Animation> ().IsPlaying ("idle"));
	}

	[Fact]
	public void TheFirstDuckRunsBackAndForthBetweenTheSafetyPoints () {
		Start ("3");
		Engine.Click (640f, 360f);
		Engine.Run (18f);
		Assert.InRange (At ("Duck1").z, 70f, 76f);
		Engine.Run (22f);
		Assert.InRange (At ("Duck1").z, 20f, 35f);
		Engine.Run (16f);
		Key (KeyCode.Escape);
		// Recorded while paused. After E resumes, Duck1 must fall more than 5 below it in two
		// seconds, so it is moving back toward lower z.
		float z = At ("Duck1").z;
		Engine.Run (1f);
		Key (KeyCode.E);
		Engine.Run (2f);
		Assert.True (At ("Duck1").z < z - 5f);
	}

	[Fact]
	public void PauseFreezesPatrollingAndFleeingDucksUntilResumed () {
		Start ("3");
		Engine.Run (1f);
		Key (KeyCode.Escape);
		Vector3 patrol = At ("Duck3");
		Engine.Run (1f);
		Assert.Equal (patrol, At ("Duck3"));
		Key (KeyCode.E);
		Engine.Run (0.5f);
		Assert.NotEqual (patrol, At ("Duck3"));
		Scenes.Shoot (Find ("Tree"), false);
		Engine.Run (1f);
		Key (KeyCode.Escape);
		Vector3 first = At ("Duck1"), third = At ("Duck3");
		Engine.Run (1f);
		Assert.Equal (first, At ("Duck1"));
		Assert.Equal (third, At ("Duck3"));
		// A paused fleeing duck has both position and rotation frozen on its Rigidbody.
		Assert.Equal (RigidbodyConstraints.FreezePosition | RigidbodyConstraints.FreezeRotation, Find ("Duck1").GetComponent<Rigidbody> ().constraints);
		Assert.Equal (RigidbodyConstraints.FreezePosition | RigidbodyConstraints.FreezeRotation, Find ("Duck3").GetComponent<Rigidbody> ().constraints);
		Key (KeyCode.E);
		Engine.Run (1f);
		Assert.True (At ("Duck1").z > first.z + 3f && At ("Duck3").z > third.z + 3f);
	}

	[Theory]
	[InlineData ("Deer", false)]
	[InlineData ("Duck3", false)]
	[InlineData ("Tree", true)]
	public void TheFlockIsRemovedWhenADeerOrAnEnemyEntersIt (string comer, bool stays) {
		Start ("3");
		// The Deer and Duck3 rows expect the flock removed, and the Tree row shows that moving
		// another object to the same point leaves it.
		Find (comer).transform.position = new Vector3 (0f, 0f, 59f);
		Engine.Frame ();
		Assert.Equal (stays, Find ("Flock") != null);
	}
}

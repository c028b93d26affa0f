/*
 * Checks the title scene: a mouse click or a touch in its Began phase moves to Getname, and the
 * tap prompt shows for a set window.
 */
using UnityEngine;
using Xunit;

public class TitleTests : GameTest {
	[Fact]
	public void AClickOnTheTitleOpensGetname () {
		Start ("Title");
		Click (10f, 10f);
		Assert.Equal ("1 Getname", Scene);
	}

	[Fact]
	public void ALiveTouchOpensGetnameButAnEndedOneDoesNot () {
		Start ("Title");
		// An Ended touch must not change the scene; only the Began touch does.
		Engine.Touch (TouchPhase.Ended, new Vector2 (0f, 0f));
		Engine.Frame ();
		Assert.Equal ("0 Title", Scene);
		Engine.Touch (TouchPhase.Began, new Vector2 (0f, 0f));
		Engine.Frame ();
		Assert.Equal ("1 Getname", Scene);
	}

	[Fact]
	public void TheTapPromptShowsBetweenOneAndTwoSeconds () {
		Start ("Title");
		Assert.False (Drawn ("DrawTexture", "tap1"));
		// The prompt is hidden at start, drawn at 1 s and hidden again at 2.1 s.
		Engine.Run (1f);
		Assert.True (Drawn ("DrawTexture", "tap1"));
		Engine.Run (1.1f);
		Assert.False (Drawn ("DrawTexture", "tap1"));
	}
}

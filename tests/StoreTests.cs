/*
 * Checks the gun store in the menu: Gun1 and Gun2 each need some of the five LevelSel keys, Next
 * and Previous move between guns, and Store.ItemsSelected keeps the last open gun chosen.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StoreTests : GameTest {
	static readonly string[] keys = { "LevelSel6", "LevelSel41", "LevelSel11", "LevelSel44", "LevelSel26" };

	/// <summary>
	/// Lists the active guns by name, so a single name proves only one gun is shown.
	/// </summary>
	static string Shown { get { return string.Join (" ", new[] { "Gun0", "Gun1", "Gun2" }.Where (Active)); } }

	static void Unlock (string except) {
		foreach (string key in keys)
			if (key != except) PlayerPrefs.SetInt (key, int.Parse (key.Substring (8)));
	}

	[Fact]
	public void NextAndPreviousShowOneOpenGunAtATimeAndStopAtTheEnds () {
		Unlock (null);
		Start ("MenuEnvironment");
		// Three Next taps from Gun0 stop at Gun2, the last gun; three Previous taps stop at Gun0.
		for (int i = 0; i < 3; i++) Tap ("Next");
		Assert.Equal ("Gun2", Shown);
		Assert.Equal (2, Store.ItemsSelected);
		Assert.True (Active ("Select") && !Active ("Lock"));
		Tap ("Previous");
		Assert.Equal ("Gun1", Shown);
		Tap ("Previous");
		Tap ("Previous");
		Assert.Equal ("Gun0", Shown);
		Assert.Equal (0, Store.ItemsSelected);
		Tap ("Next");
		Assert.Equal ("Gun1", Shown);
	}

	[Theory]
	[InlineData (1, "LevelSel6", 2)]
	[InlineData (1, "LevelSel41", 2)]
	[InlineData (2, "LevelSel11", 1)]
	[InlineData (2, "LevelSel44", 1)]
	[InlineData (2, "LevelSel26", 1)]
	public void AGunMissingOneKeyShowsTheLockAndKeepsTheLastOpenChoice (int gun, string missing, int selected) {
		Unlock (missing);
		Start ("MenuEnvironment");
		Tap ("Next");
		Tap ("Next");
		if (gun == 1) Tap ("Previous");
		Assert.True (Active ("Gun" + gun) && Active ("Lock") && Active ("UnlockCondition1") && !Active ("Select"));
		Assert.Equal (selected, Store.ItemsSelected);
		for (int i = 0; i < gun; i++) Tap ("Previous");
		// Going back to Gun0 hides the unlock condition again.
		Assert.False (Active ("UnlockCondition1"));
	}

	[Fact]
	public void ChooseOpensTheModeSelection () {
		Start ("MenuEnvironment");
		// Choose swaps the gun selection panel for the mode selection panel.
		Tap ("Choose");
		Assert.True (Active ("ModeSelection"));
		Assert.False (Active ("GunSelection"));
	}
}

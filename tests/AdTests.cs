/*
 * Checks that each click area of the ad test scene shows one ad and zeroes its saved flag, and
 * that the first ad caller outlives a scene load while a later copy is removed.
 */
using UnityEngine;
using Xunit;

public class AdTests : GameTest {
	[Fact]
	public void EachTestButtonShowsOneAdAndClearsItsFlag () {
		Start ("AdTest");
		Click (200f, 200f);
		Engine.Run (1f);
		Assert.Equal (1, Engine.AdsShown);
		Assert.Equal (0, PlayerPrefs.GetInt ("level_ads"));
		Click (200f, 400f);
		Engine.Run (1f);
		Assert.Equal (2, Engine.AdsShown);
		Assert.Equal (0, PlayerPrefs.GetInt ("unity_ads"));
	}

	[Fact]
	public void TheAdCallerOutlivesLoadsAndALaterCopyDestroysItself () {
		Start ("Title");
		AdCallerScriptCombo first = AdCallerScriptCombo.Instance;
		new GameObject ("Copy").AddComponent<AdCallerScriptCombo> ();
		Engine.Frame ();
		Assert.Null (Find ("Copy"));
		Click (10f, 10f);
		Assert.Equal ("1 Getname", Scene);
		Assert.Same (first, AdCallerScriptCombo.Instance);
		// Goes through the implicit bool conversion, so it fails if the instance was destroyed.
		Assert.True (AdCallerScriptCombo.Instance);
	}
}

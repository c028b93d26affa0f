/*
 * Checks hunt selection: style0 and style1 buttons step between animal scenes, and each animal's
 * overlay opens its first hunt freely while later hunts need their own saved flag. Choose loads a
 * scene, opens the overlay with style6 and presses a button, and Locked counts items drawn with
 * style7.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HuntTests : GameTest {
	/// <summary>Loads the animal's scene, opens its overlay and presses the button with that style.</summary>
	static string Choose (string animal, string style) {
		Engine.Load (animal);
		Engine.Frame ();
		Press ("style6");
		Assert.True (Drawn ("DrawTexture", "selection_screen"));
		Press (style);
		return Scene;
	}

	static int Locked { get { return Engine.Drawn.Count (d => d.style == "style7"); } }

	[Fact]
	public void BackAndForwardStepBetweenAnimalsButNotPastTheHippo () {
		Start ("Wolf");
		Press ("style1");
		Assert.Equal ("4 Boar", Scene);
		Engine.Frame ();
		Press ("style0");
		Assert.Equal ("3 Wolf", Scene);
		Engine.Load ("Hippo");
		Engine.Frame ();
		Assert.False (Drawn ("Button", "style1"));
	}

	/// <summary>Each animal has its own branch; the Wolf row guards the mended "Wolf4" key.</summary>
	[Theory]
	[InlineData ("Fox", 7)]
	[InlineData ("Stag", 11)]
	[InlineData ("Wolf", 15)]
	[InlineData ("Boar", 19)]
	[InlineData ("Rhino", 23)]
	[InlineData ("Hippo", 27)]
	public void HuntOneIsOpenAndEachLaterHuntOpensOnlyWithItsOwnFlag (string animal, int first) {
		Start ("Lodge");
		Assert.Equal (first + " Hunt" + first, Choose (animal, "style2"));
		Assert.EndsWith (" " + animal, Choose (animal, "style7"));
		Assert.Equal (3, Locked);
		for (int hunt = 2; hunt <= 4; hunt++) {
			// Cleared each pass so only this hunt's flag is set and the other two stay locked.
			PlayerPrefs.DeleteAll ();
			PlayerPrefs.SetInt (animal + hunt, 1);
			// For Wolf, first is 15: hunt 3 needs flag Wolf3, presses style4 and loads "17
			// Hunt17".
			int scene = first + hunt - 1;
			Assert.Equal (scene + " Hunt" + scene, Choose (animal, "style" + (hunt + 1)));
			Assert.Equal (2, Locked);
		}
	}
}

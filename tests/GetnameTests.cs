/*
 * Checks the name screen: a non-empty name typed into NameText and Continue saves it with the
 * NameEntered flag and loads the menu, an empty name stays put, and a saved flag skips straight to
 * the menu.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GetnameTests : GameTest {
	void Continue (string name) {
		Find ("NameText").GetComponent<Text> ().text = name;
		Tap ("Continue");
	}

	[Fact]
	public void ANameAndContinueSaveItAndOpenTheMenu () {
		Start ("Getname");
		Continue ("Ann");
		Assert.Equal ("2 MenuEnvironment", Scene);
		Assert.Equal ("Ann", PlayerPrefs.GetString ("UserEnteredName"));
		Assert.Equal (1, PlayerPrefs.GetInt ("NameEntered"));
	}

	[Fact]
	public void AnEmptyNameDoesNothing () {
		Start ("Getname");
		Continue ("");
		Assert.Equal ("1 Getname", Scene);
		Assert.Equal (0, PlayerPrefs.GetInt ("NameEntered"));
	}

	[Fact]
	public void ASavedNameSkipsTheScreen () {
		PlayerPrefs.SetInt ("NameEntered", 1);
		Start ("Getname");
		Assert.Equal ("2 MenuEnvironment", Scene);
	}
}

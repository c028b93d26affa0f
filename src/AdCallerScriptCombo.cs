using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Placed in the first scene and kept across loads; a later copy destroys itself. The
/// "level_ads" and "unity_ads" flags (TestAddScript, the menu's exit button) each show one ad.
/// </summary>
public class AdCallerScriptCombo : MonoBehaviour {
	public	static	AdCallerScriptCombo	Instance;

	void Awake () {
		if (Instance == null) {
			Instance = this;
			DontDestroyOnLoad (gameObject);
		} else {
			Destroy (gameObject);
		}
	}

	void Update () {
		if (PlayerPrefs.GetInt ("level_ads") == 1) {
			LevelCompleteAdCall ();
			PlayerPrefs.SetInt ("level_ads", 0);
		}
		if (PlayerPrefs.GetInt ("unity_ads") == 1) {
			LevelFailedAdCall ();
			PlayerPrefs.SetInt ("unity_ads", 0);
		}
	}

	public void LevelCompleteAdCall () {
		Advertisement.Show ();
	}

	public void LevelFailedAdCall () {
		Advertisement.Show ();
	}
}

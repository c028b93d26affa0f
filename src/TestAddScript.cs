/*
 * Two test buttons set the PlayerPrefs flags "level_ads" and "unity_ads" to 1. Each flag is
 * written and its bool cleared on the same OnGUI call.
 */
using UnityEngine;

public class TestAddScript : MonoBehaviour {
		bool	ad;
		bool	un;
		void Start () {
	
		}
		void Update () {
	
		}

		void OnGUI() {
		if (GUI.Button (new Rect (150f, 150f, 100f, 100f), "Intertstial button")) {
				ad = true;
		}
		if (GUI.Button (new Rect (150f, 350f, 100f, 100f), "Unity button")) {
				un = true;
		}
		if (ad) {
			    PlayerPrefs.SetInt ("level_ads", 1);
				ad = false;
				}
		if (un) {
			    PlayerPrefs.SetInt ("unity_ads", 1);
				un = false;
						}
	}
}

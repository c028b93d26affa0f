/*
 * A gun selection carousel in which counter picks which entry of Items is shown. Update enables
 * only Items[counter] every frame. For counter 1 and 2 it checks level markers in PlayerPrefs to
 * choose between the select button and the lock with its unlock conditions. ItemsSelected records
 * the last gun shown while unlocked. Update handles only counter values 0 to 2.
 */
using UnityEngine;

public class Store : MonoBehaviour {
	
	public	GameObject[]	Items;
	public  static	int ItemsSelected;
	
	public	int counter;
	
	public GameObject	ModeSelection;
	public GameObject	GunSelection;
	public GameObject	SelectButton;
	public GameObject	Lock;
	public GameObject[]	GunsUnlockConditions;
	// Use this for initialization
	void Start () {
		counter = 0;
		SelectButton.SetActive (true);
		Lock.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		print (ItemsSelected);
		// Gun 0 has no unlock condition, so it always shows the select button and becomes
		// ItemsSelected.
		if(counter == 0) {
			SelectButton.SetActive (true);
			Lock.SetActive (false);
			for(int i = 0; i < GunsUnlockConditions.Length; i++) {
				GunsUnlockConditions [i].SetActive (false);
			}
			for(int i = 0; i < Items.Length; i++) {
				if(counter == i) {
					Items[i].SetActive(true);
					ItemsSelected = i;
				}
				else {
					Items[i].SetActive(false);
				}
			}
		}
		if (counter == 1) {
			// Unlocked only when "LevelSel6" holds 6 and "LevelSel41" holds 41. GetInt returns 0
			// for a missing key, so the gun stays locked until both are stored.
			if(PlayerPrefs.GetInt ("LevelSel6").Equals(6)) {
				if(PlayerPrefs.GetInt ("LevelSel41").Equals(41)) {
					SelectButton.SetActive (true);
					Lock.SetActive (false);
					for(int i = 0; i < GunsUnlockConditions.Length; i++) {
						GunsUnlockConditions [i].SetActive (false);
					}
					
					for(int i = 0; i < Items.Length; i++) {
						if(counter == i) {
							Items[i].SetActive(true);
							ItemsSelected = i;
						}
						else {
							Items[i].SetActive(false);
						}
					}
				}
			}
		}
		
		if (counter == 2) {
			if(PlayerPrefs.GetInt ("LevelSel11").Equals(11)) {
				if(PlayerPrefs.GetInt ("LevelSel44").Equals(44)) {
					if(PlayerPrefs.GetInt ("LevelSel26").Equals(26)) {
						SelectButton.SetActive (true);
						Lock.SetActive (false);
						for(int i = 0; i < GunsUnlockConditions.Length; i++) {
							GunsUnlockConditions [i].SetActive (false);
						}
						
						for(int i = 0; i < Items.Length; i++) {
							if(counter == i) {
								Items[i].SetActive(true);
								ItemsSelected = i;
							}
							else {
								Items[i].SetActive(false);
							}
						}
					}
				}
			}
			
		}//counter2==
		
		// This is the opposite condition of the earlier counter 1 block. A locked gun is still
		// shown as a preview but does not update ItemsSelected, so the last unlocked choice stays
		// selected.
		if (counter == 1) {
			if(PlayerPrefs.GetInt ("LevelSel6") != 6 || PlayerPrefs.GetInt ("LevelSel41") != 41) {
				SelectButton.SetActive (false);
				Lock.SetActive (true);
				for(int i = 0; i < GunsUnlockConditions.Length; i++) {
					GunsUnlockConditions [i].SetActive (true);
				}
			}
			for(int i = 0; i < Items.Length; i++) {
				if(counter == i) {
					Items[i].SetActive(true);
				}
				else {
					Items[i].SetActive(false);
				}
			}
		}
		
		if (counter == 2) {
			if(PlayerPrefs.GetInt ("LevelSel11") != 11 || PlayerPrefs.GetInt ("LevelSel44") != 44 || PlayerPrefs.GetInt ("LevelSel26") != 26) {
				SelectButton.SetActive (false);
				Lock.SetActive (true);
				for(int i = 0; i < GunsUnlockConditions.Length; i++) {
					GunsUnlockConditions [i].SetActive (true);
				}
			}
			for(int i = 0; i < Items.Length; i++) {
				if(counter == i) {
					Items[i].SetActive(true);
				}
				else {
					Items[i].SetActive(false);
				}
			}
		}
	}
	
	public void _Next() {
		// Stops at the last index: with 3 items, counter can rise to 2 and no further.
		if(counter > -1 && Items.Length - 1 > counter) {
			counter++;
		}
	}
	
	public void _Previous() {
		// The second clause holds whenever counter is a valid index, so in practice this
		// decrements down to 0.
		if(counter > 0 && Items.Length >= counter) {
			counter--;
		} 
	}
	
	/// <summary>
	/// Hides the gun panel and opens mode selection; the chosen gun is whatever ItemsSelected holds
	/// at that moment.
	/// </summary>
	public void _Select() {
		ModeSelection.SetActive(true);
		GunSelection.SetActive (false);
	}
}

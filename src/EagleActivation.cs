/*
 * Activates a chain of eagle objects one at a time. Start shows the first eagle, and each frame
 * Update activates the next one once the current eagle has no active CapsuleCollider left in its
 * hierarchy. The chain runs to 8 eagles in most scenes, 15 in scenes 24 to 28, and 20 in scenes 25
 * to 28.
 */
using UnityEngine;

public class EagleActivation : MonoBehaviour {
	
	void Start ()
	{
		Eagles[0].SetActive(true);
	}
	/// <summary>
	/// Needs at least 8 entries in every scene, 15 in scenes 24 to 28, and 20 in scenes 25 to 28,
	/// because each of those indices is read inside its branch.
	/// </summary>
	public GameObject[] Eagles;	
	/// <summary>
	/// One more than the index of the eagle being watched. It starts at 1 because Start has already
	/// shown Eagles[0], and each check matches only its own Counter value, so every eagle is
	/// activated once and in order.
	/// </summary>
	private int Counter = 1;
	void Update()
	{
		// By default GetComponentsInChildren skips inactive objects, so a length of 0 means no
		// active collider remains. The checks run in sequence, so if Eagles[1] also has none,
		// Counter goes from 1 to 3 in a single Update.
		if(Eagles[0].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 1)
		{
			Eagles[1].SetActive(true);
			Counter = 2;			
		}
		if(Eagles[1].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 2)
		{
			Eagles[2].SetActive(true);
			Counter = 3;	
		}
		if(Eagles[2].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 3)
		{
			Eagles[3].SetActive(true);
			Counter = 4;
		}
		if(Eagles[3].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 4)
		{
			Eagles[4].SetActive(true);
			Counter = 5;				
		}
		if(Eagles[4].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 5)
		{
			Eagles[5].SetActive(true);
			Counter = 6;				
		}
		if(Eagles[5].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 6)
		{
			Eagles[6].SetActive(true);
			Counter = 7;				
		}
		if(Eagles[6].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 7)
		{
			Eagles[7].SetActive(true);
			Counter = 8;				
		}
		// Scenes 24 to 28 continue the chain past the eighth eagle, up to Eagles[14].
		if( Application.loadedLevel == 24 || Application.loadedLevel == 25 || Application.loadedLevel == 26 || Application.loadedLevel == 27 || Application.loadedLevel == 28)
		{
			if(Eagles[7].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 8)
			{
				Eagles[8].SetActive(true);
				Counter = 9;				
			}
			if(Eagles[8].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 9)
			{
				Eagles[9].SetActive(true);
				Counter = 10;				
			}
			if(Eagles[9].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 10)
			{
				Eagles[10].SetActive(true);
				Counter = 11;				
			}
			if(Eagles[10].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 11)
			{
				Eagles[11].SetActive(true);
				Counter = 12;				
			}
			if(Eagles[11].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 12)
			{
				Eagles[12].SetActive(true);
				Counter = 13;				
			}
			if(Eagles[12].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 13)
			{
				Eagles[13].SetActive(true);
				Counter = 14;				
			}
			if(Eagles[13].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 14)
			{
				Eagles[14].SetActive(true);
				Counter = 15;				
			}
			// Scenes 25 to 28 add five more eagles, ending at Eagles[19] with Counter at 20, after
			// which no check matches.
			if( Application.loadedLevel == 25 || Application.loadedLevel == 26 || Application.loadedLevel == 27 || Application.loadedLevel == 28)
			{
				if(Eagles[14].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 15)
				{
					Eagles[15].SetActive(true);
					Counter = 16;				
				}
				if(Eagles[15].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 16)
				{
					Eagles[16].SetActive(true);
					Counter = 17;				
				}
				if(Eagles[16].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 17)
				{
					Eagles[17].SetActive(true);
					Counter = 18;				
				}
				if(Eagles[17].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 18)
				{
					Eagles[18].SetActive(true);
					Counter = 19;				
				}
				if(Eagles[18].GetComponentsInChildren<CapsuleCollider>().Length == 0 && Counter == 19)
				{
					Eagles[19].SetActive(true);
					Counter = 20;				
				}	
			}
		}
	}
}

using UnityEngine;

/// <summary>
/// attack turns true at the player's first shot and stays true for the rest of the level, which
/// sends the animals running (see activation_nev).
/// </summary>
public class FPSInputController : MonoBehaviour {
	public	static	bool	attack;

	void Start () {
		attack = false;
	}

	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			attack = true;
		}
	}
}

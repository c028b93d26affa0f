using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The floating label that Hit_Body shows over a hit; once shown it rises until it is destroyed.
/// </summary>
public class FloatingDamage : MonoBehaviour {
	public	Text	TextDamage;
	public	float	speed = 30f;
		bool	rising;

	void Awake () {
		TextDamage = GetComponent<Text> ();
	}

	public void ShowMe () {
		gameObject.SetActive (true);
		rising = true;
	}

	void Update () {
		if (rising) {
			transform.position = transform.position + Vector3.up * speed * Time.deltaTime;
		}
	}
}

using UnityEngine;

/// <summary>
/// An animal's health. The first time it falls to 0 or below the kill is counted and the animal
/// removed. In the eagle levels (scenes 23–28) enemyLength counts rabbits taken, not kills.
/// </summary>
public class Status5 : MonoBehaviour {
	public	static	int	died;
	public	int	health = 100;
		bool	dead;

	public void ApplyDamage (int damage, Vector3 force, int suffix) {
		health -= damage;
		if (health <= 0 && !dead) {
			dead = true;
			died++;
			Score.kills++;
			Score.score += 10;
			Score.previousscore += 10;
			if (Application.loadedLevel < 23 || Application.loadedLevel > 28) {
				TimerClass3.enemyLength++;
			}
			Destroy (gameObject);
		}
	}
}

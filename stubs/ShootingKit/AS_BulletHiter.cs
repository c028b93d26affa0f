// Stand-in of the third-party shooting kit's hit receiver (not the kit's code). The kit's hit effects are
// visual and its hit sound is not played, so the base members do nothing.
using UnityEngine;

public class AS_BulletHiter : MonoBehaviour {
	public GameObject RootObject;

	public virtual void OnHit (RaycastHit hit, AS_Bullet bullet) {
	}

	public void AddAudio (Vector3 point) {
	}
}

// Stand-in of the third-party shooting kit's bullet (not the kit's code): the damage and force that a hit carries.
using UnityEngine;

public class AS_Bullet : MonoBehaviour {
	public int Damage;
	public float HitForce;
}

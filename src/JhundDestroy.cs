/*
 * Removes this object as soon as a trigger collider tagged Deer or Enemy enters it.
 */
using UnityEngine;

public class JhundDestroy : MonoBehaviour {
	
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnTriggerEnter (Collider other){
		
		if(other.gameObject.tag == "Deer"){
				Destroy(gameObject);
		}
		if (other.gameObject.tag == "Enemy"){
			
			Destroy (gameObject);
		}
		
	}
}

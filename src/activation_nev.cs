using UnityEngine;

/// <summary>
/// Switches the animal from patrolling to NevMesh chasing once attack is set, but never while
/// paused.
/// </summary>
public class activation_nev : MonoBehaviour {
	
	public NevMesh nmesh;
	public PatrolBehavior pbehavior;
	
	// Use this for initialization
	void Start () {
		nmesh.enabled = false;
		pbehavior.enabled = true;
		}
	
	// Update is called once per frame
	void Update () {
		
		if(Score.isPausee == false){	
		
			if(FPSInputController.attack == true){
	       nmesh.enabled = true;
	       pbehavior.enabled = false;}
		}
	}
}

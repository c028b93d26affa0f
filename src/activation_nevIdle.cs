using UnityEngine;

/// <summary>
/// Only ever enables NevMesh and never turns it off again once attack is seen.
/// </summary>
public class activation_nevIdle : MonoBehaviour {
	
	public NevMesh nmesh;
	
	// Use this for initialization
	void Start () {
		nmesh.enabled = false;
		}
	
	// Update is called once per frame
	void Update () {
		
		if(Score.isPausee == false){	
		
			if(FPSInputController.attack == true){
	       nmesh.enabled = true;
		   }
		}
	}
}

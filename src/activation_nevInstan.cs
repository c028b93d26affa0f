using UnityEngine;

public class activation_nevInstan : MonoBehaviour {
	
	public NevMeshInstan nmesh;
	
	// Use this for initialization
	void Start () {
		nmesh.enabled = false;
		}
	
	// Update is called once per frame
	void Update () {
		// Attack is ignored while paused, and once enabled, NevMeshInstan stays enabled here.
		if(Score.isPausee == false){	
		
			if(FPSInputController.attack == true){
	       nmesh.enabled = true;
		   }
		}
	}
}

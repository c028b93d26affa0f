using UnityEngine;

public class FadeOutDecals : MonoBehaviour {
	private float startTime;
	// Use this for initialization
	void Start () {
		startTime = Time.time;
	}
	
	// Update is called once per frame
	void Update () {
		// After ten seconds, alpha falls by one per second, so it fades out within a second.
		if(startTime + 10.0f< Time.time){
			Vector4 temp=GetComponent<Renderer>().material.color;
			temp.w -=1 *Time.deltaTime;
			GetComponent<Renderer>().material.color = temp;
		}
	}
}

using UnityEngine;

public class screenshot : MonoBehaviour {
/// <summary>
/// Starts at 0 for every instance, so after a restart the file names repeat from ScreenShot0.
/// </summary>
int i;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// GetKey is true on every frame Z is held, so each of those frames saves a file at double
		// resolution under the next index.
		if(Input.GetKey(KeyCode.Z))
		{
		Application.CaptureScreenshot("ScreenShot"+i+".png", 2);
		i+=1;
		}
	}
}

/*
 * Pressing G asks for a 640x1136 windowed resolution, then saves a screenshot at twice the size.
 */
using UnityEngine;
	 
public class takeScreenShot : MonoBehaviour{
     
    private string resolution;
void Start(){}

   void Update () {
     if(Input.GetKeyDown(KeyCode.G)){
		 Screen.SetResolution(640,1136, false);
        resolution = ""+Screen.width+"X"+Screen.height;
             Application.CaptureScreenshot("ScreenShot-"+resolution+"-"+PlayerPrefs.GetInt("number",0)+".png", 2);
             // The stored counter persists between runs, so later captures get new file names.
             PlayerPrefs.SetInt("number",PlayerPrefs.GetInt("number",0)+1);
       }
   }
}

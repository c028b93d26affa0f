/*
 * A tap-to-start screen: any touch that has not ended or been cancelled, or a left mouse click,
 * loads the "Getname" scene. OnGUI draws the background, a blinking tap prompt and, once input
 * arrives, a loading overlay.
 */
using UnityEngine;

public class TapTC : MonoBehaviour {

	public Texture	BackGroundtex1;
	public	Texture	tap1;
	public	float	timerr;
		bool	OF;
		int	fingerCount;
	
	public	Texture	loading;
	public	Texture	loading1;
		bool	isloading;
		string	name;
		void Start() {
				OF = true;
				isloading = false;
		}
		
		void Update () {
		timerr += Time.deltaTime;

				foreach (Touch touch in Input.touches) {
						if (touch.phase != TouchPhase.Canceled && touch.phase != TouchPhase.Ended) {
								fingerCount ++;
								isloading = true;
						}
		
				}
				if (Input.GetMouseButtonDown (0)) {

						fingerCount ++;
						isloading = true;

				}
		if (fingerCount > 0) {
						Application.LoadLevel ("Getname");

				}
		
		}
		
		void OnGUI() {
		GUI.DrawTexture (new Rect (0f, 0f, Screen.width, Screen.height), BackGroundtex1);
		// timerr counts up in Update and is reset here once it passes 2. The prompt shows from 1
		// to 2 seconds of each cycle, so it blinks about one second on and one second off.
		if (timerr > 1.0f) {
			GUI.DrawTexture (new Rect (Screen.width*0.55F, Screen.height*0.72F, Screen.width*0.42F, Screen.height*0.1F), tap1);
				}
		if (timerr > 2.0f) {
						timerr = 0f;
		}if (isloading) {
			GUI.DrawTexture (new Rect (0f, 0f, Screen.width, Screen.height), loading);
				GUI.DrawTexture (new Rect (Screen.width*0.57F, Screen.height*0.05F, Screen.width*0.4F, Screen.height*0.1F), loading1);
		}
		}
}

/*
 * Keeps score, kills and the pause flag in static fields that other scripts read, such as the
 * agent scripts that stop while isPausee is set. During a level it draws the score panel and a
 * pause button. While paused it draws the pause menu with restart, resume and menu actions. When
 * TimerClass3.myTimer runs out it writes the score and best score to PlayerPrefs.
 */
using UnityEngine;
 
 public class Score : MonoBehaviour {
	/// <summary>
	/// Static, so it carries over scene loads and restarts; Start only reloads or resets it when a
	/// scene with this component begins.
	/// </summary>
	public	static	int	score;
	public	static	bool	isPausee;
	public	Texture	pas;
	public	Texture	scoree;
	public	Texture	best;
	public	Texture	kill;
	public	Texture	gol;
		private	int	bestScore;
	public	static	int	kills;
	public	static	int	previousscore;
	public	GUISkin	guiSkin;

		/// <summary>
		/// Scene index 3 starts a fresh run with score 0. Every other scene continues from the
		/// "Sscore" value saved when the previous level's timer ran out.
		/// </summary>
		void Start () {
				isPausee = false;
				previousscore = 0;
				if (Application.loadedLevel == 3) {
						score = 0;
				
				} else {
						score = PlayerPrefs.GetInt ("Sscore");
				
				}

				kills = 0;
		}
	
		void Update () {
				if (Application.loadedLevel == 38 || 
						Application.loadedLevel == 3 ||
						Application.loadedLevel == 4 ||
						Application.loadedLevel == 5 ||
						Application.loadedLevel == 6 ||
						Application.loadedLevel == 7 ||
						Application.loadedLevel == 8 ||
						Application.loadedLevel == 9 ||
						Application.loadedLevel == 10 ||
						Application.loadedLevel == 11 ||
						Application.loadedLevel == 12 ||
						Application.loadedLevel == 13 ||
						Application.loadedLevel == 14 ||
						Application.loadedLevel == 15 ||
						Application.loadedLevel == 16 ||
						Application.loadedLevel == 17 ||
						Application.loadedLevel == 18 ||
						Application.loadedLevel == 19 ||
						Application.loadedLevel == 20 ||
						Application.loadedLevel == 21 ||
						Application.loadedLevel == 22 ||
						Application.loadedLevel == 29 ||
						Application.loadedLevel == 30 ||
						Application.loadedLevel == 31 ||
						Application.loadedLevel == 32 ||
						Application.loadedLevel == 33 || 
						Application.loadedLevel == 34 || 
						Application.loadedLevel == 35 ||
						Application.loadedLevel == 36 ||
						Application.loadedLevel == 37) {
						// Runs every frame for as long as TimerClass3.levelRestart stays true.
						// previousscore is 0 after Start, so this leaves score unchanged unless
						// something sets previousscore.
						if (TimerClass3.levelRestart) {
								score = score - previousscore;
						
						}
				}
		}
	bool	pauseAdd;
		void OnGUI()
		{
				// OnGUI can run several times per frame for layout and repaint events. This
				// condition hides the HUD while paused, after TimerClass3.next or failss is set,
				// and once the timer reaches 0.
				if (!isPausee && !TimerClass3.next && !TimerClass3.failss && TimerClass3.myTimer > 0f) {
						if (Application.loadedLevel == 38 || Application.loadedLevel == 3 ||
								Application.loadedLevel == 4 ||
								Application.loadedLevel == 5 ||
								Application.loadedLevel == 6 ||
								Application.loadedLevel == 7 ||
								Application.loadedLevel == 8 ||
								Application.loadedLevel == 9 ||
								Application.loadedLevel == 10 ||
								Application.loadedLevel == 11 ||
								Application.loadedLevel == 12 ||
								Application.loadedLevel == 13 ||
								Application.loadedLevel == 14 ||
								Application.loadedLevel == 15 ||
								Application.loadedLevel == 16 ||
								Application.loadedLevel == 17 ||
								Application.loadedLevel == 18 ||
								Application.loadedLevel == 19 ||
								Application.loadedLevel == 20 ||
								Application.loadedLevel == 21 ||
								Application.loadedLevel == 22 ||
								Application.loadedLevel == 29 || 
								Application.loadedLevel == 30 || 
								Application.loadedLevel == 31 || 
								Application.loadedLevel == 32 || 
								Application.loadedLevel == 33 || 
								Application.loadedLevel == 34 || 
								Application.loadedLevel == 35 || 
								Application.loadedLevel == 36 || 
								Application.loadedLevel == 37) {
				
								GUI.DrawTexture (new Rect (Screen.width*0.0485f, Screen.height*0.015f, Screen.width*0.25f, Screen.height*0.08f), scoree);
								GUI.DrawTexture (new Rect (Screen.width*0.0485f, Screen.height*0.1f, Screen.width*0.25f, Screen.height*0.08f), best);
								GUI.DrawTexture (new Rect (Screen.width*0f, Screen.height*0.13f, Screen.width*0.07f, Screen.height*0.4f), kill);
								// The x position is the midpoint of 0.04 and 0.35 of the width: on
								// a 1000-pixel-wide screen, (40 + 350) * 0.5 = 195.
								GUI.Label (new Rect ((Screen.width * 0.04f + Screen.width * 0.35f)*0.5f, Screen.height * 0.055f, Screen.width * 0.1f, Screen.height * 0.1f), " " + score, guiSkin.customStyles [49]);
								GUI.Label (new Rect ((Screen.width * 0.04f + Screen.width * 0.35f)*0.5f, Screen.height * 0.105f, Screen.width * 0.1f, Screen.height * 0.1f), " " + PlayerPrefs.GetInt ("bestscore"), guiSkin.customStyles [49]);
								GUI.Label (new Rect (Screen.width*0.005f, Screen.height*0.435f, Screen.width*0.1f, Screen.height * 0.1f), " " + kills, guiSkin.customStyles [49]);
						}
			
						GUI.DrawTexture (new Rect (Screen.width*0f, Screen.height*0.01f, Screen.width*0.085f, Screen.height*0.18f), gol);
						
						// Either the on-screen button or Escape pauses; pauseAdd marks that the
						// pause ad has not yet been requested for this pause.
						if (GUI.Button (new Rect (Screen.width * 0.005f, Screen.height * 0.06f, Screen.width * 0.04f, Screen.height * 0.07f),"", guiSkin.customStyles[31]) ||
							Input.GetKeyDown(KeyCode.Escape)
				    ) {
								isPausee = true;
								pauseAdd = true;
						}
				}
		
				// Repeats on every OnGUI call while the timer is at or below 0. The best score is
				// replaced when score ties or beats it, and "bestscore" reads as 0 until first
				// written.
				if (TimerClass3.myTimer <= 0f) {
						PlayerPrefs.SetInt ("Sscore", score);
						PlayerPrefs.Save ();
						if (score >= PlayerPrefs.GetInt ("bestscore")) {
								bestScore = score;
								PlayerPrefs.SetInt ("bestscore", bestScore);
								PlayerPrefs.Save ();
						}
				}
		
				if (isPausee) {
						// pauseAdd is cleared right after the call, so the ad is requested once
						// per pause even though OnGUI runs repeatedly.
						if (pauseAdd) {
						AdCallerScriptCombo.Instance.LevelFailedAdCall();
						print ("Pause Ad");
						pauseAdd = false;
						}
		GUI.DrawTexture (new Rect (0f, 0f, Screen.width, Screen.height), pas);
				if (GUI.Button (new Rect (Screen.width * 0.76f, Screen.height * 0.01f, Screen.width * 0.15f, Screen.height * 0.35f),"", guiSkin.customStyles[10]) ||
						Input.GetKeyDown(KeyCode.R)
				    ) {
						// Restart goes through Slow after one second instead of reloading at once.
						Invoke ("Slow", 1.0f);
				}
				if (GUI.Button (new Rect (Screen.width * 0.64f, Screen.height * 0.01f, Screen.width * 0.15f, Screen.height * 0.35f),"", guiSkin.customStyles[30]) ||
						Input.GetKeyDown(KeyCode.E)
				    ) {
								isPausee = false;
						}
				if (GUI.Button (new Rect (Screen.width * 0.88f, Screen.height * 0.012f, Screen.width * 0.1f, Screen.height * 0.2f),"", guiSkin.customStyles[9]) ||
						Input.GetKeyDown(KeyCode.M)
				    ) {
								// Returns to scene index 2 without clearing isPausee; it stays
								// true until a Start in the loaded scene resets it.
								Application.LoadLevel (2);
						}
			}
		}

		/// <summary>
		/// Sets the static restart flag before reloading the current scene, so the flag survives
		/// into the reloaded level, where Update reads it.
		/// </summary>
		void Slow()
		{
				TimerClass3.levelRestart = true;
				Application.LoadLevel(Application.loadedLevel);
		}
}

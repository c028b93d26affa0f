/*
 * Lets the player step through six animal scenes and pick one of four hunts for the animal on
 * screen. Start copies eighteen unlock values from PlayerPrefs into int fields once, and OnGUI
 * then redraws the whole screen from those fields and six overlay flags. The base layer has back,
 * forward and select buttons. Select raises the flag for Application.loadedLevel, and while a flag
 * is true its overlay covers the screen with hunt buttons; each open one calls Load and then loads
 * a fixed scene index. Nothing here writes PlayerPrefs, so unlocks have to be saved by other code
 * under the exact keys Start reads.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Hunt picker for the animal whose scene is loaded. Animal scenes 1–6 run fox, stag, wolf, boar,
/// rhino, hippo, and each has four hunt scenes from 7 on: scene = 7 + 4*(animal scene - 1) + (hunt
/// - 1). For example, wolf (scene 3) hunt 3 gives 7 + 8 + 2 = 17.
/// </summary>
public class hunt_choice : MonoBehaviour
{
	public Texture back;
	public Texture next;
	public Texture choice;
	
	
	
	/// <summary>
	/// OnGUI indexes this skin's customStyles on every call, so it has to be set before the first
	/// GUI event.
	/// </summary>
	public GUISkin guiSkin;
	
	public int counter;

	
	
	
	
    /// <summary>
    /// While one of these is true, OnGUI draws that animal's full-screen hunt overlay on top of the
    /// base buttons.
    /// </summary>
    public bool fox = false;
	public bool stag = false;
	public bool wolf = false;
	public bool boar = false;
	public bool rhino = false;
	public bool hippo = false;
	
	/// <summary>
	/// Drawn at 0,0 with the full Screen.width and Screen.height under every overlay, using
	/// DrawTexture's default stretch, so the image takes the screen's aspect ratio rather than its
	/// own.
	/// </summary>
	public Texture selection_screen;
	
	
	/// <summary>
	/// A hunt opens only when its value is exactly 1. PlayerPrefs.GetInt gives 0 for a missing key,
	/// so hunts 2–4 start locked. Hunt 1 has no flag and is always open.
	/// </summary>
	[HideInInspector]public int Fox2;
	[HideInInspector]public int fox3;
	[HideInInspector]public int fox4;
	 
    [HideInInspector]public int stag2;
	[HideInInspector]public int stag3;
	[HideInInspector]public int stag4;
	 
    [HideInInspector]public int wolf2;
	[HideInInspector]public int wolf3;
	[HideInInspector]public int wolf4;
	 
    [HideInInspector]public int boar2;
	[HideInInspector]public int boar3;
	[HideInInspector]public int boar4;
	 
    [HideInInspector]public int rhino2;
	[HideInInspector]public int rhino3;
	[HideInInspector]public int rhino4;
	
	/// <summary>
	/// The fields are spelled hipo, but Start reads them from the keys Hippo2, Hippo3 and Hippo4,
	/// and the select flag is spelled hippo.
	/// </summary>
	[HideInInspector]public int hipo2;
	[HideInInspector]public int hipo3;
	[HideInInspector]public int hipo4;
	
	

     
    
 
    
    // Use this for initialization
    void Start ()
	{
		
		counter = 0;
		
		// Read once here, so an unlock saved while this scene stays open shows only after the
		// scene reloads.
		Fox2 = PlayerPrefs.GetInt("Fox2");
		// Key strings are capitalised even where the field is not, as fox3 reads "Fox3". A saved
		// unlock only shows here if it was stored under this exact string.
		fox3 = PlayerPrefs.GetInt("Fox3");
		fox4 = PlayerPrefs.GetInt("Fox4");
		
		stag2 = PlayerPrefs.GetInt("Stag2");
		stag3 = PlayerPrefs.GetInt("Stag3");
		stag4 = PlayerPrefs.GetInt("Stag4");
		
		wolf2 = PlayerPrefs.GetInt("Wolf2");
		wolf3 = PlayerPrefs.GetInt("Wolf3");
		wolf4 = PlayerPrefs.GetInt("Wolf4");
		
		boar2 = PlayerPrefs.GetInt("Boar2");
		boar3 = PlayerPrefs.GetInt("Boar3");
		boar4 = PlayerPrefs.GetInt("Boar4");
		
		rhino2 = PlayerPrefs.GetInt("Rhino2");
		rhino3 = PlayerPrefs.GetInt("Rhino3");
		rhino4 = PlayerPrefs.GetInt("Rhino4");
		
		hipo2 = PlayerPrefs.GetInt("Hippo2");
		hipo3 = PlayerPrefs.GetInt("Hippo3");
		hipo4 = PlayerPrefs.GetInt("Hippo4");
		
		 
			
    }
    
    // Update is called once per frame
    void Update ()
	{
		 	
    }
  
    

	
	/// <summary>
	/// Unity calls this once per GUI event, several times a frame, so every control is declared
	/// again on each call, and a button returns true only on the event that carries its click. Call
	/// order sets stacking: base buttons come first, then the overlays from fox to hippo. If two
	/// flags were ever true together, the later overlay would paint over the earlier one.
	/// </summary>
	void OnGUI () 
	{
		
      // The skin needs at least ten custom styles, or indexing throws. Styles in use: 0 back, 1
      // forward, 6 select, 2–5 hunts one to four, 7 locked, 9 overlay label.
      GUI.Label (new Rect (Screen.width * 0.0f, Screen.height * 0.175f, Screen.width * 0.5f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles[0]);
	  
	  // Steps back one scene index, so from scene 1 it loads scene 0.
	  if (GUI.Button(new Rect (0f * Screen.width, Screen.height * 0.4f, Screen.width * 0.15f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[0])) {
        	
			// loadedLevel is the build index of the open scene, so from boar (4) this loads wolf
			// (3).
			Application.LoadLevel(Application.loadedLevel - 1);
			
			
      }
	  
	  	  
	  // Forward is hidden on scene 6, the last animal, so it never steps into scene 7, the first
	  // hunt scene.
	  if(Application.loadedLevel != 6){
	  // On scenes 1 to 5 this steps to the next animal, for example wolf 3 to boar 4; only the
	  // value 6 hides it.
	  if (GUI.Button(new Rect (Screen.width * 0.825f, Screen.height * 0.4f, Screen.width * 0.15f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[1])) {
        	
			Application.LoadLevel(Application.loadedLevel + 1);
	  		         
       }
	  }
	
	  // Select raises the flag matching the current scene index; any scene outside 1–6 raises
	  // none.
	  if (GUI.Button(new Rect (Screen.width * 0.6f, Screen.height * 0.75f, Screen.width * 0.2f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[6])) {
        	
			// The six checks are separate ifs, yet loadedLevel has one value, so a click raises at
			// most one flag. Because the matching overlay block runs later in this same call, the
			// overlay is drawn on the very event that took the click.
			if(Application.loadedLevel == 1){
			fox = true;
			}
			if(Application.loadedLevel == 2){
			stag = true;
			}
			if(Application.loadedLevel == 3){
			wolf = true;
			}
			if(Application.loadedLevel == 4){
			boar = true;
			}
			if(Application.loadedLevel == 5){
			rhino = true;
			}
			if(Application.loadedLevel == 6){
			hippo = true;
			}
      } 
	  
		  
		  // Every overlay block repeats this shape, differing only in its flag, its three unlock
		  // fields and its scene numbers, so any change to layout, styles or lock rules has to be
		  // made in all six.
		  if(fox){
		  GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
		  
		  // Style 9 alone decides what this label shows, since its text is empty.
		  GUI.Label (new Rect (Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);
			
		  // Closing clears only this animal's flag and goes back to the base buttons.
		  if (GUI.Button(new Rect (0f * Screen.width, Screen.height * 0.8f, Screen.width * 0.15f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[0])) {
        	fox = false;
			
			}
			
	  // Hunt 1 has no unlock check.
	  if (GUI.Button(new Rect (Screen.width * 0.175f, Screen.height * 0.25f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[2])) {
        
			Load ();
			// Fox hunts are scenes 7–10.
			Application.LoadLevel(7);
			
      } 
			
		// When locked, a narrower (0.065 wide) button with style 7 is drawn instead, and its click
		// result is ignored, so tapping it does nothing.
		if(Fox2 == 1){ 
	  // Open, hunt 2 sits at x 0.275 and is 0.1 wide; locked, it moves to x 0.285 and shrinks to
	  // 0.065 by 0.135. Hunts 3 and 4 keep the same left edge in both states, so only hunt 2's
	  // locked button is shifted.
	  if (GUI.Button(new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[3])) {
        	
			Load ();
			Application.LoadLevel(8);
			
	  }
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
			
		if(fox3 == 1){ 
		  // Same layout in every overlay: hunt 1 upper left, hunt 2 lower left, hunt 3 centre,
		  // hunt 4 upper right.
		  if (GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[4])) {
        	
			Load ();
			// Scene 9 is 7 + 4*(1 - 1) + (3 - 1), the fox's third hunt.
			Application.LoadLevel(9);
			} 
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}  
		
		if(fox4 == 1){
		  // Open or locked, hunt 4 keeps x 0.675 and y 0.275; only its size and style change.
		  if (GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[5])) {
        	
			Load ();
			Application.LoadLevel(10);
			}
		} else { 
			GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
		  }
		  
		  if(stag){
		  GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
		  
		  GUI.Label (new Rect (Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);
			
		  if (GUI.Button(new Rect (0f * Screen.width, Screen.height * 0.8f, Screen.width * 0.15f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[0])) {
        	// Closing only hides the overlay: no scene loads, and the unlock fields keep the
        	// values Start read.
        	stag = false;
			
			}
			
	  if (GUI.Button(new Rect (Screen.width * 0.175f, Screen.height * 0.25f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[2])) {
        
			Load ();
			// Stag hunts are scenes 11–14.
			Application.LoadLevel(11);
			
      } 
			
		if(stag2 == 1){ 
	  if (GUI.Button(new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[3])) {
        	
			Load ();
			// Scene 12 is 7 + 4*(2 - 1) + (2 - 1) = 7 + 4 + 1, the stag's second hunt.
			Application.LoadLevel(12);
			
	  }
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
			
		if(stag3 == 1){ 
		  if (GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[4])) {
        	
			Load ();
			Application.LoadLevel(13);
			} 
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}  
		
		if(stag4 == 1){
		  if (GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[5])) {
        	
			Load ();
			// The stag's last hunt is 7 + 4 + 3 = 14, one below the wolf's first hunt, 15.
			Application.LoadLevel(14);
			}
		} else { 
			GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
		  }
		  
		  if(wolf){
		  GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
		  
		  GUI.Label (new Rect (Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);
			
		  if (GUI.Button(new Rect (0f * Screen.width, Screen.height * 0.8f, Screen.width * 0.15f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[0])) {
        	wolf = false;
			
			}
			
	  if (GUI.Button(new Rect (Screen.width * 0.175f, Screen.height * 0.25f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[2])) {
        
			Load ();
			// Wolf hunts are scenes 15–18.
			Application.LoadLevel(15);
			
      } 
			
		// With no Wolf2 key saved, wolf2 is 0, so the else branch draws the locked button and
		// scene 16 cannot be reached from here.
		if(wolf2 == 1){ 
	  if (GUI.Button(new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[3])) {
        	
			Load ();
			Application.LoadLevel(16);
			
	  }
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
			
		if(wolf3 == 1){ 
		  if (GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[4])) {
        	
			Load ();
			Application.LoadLevel(17);
			} 
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}  
		
		if(wolf4 == 1){
		  if (GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[5])) {
        	
			Load ();
			// Wolf hunt 4 is 7 + 8 + 3 = 18.
			Application.LoadLevel(18);
			}
		} else { 
			GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
		  }
		  
		
		  if(boar){
		  GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
		  
		  GUI.Label (new Rect (Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);
			
		  if (GUI.Button(new Rect (0f * Screen.width, Screen.height * 0.8f, Screen.width * 0.15f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[0])) {
        	boar = false;
			
			}
			
	  if (GUI.Button(new Rect (Screen.width * 0.175f, Screen.height * 0.25f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[2])) {
        
			Load ();
			// Boar hunts are scenes 19–22.
			Application.LoadLevel(19);
			
      } 
			
		if(boar2 == 1){ 
	  if (GUI.Button(new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[3])) {
        	
			Load ();
			// Boar hunts start at 7 + 4*(4 - 1) = 19, so hunt 2 is 20.
			Application.LoadLevel(20);
			
	  }
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
			
		if(boar3 == 1){ 
		  if (GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[4])) {
        	
			Load ();
			Application.LoadLevel(21);
			} 
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}  
		
		if(boar4 == 1){
		  if (GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[5])) {
        	
			Load ();
			// Boar hunt 4 is 19 + 3 = 22.
			Application.LoadLevel(22);
			}
		} else { 
			GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
		  }
		  
		  if(rhino){
		  GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
		  
		  GUI.Label (new Rect (Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);
			
		  if (GUI.Button(new Rect (0f * Screen.width, Screen.height * 0.8f, Screen.width * 0.15f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[0])) {
        	// Each back button clears only its own flag, so if two flags were set, closing one
        	// would reveal the other overlay beneath.
        	rhino = false;
			
			}
			
	  if (GUI.Button(new Rect (Screen.width * 0.175f, Screen.height * 0.25f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[2])) {
        
			Load ();
			// Rhino hunts are scenes 23–26.
			Application.LoadLevel(23);
			
      } 
			
		if(rhino2 == 1){ 
	  if (GUI.Button(new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[3])) {
        	
			Load ();
			// Rhino hunt 2 is 7 + 16 + 1 = 24.
			Application.LoadLevel(24);
	  }
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
			
		if(rhino3 == 1){ 
		  if (GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[4])) {
        	
			Load ();
			Application.LoadLevel(25);
			} 
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}  
		
		if(rhino4 == 1){
		  if (GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[5])) {
        	
			Load ();
			// Rhino hunt 4 is 23 + 3 = 26.
			Application.LoadLevel(26);
			}
		} else { 
			GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
		  }
		  
		  
		  if(hippo){
		  GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), selection_screen);
		  
		  GUI.Label (new Rect (Screen.width * 0.6f, Screen.height * 0.8f, Screen.width * 0.4f, Screen.height * 0.175f), string.Empty, guiSkin.customStyles[9]);
			
		  if (GUI.Button(new Rect (0f * Screen.width, Screen.height * 0.8f, Screen.width * 0.15f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[0])) {
        	// Clearing hippo returns to the base buttons, where forward stays hidden because this
        	// is scene 6.
        	hippo = false;
			
			}
			
	  if (GUI.Button(new Rect (Screen.width * 0.175f, Screen.height * 0.25f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[2])) {
        
			Load ();
			// Hippo hunts are scenes 27–30, the highest index loaded here.
			Application.LoadLevel(27);
			
      } 
			
		if(hipo2 == 1){ 
	  if (GUI.Button(new Rect (Screen.width * 0.275f, Screen.height * 0.64f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[3])) {
        	
			Load ();
			// Hippo hunt 2 is 7 + 4*(6 - 1) + 1 = 28.
			Application.LoadLevel(28);
	  }
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.285f, Screen.height * 0.64f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
			
		if(hipo3 == 1){ 
		  if (GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[4])) {
        	
			Load ();
			Application.LoadLevel(29);
			} 
		} else {
			
			GUI.Button(new Rect (Screen.width * 0.5f, Screen.height * 0.515f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}  
		
		if(hipo4 == 1){
		  if (GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles[5])) {
        	
			Load ();
			// Hippo hunt 4 is 7 + 20 + 3 = 30.
			Application.LoadLevel(30);
			
			}
		} else { 
			GUI.Button(new Rect (Screen.width * 0.675f, Screen.height * 0.275f, Screen.width * 0.065f, Screen.height * 0.135f), string.Empty, guiSkin.customStyles[7]);
			}
		  }
  
    }
	
		
	/// <summary>
	/// Sets the small inversed Android indicator style before starting the indicator, then yields
	/// for zero seconds.
	/// </summary>
	IEnumerator Load() {
  	Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.InversedSmall);
    Handheld.StartActivityIndicator ();
  	// The body has a single yield, so stepping the enumerator runs both Handheld calls on its
  	// first step and ends on its second.
  	yield return new WaitForSeconds(0);
  }

}

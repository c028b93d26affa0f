/*
 * Drives a touch menu drawn entirely in immediate-mode GUI, with a main screen, a bird-type
 * picker, three level grids, a help overlay and a quit overlay. Which screen OnGUI draws depends
 * on the flags first, mode, level, eagleLevel, crowLevel and the static isQuit1; buttons switch
 * screens by setting one flag and clearing another. Update advances the button-animation timer and
 * turns horizontal touch drags into scroll offset for the duck grid. Unlock state is read from
 * PlayerPrefs each frame, and a level button loads its scene through Invoke after a two-second
 * delay.
 */
using UnityEngine;


public class Menucomplete : MonoBehaviour
{
    public AudioSource music;
    /// <summary>
    /// Compared with 0 before the duck level buttons are drawn; this class never assigns it, so it
    /// stays at its default of 0.
    /// </summary>
    int i;
    /// <summary>
    /// Set by the music and sound toggles but not read anywhere in this class.
    /// </summary>
    public bool sound_disable = true;
    public bool music_disable = true;
    /// <summary>
    /// Seconds accumulated by Update; the main screen uses it to cycle four stacked promo buttons
    /// and resets it once it passes 2.
    /// </summary>
    public float timerr;
    public Texture sound;
    public Texture music1;
    /// <summary>
    /// Awake copies the sound and music1 textures into this field and TextureButton1.
    /// </summary>
    public Texture TextureButton;
    public Texture TextureButton1;
    public GUISkin guiSkin;
    public Texture p;


    public GUIStyle play;
    public bool issetting;
    /// <summary>
    /// Shows the duck level grid; set from the mode screen, cleared by its back button.
    /// </summary>
    public bool level;
    /// <summary>
    /// Shows the bird-type picker; set by the main screen's mode button, cleared when a bird type
    /// is chosen or by back.
    /// </summary>
    bool mode;

    /// <summary>
    /// Shows the eagle and crow grids; each is entered only from the mode screen when its
    /// PlayerPrefs unlock value matches.
    /// </summary>
    bool eagleLevel;
    bool crowLevel;
    public Texture soundDialogue;
    public Texture BG;
    public Texture BG2;
    public Texture BGmode;
   
    public Texture modesBar;
    public Texture bckBar;



    /// <summary>
    /// Static, so it is shared by every instance and keeps its value across scene loads; while
    /// true, OnGUI draws only the quit overlay and returns.
    /// </summary>
    public static bool isQuit1 = false;
    public Texture Quit;

    public Texture helpimage;
    /// <summary>
    /// When true on the main screen, a full-screen help image covers it until any key or touch is
    /// held.
    /// </summary>
    public bool help;

    /// <summary>
    /// Main-screen flag; the level screen forces it false every frame, and each back button sets it
    /// true again.
    /// </summary>
    public bool first = true;

    /// <summary>
    /// Player name read once in Start and drawn as a label on the main screen.
    /// </summary>
    string name;

    public bool start;
    public bool start1;
    public bool start2;
    public bool start3;
    public bool start4;
    public bool start5;
    public bool start6;
    public bool start7;
    public bool start8;
    public bool start9;


    /// <summary>
    /// Set together with isQuit1 by one main-screen button so the quit overlay can write a
    /// PlayerPrefs flag once.
    /// </summary>
    bool exitAd;

    public Texture objective;
    public Texture objective1;
    public Texture objective2;
    public Texture objective3;
    public Texture objective4;
    public Texture objective5;
    public Texture objective6;
    public Texture objective7;
    public Texture objective8;
    public Texture objective9;
    public Texture objective10;

    public Texture welcum;
    public Texture namee;

    public Texture rectangle;
    public Texture circle;




    /// <summary>
    /// Runs before Start, so the two button textures are already set when the first OnGUI pass
    /// draws.
    /// </summary>
    void Awake ()
    {
        TextureButton = sound;
        TextureButton1 = music1;

    }

    // Use this for initialization
	void Start ()
    {   
        // Restores normal time flow, so a scene that paused with timeScale 0 does not leave the
        // menu frozen.
        Time.timeScale = 1f;

        first = true;

        // Returns an empty string when the key was never saved, and the label then shows nothing.
        name = PlayerPrefs.GetString ("UserEnteredName");

      
     

        // Normalises the setting to exactly "True" or "False": any stored value other than
        // "False", including the empty string for a missing key, becomes "True". For example, a
        // first launch stores "True", and OnGUI then shows the music-on button.
        if (PlayerPrefs.GetString ("MusicOn") == "False") {
            PlayerPrefs.SetString ("MusicOn", "False");
            PlayerPrefs.Save ();
        } else {
            PlayerPrefs.SetString ("MusicOn", "True");
            PlayerPrefs.Save ();
        }
        // Same normalisation for the sound setting, so OnGUI's string comparisons always see one
        // of the two values.
        if (PlayerPrefs.GetString ("SoundOn") == "False") {
            PlayerPrefs.SetString ("SoundOn", "False");
            PlayerPrefs.Save ();
        } else {
            PlayerPrefs.SetString ("SoundOn", "True");
            PlayerPrefs.Save ();
        }
	}



    /// <summary>
    /// Shared by Update, which adds touch drag to x, and by the duck level scroll view, which reads
    /// it and stores back its returned position.
    /// </summary>
    private Vector2 scrollPosition;

    private Touch touch;

    // Update is called once per frame
    void Update ()
    {
        // Keeps growing while no main screen is shown; the first main-screen pass after a longer
        // wait sees a value above 2 and resets it.
        timerr += Time.deltaTime;

        // Only the first touch is read; any extra fingers are ignored.
        if (Input.touchCount > 0) {
            touch = Input.touches [0];

            // Only moving touches shift the view; each frame adds that frame's horizontal finger
            // delta in pixels, so a 40-pixel drag adds 40 to x.
            if (touch.phase == TouchPhase.Moved) {
                scrollPosition.x += touch.deltaPosition.x;

              
            }
        }
    }

    /// <summary>
    /// Unity calls this several times per frame, once for each GUI event, so every button below is
    /// recreated on each call and fires only on the event that completes a click. The screens are
    /// drawn in a fixed order: main screen, quit overlay (which returns early), duck grid, eagle
    /// grid, crow grid, then mode picker, so when two flags are set the later screen draws over the
    /// earlier one.
    /// </summary>
    void OnGUI ()
    {
        // Escape (the Back key on Android) opens the quit overlay from any screen, including from
        // inside a level grid.
        if (Input.GetKeyDown (KeyCode.Escape)) {
           
            isQuit1 = true;


        }



        // The main screen is drawn only when no quit request is pending; the quit block below then
        // sees the updated flag in this same pass if a button on this screen set it.
        if (!isQuit1) {
            // Everything inside is the main screen: background, name panel, mode button, link
            // buttons, audio toggles and the help overlay.
            if (first == true) {
                GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), BG);

                GUI.DrawTexture (new Rect (Screen.width * 0.57f, Screen.height * 0.24f, Screen.width * 0.35f, Screen.height * 0.15f), namee);

                GUI.DrawTexture (new Rect (Screen.width * 0.52f, Screen.height * 0.01f, Screen.width * 0.35f, Screen.height * 0.28f), welcum);

                GUI.DrawTexture (new Rect (Screen.width * 0.805f, Screen.height * 0.0f, Screen.width * 0.2f, Screen.height * 0.9f), rectangle);

                GUI.DrawTexture (new Rect (Screen.width * 0.18f, Screen.height * 0.0f, Screen.width * 0.165f, Screen.height * 0.165f), circle);

                // Custom style 22 is the name text style; width and height of twice the screen
                // just keep long names from being clipped.
                GUI.Label (new Rect (Screen.width * 0.595f, Screen.height * 0.29f, Screen.width * 2, Screen.height * 2), name, guiSkin.customStyles [22]);

                // The play style is placed into the current skin's button slot before a layout
                // button is drawn with texture p; its click result is not used.
                GUI.skin.button = play;

                GUILayout.Button (p);

                // Replaces the active skin with guiSkin, so GUI.skin.button is guiSkin's button
                // from here on and play must be reassigned before each later GUILayout.Button.
                GUI.skin = guiSkin;


                // Scales style 75, used by the "Swipe" label, to screen width. With a
                // 1280-pixel-wide screen, integer division gives font size 42, fixed width about
                // 711 and fixed height about 427.
                guiSkin.customStyles [75].fontSize = Screen.width / 30;
                guiSkin.customStyles [75].fixedWidth = Screen.width / 1.8f;
                guiSkin.customStyles [75].fixedHeight = Screen.width / 3f;




                // Opens the bird-type picker; clearing first stops the main screen from drawing on
                // the next pass.
                if (GUI.Button (new Rect (Screen.width * 0.17f, Screen.height * 0.2f, Screen.width * 0.2f, Screen.height * 0.12f), string.Empty, guiSkin.customStyles [1])) {
                    mode = true;
                    first = false;
                }



                // In the Windows editor the click does nothing; on other platforms it opens a
                // store page.
                if (GUI.Button (new Rect (Screen.width * 0.02f, Screen.height * 0.04f, Screen.width * 0.14f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles [3])) {

                    if (Application.platform == RuntimePlatform.WindowsEditor) {

                    } else {
                        Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.duck.hunting.real.season");
                    }
                }

                // Sets both flags so the quit overlay appears, and on that overlay a PlayerPrefs
                // flag is written once.
                if (GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.04f, Screen.width * 0.14f, Screen.height * 0.08f), string.Empty, guiSkin.customStyles [18])) {
                    exitAd = true;
                    isQuit1 = true;
                }

                // Four buttons share one rect and link target, each with a different style and a
                // higher timerr threshold. Because GUI draws in call order, later ones cover
                // earlier ones, giving a four-frame cycle: at timerr 1.2 styles 53, 52 and 51 are
                // drawn, and style 51 is the one shown on top.
                if (timerr > 0.0f && GUI.Button (new Rect (Screen.width * 0.02f, Screen.height * 0.36f, Screen.width * 0.15f, Screen.height * 0.24f), string.Empty, guiSkin.customStyles [53])) {
                    Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.duckhunting.season2017.pro");
                }

                if (timerr > 0.5f && GUI.Button (new Rect (Screen.width * 0.02f, Screen.height * 0.36f, Screen.width * 0.15f, Screen.height * 0.24f), string.Empty, guiSkin.customStyles [52])) {
                    Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.duckhunting.season2017.pro");
                }

                if (timerr > 1.0f && GUI.Button (new Rect (Screen.width * 0.02f, Screen.height * 0.36f, Screen.width * 0.15f, Screen.height * 0.24f), string.Empty, guiSkin.customStyles [51])) {
                    Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.duckhunting.season2017.pro");
                }

                if (timerr > 1.5f && GUI.Button (new Rect (Screen.width * 0.02f, Screen.height * 0.36f, Screen.width * 0.15f, Screen.height * 0.24f), string.Empty, guiSkin.customStyles [50])) {
                    Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.duckhunting.season2017.pro");
                }

                // Restarts the four-frame cycle roughly every two seconds.
                if (timerr > 2) {
                    timerr = 0;
                }




                // The toggle shows style 6 while music is on and style 7 while it is off; one
                // click flips the stored string and the global listener volume.
                if (PlayerPrefs.GetString ("MusicOn") == "True") {

                    if (GUI.Button (new Rect (Screen.width * 0.92f, Screen.height * 0.4f, Screen.width * 0.06f, Screen.height * 0.1f), string.Empty, guiSkin.customStyles [6])) {
                        music_disable = false;
                        sound_disable = true;

                        PlayerPrefs.SetString ("MusicOn", "False");

                        // AudioListener.volume is global, so this silences every audio source in
                        // the scene, not only music.
                        AudioListener.volume = 0;

                    }
                } else if (GUI.Button (new Rect (Screen.width * 0.92f, Screen.height * 0.4f, Screen.width * 0.06f, Screen.height * 0.1f), string.Empty, guiSkin.customStyles [7])) {

                    AudioListener.volume = 1f;
                    PlayerPrefs.SetString ("MusicOn", "True");
                    music_disable = true;
                    sound_disable = true;
                } 
                // Sound toggle: style 4 when on, style 5 when off. Unlike the music toggle, each
                // click saves PlayerPrefs immediately.
                if (PlayerPrefs.GetString ("SoundOn") == "True") {

                    if (GUI.Button (new Rect (Screen.width * 0.875f, Screen.height * 0.2f, Screen.width * 0.06f, Screen.height * 0.1f), string.Empty, guiSkin.customStyles [4])) {
                        PlayerPrefs.SetString ("SoundOn", "False");
                        PlayerPrefs.Save ();
                        sound_disable = true;

                    }
                } else if (GUI.Button (new Rect (Screen.width * 0.875f, Screen.height * 0.2f, Screen.width * 0.06f, Screen.height * 0.1f), string.Empty, guiSkin.customStyles [5])) {

                    PlayerPrefs.SetString ("SoundOn", "True");
                    PlayerPrefs.Save ();
                    sound_disable = true;
                } 

                // Drawn after the buttons, so the help image covers them; the buttons underneath
                // still take input in this pass.
                if (help == true) {
                    GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), helpimage);



                    // Input.anyKey also turns true on a touch on mobile, so any tap dismisses the
                    // help image.
                    if (Input.anyKey) {
                        help = false;
                    }

                }
            }

            // Runs on every non-quit pass, including when the main screen is hidden, so the
            // play-style layout button appears on every screen.
            GUI.skin.button = play;

            GUILayout.Button (p);
        }



        // Quit overlay; it is reached when Escape is pressed or the main screen's quit button is
        // clicked.
        if (isQuit1) {
            // Writes the "unity_ads" key once per request, then clears exitAd so later passes skip
            // it.
            if (exitAd == true) {
                PlayerPrefs.SetInt ("unity_ads", 1);
                exitAd = false;
            }

            // A full-screen image drawn over everything drawn earlier in this pass.
            GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), Quit);
            if (GUI.Button (new Rect (Screen.width * 0.765f, Screen.height * 0.01f, Screen.width * 0.1f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [13])) {
                Application.Quit ();
            }

            // Closing the overlay only clears isQuit1; whichever screen flag was set before is
            // shown again on the next pass.
            if (GUI.Button (new Rect (Screen.width * 0.88f, Screen.height * 0.015f, Screen.width * 0.1f, Screen.height * 0.15f), string.Empty, guiSkin.customStyles [12])) {

                isQuit1 = false;

            }

            GUI.skin.button = play;

            GUILayout.Button (p);
            // Returning here keeps the level grids and mode picker from drawing or taking clicks
            // while the overlay is open.
            return;
        }

        // Duck level grid: two pages of ten levels in a scroll view twice the screen width, with
        // the second page offset by one screen width.
        if (level == true) {

            // Keeps the main screen hidden on every pass while the grid is open, even if first was
            // set elsewhere.
            first = false;

            GUI.DrawTexture (new Rect (Screen.width * 0, Screen.height * 0, Screen.width, Screen.height), BG2);
        
            // Drawn before the scroll view begins, so the hint stays fixed while the level buttons
            // move.
            GUI.Label (new Rect (Screen.width * 0.6f, Screen.height * 0.1f, Screen.width * 0.5f, Screen.height * 0.5f), "Swipe>>>>>", guiSkin.customStyles [75]);
            // The visible area is the whole screen and the content is two screen widths wide;
            // scrollbars use GUIStyle.none, so the only way to scroll is the touch delta added in
            // Update.
            scrollPosition = GUI.BeginScrollView (
                new Rect (
                    0, 0, Screen.width, Screen.height),
                scrollPosition,
                new Rect (Screen.width * 0, Screen.height * 0.01f, Screen.width * 2, Screen.height),
                GUIStyle.none, GUIStyle.none);

            // PlayerPrefs.GetInt returns 0 for a missing key, so a level counts as unlocked only
            // when key LevelSelN holds N; for example LevelSel7 must equal 7 for duck level 7.
            int ducklevel2 = PlayerPrefs.GetInt ("LevelSel2");
            int ducklevel3 = PlayerPrefs.GetInt ("LevelSel3");
            int ducklevel4 = PlayerPrefs.GetInt ("LevelSel4");
            int ducklevel5 = PlayerPrefs.GetInt ("LevelSel5");
            int ducklevel6 = PlayerPrefs.GetInt ("LevelSel6");
            int ducklevel7 = PlayerPrefs.GetInt ("LevelSel7");
            int ducklevel8 = PlayerPrefs.GetInt ("LevelSel8");
            int ducklevel9 = PlayerPrefs.GetInt ("LevelSel9");
            int ducklevel10 = PlayerPrefs.GetInt ("LevelSel10");
        
            int ducklevel11 = PlayerPrefs.GetInt ("LevelSel11");
            int ducklevel12 = PlayerPrefs.GetInt ("LevelSel12");
            int ducklevel13 = PlayerPrefs.GetInt ("LevelSel13");
            int ducklevel14 = PlayerPrefs.GetInt ("LevelSel14");
            int ducklevel15 = PlayerPrefs.GetInt ("LevelSel15");
            int ducklevel16 = PlayerPrefs.GetInt ("LevelSel16");
            int ducklevel17 = PlayerPrefs.GetInt ("LevelSel17");
            int ducklevel18 = PlayerPrefs.GetInt ("LevelSel18");
            int ducklevel19 = PlayerPrefs.GetInt ("LevelSel19");
            int ducklevel20 = PlayerPrefs.GetInt ("LevelSel20");




            // Locked levels draw a padlock-style button at the same rect as the playable button
            // further down; its click result is ignored. Each level's locked and unlocked
            // conditions are exact opposites, so only one of the two is drawn.
            if (ducklevel2 != 2) {
                GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [17]);
            }

            if (ducklevel3 != 3) {
                GUI.Button (new Rect (Screen.width * 0.50f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [41]);
            }

            if (ducklevel4 != 4) {
                GUI.Button (new Rect (Screen.width * 0.64f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [42]);
            }

            if (ducklevel5 != 5) {
                GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [43]);
            }

            if (ducklevel6 != 6) {
                GUI.Button (new Rect (Screen.width * 0.22f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [44]);
            }

            if (ducklevel7 != 7) {
                GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [45]);
            }

            if (ducklevel8 != 8) {
                GUI.Button (new Rect (Screen.width * 0.50f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [46]);
            }

            if (ducklevel9 != 9) {
                GUI.Button (new Rect (Screen.width * 0.64f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [47]);
            }

            if (ducklevel10 != 10) {
                GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [48]);
            }




            // Second page: x positions 1.22 to 1.78 screen widths sit in the scroll content's
            // right half and are seen only after scrolling by about one screen width.
            if (ducklevel11 != 11) {
                GUI.Button (new Rect (Screen.width * 1.22f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [55]);
            }

            if (ducklevel12 != 12) {
                GUI.Button (new Rect (Screen.width * 1.36f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [56]);
            }

            if (ducklevel13 != 13) {
                GUI.Button (new Rect (Screen.width * 1.50f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [57]);
            }

            if (ducklevel14 != 14) {
                GUI.Button (new Rect (Screen.width * 1.64f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [58]);
            }

            if (ducklevel15 != 15) {
                GUI.Button (new Rect (Screen.width * 1.78f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [59]);
            }

            if (ducklevel16 != 16) {
                GUI.Button (new Rect (Screen.width * 1.22f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [60]);
            }

            if (ducklevel17 != 17) {
                GUI.Button (new Rect (Screen.width * 1.36f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [61]);
            }

            if (ducklevel18 != 18) {
                GUI.Button (new Rect (Screen.width * 1.50f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [62]);
            }

            if (ducklevel19 != 19) {
                GUI.Button (new Rect (Screen.width * 1.64f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [63]);
            }

            if (ducklevel20 != 20) {
                GUI.Button (new Rect (Screen.width * 1.78f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [64]);
            }



            // Playable level buttons are drawn only while i is 0.
            if (i == 0) {



                if (i == 0) {
                    if (GUI.Button (new Rect (Screen.width * 0.22f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [19])) {
                        // Invoke looks up the method by name and calls it 2 seconds later, so
                        // renaming duck1 through duck20, eagle1 to eagle6 or bird1 to bird10
                        // breaks these buttons without a compile error. Each further click within
                        // the delay queues another call.
                        Invoke ("duck1", 2);

                    }
                }
            
                if (ducklevel2 == 2) {
                    if (GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [32])) {
                        Invoke ("duck2", 2);

                    }
                }


                if (ducklevel3 == 3) {
                    if (GUI.Button (new Rect (Screen.width * 0.50f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [33])) {
                        Invoke ("duck3", 2);

                    }
                }
            
                if (ducklevel4 == 4) {
                    if (GUI.Button (new Rect (Screen.width * 0.64f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [34])) {
                        Invoke ("duck4", 2);

                    }
                }

                if (ducklevel5 == 5) {
                    if (GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [35])) {
                        Invoke ("duck5", 2);

                    }
                }
            
                if (ducklevel6 == 6) {
                    if (GUI.Button (new Rect (Screen.width * 0.22f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [36])) {
                        Invoke ("duck6", 2);

                    }
                }

                if (ducklevel7 == 7) {
                    if (GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [37])) {
                        Invoke ("duck7", 2);

                    }
                }
            
                if (ducklevel8 == 8) {
                    if (GUI.Button (new Rect (Screen.width * 0.50f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [38])) {
                        Invoke ("duck8", 2);

                    }
                }

                if (ducklevel9 == 9) {
                    if (GUI.Button (new Rect (Screen.width * 0.64f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [39])) {
                        Invoke ("duck9", 2);

                    }
                }
            
                if (ducklevel10 == 10) {
                    if (GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [40])) {
                        Invoke ("duck10", 2);

                    }
                }



                if (ducklevel11 == 11) {
                    if (GUI.Button (new Rect (Screen.width * 1.22f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [65])) {
                        Invoke ("duck11", 2);

                    }
                }

                if (ducklevel12 == 12) {
                    if (GUI.Button (new Rect (Screen.width * 1.36f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [66])) {
                        Invoke ("duck12", 2);

                    }
                }


                if (ducklevel13 == 13) {
                    if (GUI.Button (new Rect (Screen.width * 1.50f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [67])) {
                        Invoke ("duck13", 2);

                    }
                }

                if (ducklevel14 == 14) {
                    if (GUI.Button (new Rect (Screen.width * 1.64f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [68])) {
                        Invoke ("duck14", 2);

                    }
                }

                if (ducklevel15 == 15) {
                    if (GUI.Button (new Rect (Screen.width * 1.78f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [69])) {
                        Invoke ("duck15", 2);

                    }
                }


                if (ducklevel16 == 16) {
                    if (GUI.Button (new Rect (Screen.width * 1.22f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [70])) {
                        Invoke ("duck16", 2);

                    }
                }

                if (ducklevel17 == 17) {
                    if (GUI.Button (new Rect (Screen.width * 1.36f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [71])) {
                        Invoke ("duck17", 2);

                    }
                }
            
                if (ducklevel18 == 18) {
                    if (GUI.Button (new Rect (Screen.width * 1.50f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [72])) {
                        Invoke ("duck18", 2);

                    }
                }

                if (ducklevel19 == 19) {
                    if (GUI.Button (new Rect (Screen.width * 1.64f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [73])) {
                        Invoke ("duck19", 2);

                    }
                }
            
                if (ducklevel20 == 20) {
                    if (GUI.Button (new Rect (Screen.width * 1.78f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [74])) {
                        Invoke ("duck20", 2);

                    }
                }

            
            }
            // Must pair with BeginScrollView above; the back button below is drawn after it, so it
            // stays fixed on screen and does not scroll.
            GUI.EndScrollView ();

            // Returns to the main screen; scrollPosition is kept, so reopening the grid shows the
            // same page.
            if (GUI.Button (new Rect (Screen.width * 0.89f, Screen.height * 0.02f, Screen.width * 0.1f, Screen.height * 0.25f), string.Empty, guiSkin.customStyles [20])) {
                level = false;
                first = true;
            }
        }



   



        // Eagle grid: six levels on one fixed page with no scroll view; unlock keys LevelSel40 to
        // LevelSel44 must hold 40 to 44 to unlock eagle levels 2 to 6.
        if (eagleLevel == true) {
            int eaglelevel2 = PlayerPrefs.GetInt ("LevelSel40");
            int eaglelevel3 = PlayerPrefs.GetInt ("LevelSel41");
            int eaglelevel4 = PlayerPrefs.GetInt ("LevelSel42");
            int eaglelevel5 = PlayerPrefs.GetInt ("LevelSel43");
            int eaglelevel6 = PlayerPrefs.GetInt ("LevelSel44");

            GUI.DrawTexture (new Rect (Screen.width * 0, Screen.height * 0, Screen.width, Screen.height), BG2);


            // Locked overlays for eagle levels 2 to 6 use styles 83 to 87 at the same rects as the
            // playable buttons below.
            if (eaglelevel2 != 40) {
                GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [83]);
            }

            if (eaglelevel3 != 41) {
                GUI.Button (new Rect (Screen.width * 0.50f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [84]);
            }

            if (eaglelevel4 != 42) {
                GUI.Button (new Rect (Screen.width * 0.64f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [85]);
            }

            if (eaglelevel5 != 43) {
                GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [86]);
            }

            if (eaglelevel6 != 44) {
                GUI.Button (new Rect (Screen.width * 0.22f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [87]);
            }









            // Eagle level 1 has no unlock check and is playable whenever this grid is shown.
            if (GUI.Button (new Rect (Screen.width * 0.22f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [88])) {
                Invoke ("eagle1", 2);

            }


           

            if (eaglelevel2 == 40) {
                if (GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [89])) {
                    Invoke ("eagle2", 2);

                }
            }
                



            if (eaglelevel3 == 41) {
                if (GUI.Button (new Rect (Screen.width * 0.50f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [90])) {
                    Invoke ("eagle3", 2);

                }
            }

            if (eaglelevel4 == 42) {
                if (GUI.Button (new Rect (Screen.width * 0.64f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [91])) {
                    Invoke ("eagle4", 2);

                }
            }
                

            if (eaglelevel5 == 43) {
                if (GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [92])) {
                    Invoke ("eagle5", 2);

                }
            }







            if (eaglelevel6 == 44) {
                if (GUI.Button (new Rect (Screen.width * 0.22f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [93])) {
                    Invoke ("eagle6", 2);

                }
            }
        


            if (GUI.Button (new Rect (Screen.width * 0.89f, Screen.height * 0.02f, Screen.width * 0.1f, Screen.height * 0.25f), string.Empty, guiSkin.customStyles [20])) {
                eagleLevel = false;
                first = true;
            } 

        }


        // Crow grid: ten levels on one page; keys LevelSel23 to LevelSel31 must hold 23 to 31 to
        // unlock crow levels 2 to 10. Its buttons call the bird methods.
        if (crowLevel == true) {
            int crowlevel2 = PlayerPrefs.GetInt ("LevelSel23");
            int crowlevel3 = PlayerPrefs.GetInt ("LevelSel24");
            int crowlevel4 = PlayerPrefs.GetInt ("LevelSel25");
            int crowlevel5 = PlayerPrefs.GetInt ("LevelSel26");
            int crowlevel6 = PlayerPrefs.GetInt ("LevelSel27");
            int crowlevel7 = PlayerPrefs.GetInt ("LevelSel28");
            int crowlevel8 = PlayerPrefs.GetInt ("LevelSel29");
            int crowlevel9 = PlayerPrefs.GetInt ("LevelSel30");
            int crowlevel10 = PlayerPrefs.GetInt ("LevelSel31");



            GUI.DrawTexture (new Rect (Screen.width * 0, Screen.height * 0, Screen.width, Screen.height), BG2);


            if (crowlevel2 != 23) {
                GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [94]);
            }

            if (crowlevel3 != 24) {
                GUI.Button (new Rect (Screen.width * 0.50f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [95]);
            }

            if (crowlevel4 != 25) {
                GUI.Button (new Rect (Screen.width * 0.64f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [96]);
            }

            if (crowlevel5 != 26) {
                GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [97]);
            }

            if (crowlevel6 != 27) {
                GUI.Button (new Rect (Screen.width * 0.22f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [98]);
            }

            if (crowlevel7 != 28) {
                GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [99]);
            }

            if (crowlevel8 != 29) {
                GUI.Button (new Rect (Screen.width * 0.50f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [100]);
            }

            if (crowlevel9 != 30) {
                GUI.Button (new Rect (Screen.width * 0.64f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [101]);
            }

            if (crowlevel10 != 31) {
                GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [102]);
            }













            // Crow level 1 has no unlock check; bird1 loads its scene after two seconds.
            if (GUI.Button (new Rect (Screen.width * 0.22f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [103])) {
                Invoke ("bird1", 2);

            }


            if (crowlevel2 == 23) {
                if (GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [104])) {
                    Invoke ("bird2", 2);

                }
            }




            if (crowlevel3 == 24) {
                if (GUI.Button (new Rect (Screen.width * 0.50f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [105])) {
                    Invoke ("bird3", 2);

                }
            }


            if (crowlevel4 == 25) {
                if (GUI.Button (new Rect (Screen.width * 0.64f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [106])) {
                    Invoke ("bird4", 2);

                }
            }

            if (crowlevel5 == 26) {
                if (GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.24f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [107])) {
                    Invoke ("bird5", 2);

                }
            }







            if (crowlevel6 == 27) {
                if (GUI.Button (new Rect (Screen.width * 0.22f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [108])) {
                    Invoke ("bird6", 2);

                }
            }


            if (crowlevel7 == 28) {
                if (GUI.Button (new Rect (Screen.width * 0.36f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [109])) {
                    Invoke ("bird7", 2);

                }
            }


            if (crowlevel8 == 29) {
                if (GUI.Button (new Rect (Screen.width * 0.50f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [110])) {
                    Invoke ("bird8", 2);

                }
            }

            if (crowlevel9 == 30) {
                if (GUI.Button (new Rect (Screen.width * 0.64f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [111])) {
                    Invoke ("bird9", 2);

                }
            }









            if (crowlevel10 == 31) {
                if (GUI.Button (new Rect (Screen.width * 0.78f, Screen.height * 0.55f, Screen.width * 0.09f, Screen.height * 0.2f), string.Empty, guiSkin.customStyles [112])) {
                    Invoke ("bird10", 2);

                }
            }












            if (GUI.Button (new Rect (Screen.width * 0.89f, Screen.height * 0.02f, Screen.width * 0.1f, Screen.height * 0.25f), string.Empty, guiSkin.customStyles [20])) {
                crowLevel = false;
                first = true;
            } 
        }

        // Bird-type picker. It is drawn last, so it sits above anything drawn earlier in the same
        // pass.
        if (mode == true) {
            // The eagle mode unlocks when LevelSel21 equals 21 and the crow mode when LevelSel22
            // equals 22; the 0 returned for missing keys leaves both locked.
            int eaglemode = PlayerPrefs.GetInt ("LevelSel21");
            int crowmode = PlayerPrefs.GetInt ("LevelSel22");


            GUI.DrawTexture (new Rect (Screen.width * 0, Screen.height * 0, Screen.width, Screen.height), BGmode);


            GUI.DrawTexture (new Rect (Screen.width * 0.001f, Screen.height * 0.1f, Screen.width * 0.2f, Screen.height * 0.9f), modesBar);

            GUI.DrawTexture (new Rect (Screen.width * 0.19f, Screen.height * 0.15f, Screen.width * 0.72f, Screen.height * 0.6f), bckBar);

            // The locked eagle and crow cards share their rects with the playable cards below, and
            // the conditions are exact opposites, so each card is drawn once.
            if (eaglemode != 21) {

                GUI.Button (new Rect (Screen.width * 0.45f, Screen.height * 0.25f, Screen.width * 0.19f, Screen.height * 0.45f), string.Empty, guiSkin.customStyles [79]);
            }


            if (crowmode != 22) {
                GUI.Button (new Rect (Screen.width * 0.67f, Screen.height * 0.25f, Screen.width * 0.19f, Screen.height * 0.45f), string.Empty, guiSkin.customStyles [80]);
            }

            // The duck card has no unlock check; it opens the duck grid.
            if (GUI.Button (new Rect (Screen.width * 0.23f, Screen.height * 0.25f, Screen.width * 0.19f, Screen.height * 0.45f), string.Empty, guiSkin.customStyles [76])) {
                level = true;
                mode = false;

           
            }






            if (eaglemode == 21) {
                if (GUI.Button (new Rect (Screen.width * 0.45f, Screen.height * 0.25f, Screen.width * 0.19f, Screen.height * 0.45f), string.Empty, guiSkin.customStyles [77])) {
                    eagleLevel = true;
                    mode = false;


                }
            }


            if (crowmode == 22) {
                if (GUI.Button (new Rect (Screen.width * 0.67f, Screen.height * 0.25f, Screen.width * 0.19f, Screen.height * 0.45f), string.Empty, guiSkin.customStyles [78])) {
                    crowLevel = true;
                    mode = false;


                }
            }



           

            // Back from the picker to the main screen.
            if (GUI.Button (new Rect (Screen.width * 0.89f, Screen.height * 0.02f, Screen.width * 0.1f, Screen.height * 0.25f), string.Empty, guiSkin.customStyles [20])) {
                mode = false;
                first = true;
            } 

        }


    }


        


    /// <summary>
    /// Duck levels 1 to 20 load build-index scenes 3 to 22 (scene = level + 2), each after showing
    /// the loading spinner.
    /// </summary>
    void duck1 ()
    {
        Load();
        Application.LoadLevel (3);
    }

    void duck2()
    {
        Load();
        Application.LoadLevel(4);
    }
    void duck3()
    {
        Load();
        Application.LoadLevel(5);
    }
    void duck4()
    {
        Load();
        Application.LoadLevel(6);
    }
    void duck5()
    {
        Load();
        Application.LoadLevel(7);
    }
    void duck6()
    {
        Load();
        Application.LoadLevel(8);
    }
    void duck7()
    {
        Load();
        Application.LoadLevel(9);
    }
    void duck8()
    {
        Load();
        Application.LoadLevel(10);
    }
    void duck9()
    {
        Load();
        Application.LoadLevel(11);
    }
    void duck10()
    {
        Load();
        Application.LoadLevel(12);
    }
    void duck11()
    {
        Load();
        Application.LoadLevel(13);
    }
    void duck12()
    {
        Load();
        Application.LoadLevel(14);
    }
    void duck13()
    {
        Load();
        Application.LoadLevel(15);
    }
    void duck14()
    {
        Load();
        Application.LoadLevel(16);
    }
    void duck15()
    {
        Load();
        Application.LoadLevel(17);
    }
    void duck16()
    {
        Load();
        Application.LoadLevel(18);
    }
    void duck17()
    {
        Load();
        Application.LoadLevel(19);
    }
    void duck18()
    {
        Load();
        Application.LoadLevel(20);
    }
    void duck19()
    {
        Load();
        Application.LoadLevel(21);
    }
    void duck20()
    {
        Load();
        Application.LoadLevel(22);
    }
        

    //eagle level


    void eagle1()
    {
        // Eagle levels 1 to 6 map to build-index scenes 23 to 28 (scene = level + 22).
        Load();
        Application.LoadLevel(23);
    }
    void eagle2()
    {
        Load();
        Application.LoadLevel(24);
    }
    void eagle3()
    {
        Load();
        Application.LoadLevel(25);
    }
    void eagle4()
    {
        Load();
        Application.LoadLevel(26);
    }
    void eagle5()
    {
        Load();
        Application.LoadLevel(27);
    }
    void eagle6()
    {
        Load();
        Application.LoadLevel(28);
    }



    //crow


    void bird1()
    {
        // Crow levels 1 to 10 map to build-index scenes 29 to 38 (scene = level + 28).
        Load();
        Application.LoadLevel(29);
    }
    void bird2()
    {
        Load();
        Application.LoadLevel(30);
    }
    void bird3()
    {
        Load();
        Application.LoadLevel(31);
    }
    void bird4()
    {
        Load();
        Application.LoadLevel(32);
    }
    void bird5()
    {
        Load();
        Application.LoadLevel(33);
    }
    void bird6()
    {
        Load();
        Application.LoadLevel(34);
    }
    void bird7()
    {
        Load();
        Application.LoadLevel(35);
    }
    void bird8()
    {
        Load();
        Application.LoadLevel(36);
    }
    void bird9()
    {
        Load();
        Application.LoadLevel(37);
    }
    void bird10()
    {
        Load();
        Application.LoadLevel(38);
    }


    /// <summary>
    /// Called just before each scene load to start the platform's large loading spinner; the
    /// spinner is not stopped here.
    /// </summary>
    void Load ()
    {
        Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator ();
    }
}

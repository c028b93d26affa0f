/*
 * Runs one timed shooting level. Start picks a countdown length from the current build index and
 * resets the shared static flags. Update ticks the countdown and checks for a win or a loss, and
 * OnGUI draws the objective, the clock and the result screens. Update never sets the result
 * directly: it schedules complete or Fail with Invoke, and those set the static next or failss
 * flags that the timer and OnGUI read. From the complete screen, load writes an unlock key to
 * PlayerPrefs and moves to the next build index.
 */
using UnityEngine;
using UnityEngine.Advertisements;


public class TimerClass3 : MonoBehaviour {

	public GameObject player;
	/// <summary>
	/// Shared count that drives both the win and the loss checks in Update. It is static, so it
	/// outlives scene loads, which is why Start sets it back to 0.
	/// </summary>
	public static int enemyLength = 0;
	/// <summary>
	/// Seconds left in the countdown. Start sets it per scene, Update lowers it, and the result
	/// branches pin it at 1 or 0. Being static, it keeps its value across scene loads until Start
	/// overwrites it.
	/// </summary>
	public static float myTimer;                             
    public Texture timerframe;                        
	public bool isGameOver = false;                          
	public string textTime;                               
	private int minutes;                                       
	private int seconds;
	private int fraction;
	/// <summary>
	/// OnGUI formats the clock only after Update has set this, so minutes, seconds and fraction
	/// have been computed at least once.
	/// </summary>
	private bool isInMyTimer;
	public bool indication = false;
	public bool startnow = false;
	public static int died = 0;
	public static bool achieved = false;
	public Texture time;
	public GUISkin guiSkin;
	public Texture missioncomplete;
	public Texture levelfail;
	public GameObject cam;
	public bool level_second = false;
	public Texture objective_level2;
	public Texture objective2;
	/// <summary>
	/// Set true just before the retry button reloads the scene; Start in the reloaded scene sets it
	/// back to false.
	/// </summary>
	public static bool levelRestart = false;
	/// <summary>
	/// Win flag, set only by complete. Once it is true the countdown stops and OnGUI shows the
	/// mission-complete screen.
	/// </summary>
	public static bool next = false;
	/// <summary>
	/// Loss flag, set by Fail. It stops the countdown and shows the fail screen, but only while
	/// next is false.
	/// </summary>
	public static bool failss = false;
	/// <summary>
	/// While true, OnGUI shows the seconds-added label; hideSecondsAdded clears it three seconds
	/// later.
	/// </summary>
	public static bool min = false;
	public bool MissionComplete_bool;
	public bool GameOver_bool;
    /// <summary>
    /// Number appended to screenshot file names. Each capture takes the next number, starting from
    /// 0 for every new instance.
    /// </summary>
    public int i=0;
    /// <summary>
    /// True from Start until hideObjective runs, which limits the objective banner to about four
    /// seconds.
    /// </summary>
    private bool showObjective;
    /// <summary>
    /// Guards the level-complete ad call so it runs once per instance, even though OnGUI repeats on
    /// every GUI event.
    /// </summary>
    public bool LevelClear = true;
    private bool Death_Ad = true;


	/// <summary>
	/// Resets the static flags and counters before play, because statics keep their last values
	/// across scene loads. It also turns on the player and turns off the result camera.
	/// </summary>
	void Start()
	{
		failss = false;
		levelRestart = false;
		showObjective = true;
		enemyLength = 0;
		next = false;
		player.SetActive (true);
		cam.SetActive (false);
		minutes = 0;
		seconds = 0;
		fraction = 0;
		MissionComplete_bool = false;
		GameOver_bool = false;

		// Countdown length by build index. Each scene from 3 to 12 shares its length with the
		// scene 26 higher; for example, scenes 5 and 31 both get 100 seconds. A scene with no
		// match keeps whatever value the static already held.
		if (Application.loadedLevel == 3 || Application.loadedLevel == 29)
		{
			myTimer = 70f;
		}
		if(Application.loadedLevel == 4 || Application.loadedLevel == 30)
		{
			myTimer = 85f;

		}
		if(Application.loadedLevel == 5 || Application.loadedLevel == 31)
		{
			myTimer = 100f;

		}
		if(Application.loadedLevel == 6 || Application.loadedLevel == 32)
		{
			myTimer = 110f;

		}
		if(Application.loadedLevel == 7 || Application.loadedLevel == 33)
		{
			myTimer = 135f;

		}
		if(Application.loadedLevel == 8 || Application.loadedLevel == 34)
		{
			myTimer = 150f;

		}
		if(Application.loadedLevel == 9 || Application.loadedLevel == 35)
		{
			myTimer = 165f;

		}
		if(Application.loadedLevel == 10 || Application.loadedLevel == 36)
		{
			myTimer = 185f;

		}
		if(Application.loadedLevel == 11 || Application.loadedLevel == 37)
		{
			myTimer = 195f;

		}
		if(Application.loadedLevel == 12 || Application.loadedLevel == 38)
		{
			myTimer = 200f;

		}
		if(Application.loadedLevel == 13)
		{
			myTimer = 210f;

		}
		if(Application.loadedLevel == 14)
		{
			myTimer = 230f;

		}
		if(Application.loadedLevel == 15)
		{
			myTimer = 250f;

		}
		if(Application.loadedLevel == 16)
		{
			myTimer = 270f;

		}
		if(Application.loadedLevel == 17)
		{
			myTimer = 290f;

		}
		if(Application.loadedLevel == 18)
		{
			myTimer = 310f;

		}
		if(Application.loadedLevel == 19)
		{
			myTimer = 320f;

		}
		if(Application.loadedLevel == 20)
		{
			myTimer = 350f;

		}
		if(Application.loadedLevel == 21)
		{
			myTimer = 380f;

		}
		if(Application.loadedLevel == 22)
		{
			myTimer = 400f;

		}
		// Scenes 23 to 28 use their own lengths, starting at 35 seconds.
		if(Application.loadedLevel == 23)
		{
			myTimer = 35f;

		}
		if(Application.loadedLevel == 24)
		{
			myTimer = 80f;

		}
		if(Application.loadedLevel == 25)
		{
			myTimer = 95f;

		}
		if(Application.loadedLevel == 26)
		{
			myTimer = 110f;

		}
		if(Application.loadedLevel == 27)
		{
			myTimer = 120f;

		}
		if(Application.loadedLevel == 28)
		{
			myTimer = 130f;

		}
		
	}

	/// <summary>
	/// Each frame this checks the win condition for the current scene, then the time-out, then
	/// ticks and splits the countdown. A condition that holds stays true on later frames, so the
	/// same Invoke is scheduled again every frame. Because complete and Fail only set flags, the
	/// repeats give the same result.
	/// </summary>
	void Update()
	{
		// Win checks for the hit-count scenes. Reaching the count shown in the objective banner
		// schedules complete two seconds later: 5 in scenes 3 and 29, up to 100 in scene 22.
		if(Application.loadedLevel == 3 || Application.loadedLevel == 29)
		{
			if(enemyLength >= 5)
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 4 || Application.loadedLevel == 30)
		{
			if(enemyLength >= 8)
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 5 || Application.loadedLevel == 31)
		{
			if(enemyLength >= 12) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 6 || Application.loadedLevel == 32)
		{
			if(enemyLength >= 15) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 7 || Application.loadedLevel == 33)
		{
			if(enemyLength >= 18) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 8 || Application.loadedLevel == 34)
		{
			if(enemyLength >= 22) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 9 || Application.loadedLevel == 35)
		{
			if(enemyLength >= 25) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 10 || Application.loadedLevel == 36)
		{
			if(enemyLength >= 28) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 11 || Application.loadedLevel == 37)
		{
			if(enemyLength >= 32) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 12 || Application.loadedLevel == 38)
		{
			if(enemyLength >= 35) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 13)
		{
			if(enemyLength >= 40) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 14)
		{
			if(enemyLength >= 45) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 15)
		{
			if(enemyLength >= 50) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 16)
		{
			if(enemyLength >= 55) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 17)
		{
			if(enemyLength >= 60) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 18)
		{
			if(enemyLength >= 65) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 19)
		{
			if(enemyLength >= 70) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 20)
		{
			if(enemyLength >= 80) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 21)
		{
			if(enemyLength >= 90) 
			{
				Invoke("complete",2f);
			}
		}
		if(Application.loadedLevel == 22)
		{
			if(enemyLength >= 100 ) 
			{
				Invoke("complete",2f);
			}
		}
		// Scene 26 also matches the block below, which schedules complete after one second under
		// the same condition.
		if (Application.loadedLevel == 26 ) 
		{
			if(myTimer <= 0 && enemyLength<4)
			{
				Invoke ("complete", 2f);
			}
		}
		// Scenes 23 to 28 count the other way. enemyLength reaching 3 schedules Fail, while the
		// timer running out with enemyLength below 4 schedules complete.
		if(Application.loadedLevel == 23 || Application.loadedLevel == 24 || Application.loadedLevel == 25 
		   || Application.loadedLevel == 26  || Application.loadedLevel == 27 || Application.loadedLevel == 28)
		{           
			if(enemyLength == 3)
			{
				Invoke("Fail",1f);
			}
			// myTimer is set to 0 here, but the tick below still subtracts this frame's time. It
			// therefore sits just below zero until next or failss stops the tick.
			if(myTimer <= 0 && enemyLength<4)
			{
                Invoke("complete", 1f);
				myTimer = 0f;
			}
		}
		// In every hit-count scene, running out of time schedules Fail after one second. Fail does
		// not set failss if complete is set or still pending, so a win scheduled just before the
		// deadline still counts.
		if(Application.loadedLevel == 38 || Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5
		   || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8 || Application.loadedLevel == 9
		   || Application.loadedLevel == 10 || Application.loadedLevel == 11 || Application.loadedLevel == 12 || Application.loadedLevel == 13
		   || Application.loadedLevel == 14 || Application.loadedLevel == 15 || Application.loadedLevel == 16 || Application.loadedLevel == 17
		   || Application.loadedLevel == 18 || Application.loadedLevel == 19 || Application.loadedLevel == 20 || Application.loadedLevel == 21
		   || Application.loadedLevel == 22 || Application.loadedLevel == 29 || Application.loadedLevel == 30 || Application.loadedLevel == 31
		   || Application.loadedLevel == 32 || Application.loadedLevel == 33 || Application.loadedLevel == 34 || Application.loadedLevel == 35
		   || Application.loadedLevel == 36 || Application.loadedLevel == 37)
		{
			// Resetting to 0 each frame keeps the expired value near zero while Fail is pending.
			// The clock is already hidden, because OnGUI draws it only while myTimer is above 0.
			if(myTimer <= 0)
			{
				Invoke("Fail",1f);
				myTimer = 0f;
			}
		}
		// The countdown moves only while the game is unpaused and no result is set, so the clock
		// freezes once a result screen is up.
		if (Score.isPausee == false && failss == false && next == false) {
			myTimer -= Time.deltaTime;
		}

		isInMyTimer = true;
		// The cast applies to myTimer before the division, so whole seconds are split: 125.5 gives
		// minutes 2 and seconds 5.
		minutes = (int)myTimer / 60; 
		seconds = (int)myTimer % 60; 
		// Hundredths of a second: 125.5 times 100 is 12550, and 12550 % 100 is 50, so the clock
		// reads 02:05:50.
		fraction = (int)(myTimer * 100) % 100;

        // Holding Z writes a screenshot at twice the screen resolution on every frame it is held,
        // each named with the current i.
        if (Input.GetKey(KeyCode.Z))
		{
            Application.CaptureScreenshot("ScreenShot" + i + ".png", 2);
            i++;
		}
	}

	void dead()
	{

	}

	void delay()
	{
		achieved = true;
	}

	void timestart()
	{
		indication = false;
		startnow = true;
	}
	/// <summary>
	/// Draws in layers on each GUI event: the bonus and objective banners, the markers for scenes
	/// 23 to 28, the clock, then whichever result screen the static flags select. OnGUI can run
	/// several times per frame, so the Invoke calls here are scheduled repeatedly. The hide targets
	/// only clear flags, so the first call to fire decides the timing.
	/// </summary>
	void OnGUI()
	{
		if (min == true)
		{
			GUI.Label(new Rect(Screen.width * .3f, Screen.height * .25f, Screen.width * 20, Screen.height * 20),"4 Seconds Added",guiSkin.customStyles[15]);
			Invoke ("hideSecondsAdded", 3f);
		}
		// Objective banner for the current scene, showing the same count that Update checks. It
		// stays until hideObjective runs four seconds after the first draw.
		if (Application.loadedLevel == 3 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 5 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 4 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 8 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 5 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 12 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 6 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 15 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 7 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 18 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 8 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 22 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 9 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 25 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 10 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 28 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 11 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 32 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 12 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 35 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 13 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 40 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 14 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 45 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 15 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 50 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 16 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 55 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 17 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 60 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 18 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 65 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 19 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 70 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 20 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 80 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 21 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 90 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 22 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 100 Ducks" ,guiSkin.customStyles[21]);
			Invoke("hideObjective",4f);
		}
		// Scenes 29 to 38 use crow wording and style 82, with the same counts as scenes 3 to 12.
		if (Application.loadedLevel == 29 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20), "Shoot 5 Crows", guiSkin.customStyles[82]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 30 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 8 Crows" ,guiSkin.customStyles[82]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 31 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 12 Crows" ,guiSkin.customStyles[82]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 32 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 15 Crows" ,guiSkin.customStyles[82]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 33 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 18 Crows" ,guiSkin.customStyles[82]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 34 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 22 Crows" ,guiSkin.customStyles[82]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 35 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 25 Crows" ,guiSkin.customStyles[82]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 36 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 28 Crows" ,guiSkin.customStyles[82]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 37 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 32 Crows" ,guiSkin.customStyles[82]);
			Invoke("hideObjective",4f);
		}
		if (Application.loadedLevel == 38 && showObjective) {
            GUI.Label(new Rect(Screen.width*.4f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Shoot 35 Crows" ,guiSkin.customStyles[82]);
			Invoke("hideObjective",4f);
		}
		// Scenes 23 to 28 share one banner, placed further left than the per-scene ones above.
		if(Application.loadedLevel == 23 || Application.loadedLevel == 24 || Application.loadedLevel == 25 
		   || Application.loadedLevel == 26  || Application.loadedLevel == 27 || Application.loadedLevel == 28)
		{
			if(showObjective)
			{
				GUI.Label(new Rect(Screen.width*.25f, Screen.height*.35f, Screen.width * 40, Screen.height * 20),"Save Bannies From Eagle Attack" ,guiSkin.customStyles[82]);
				Invoke("hideObjective",4f);
			}
		}
		if(Application.loadedLevel == 23 || Application.loadedLevel == 24 || Application.loadedLevel == 25 
		   || Application.loadedLevel == 26  || Application.loadedLevel == 27 || Application.loadedLevel == 28)
		{           
			// Markers for scenes 23 to 28, hidden while paused or after time runs out. The code
			// draws 3 minus enemyLength boxes: 0 shows three, 2 shows one, and 3 or more shows
			// none.
			if(Score.isPausee == false && myTimer > 0)
			{
				if(enemyLength ==0)
				{
					GUI.Box(new Rect(Screen.width*0.108f,Screen.height*0.08f,Screen.width*0.035f,Screen.height*0.048f),string.Empty,guiSkin.customStyles[81]);
					GUI.Box(new Rect(Screen.width*0.148f,Screen.height*0.08f,Screen.width*0.035f,Screen.height*0.048f),string.Empty,guiSkin.customStyles[81]);
					GUI.Box(new Rect(Screen.width*0.188f,Screen.height*0.08f,Screen.width*0.035f,Screen.height*0.048f),string.Empty,guiSkin.customStyles[81]);
				}
				if(enemyLength ==1)
				{
					GUI.Box(new Rect(Screen.width*0.108f,Screen.height*0.08f,Screen.width*0.035f,Screen.height*0.048f),string.Empty,guiSkin.customStyles[81]);
					GUI.Box(new Rect(Screen.width*0.148f,Screen.height*0.08f,Screen.width*0.035f,Screen.height*0.048f),string.Empty,guiSkin.customStyles[81]);
				}
				if(enemyLength ==2)
				{
					GUI.Box(new Rect(Screen.width*0.108f,Screen.height*0.08f,Screen.width*0.035f,Screen.height*0.048f),string.Empty,guiSkin.customStyles[81]);
				}
			}
		}

        // The clock texture and its minutes:seconds:hundredths label show only while unpaused,
        // with no win set and time left.
        if (Score.isPausee == false && next == false && myTimer > 0)
        {
            GUI.DrawTexture(new Rect(Screen.width * 0.75f, Screen.height * 0.05f, Screen.width * 0.25f, Screen.height * 0.08f), time);
            if (isInMyTimer)
            {
                textTime = string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
                GUI.Label(new Rect(Screen.width * 0.855f, Screen.height * 0.065f, Screen.width * 3, Screen.height * 3), textTime, guiSkin.customStyles[15]);
            }

        }
        // Mission-complete screen. It saves Score.score under Sscore, swaps the player for the
        // result camera, and offers a next-level button and a button to build index 2.
        if (failss == false && next == true) 
		{
			PlayerPrefs.SetInt("Sscore", Score.score);
			// Holding myTimer at 1 keeps it above 0, so the time-out checks in Update do not fire
			// while this screen is up.
			myTimer = 1f;
			cam.SetActive(true);
			player.SetActive(false);
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),missioncomplete);
			// Next-level button. load runs two seconds later; it writes the unlock key and moves
			// to the following build index.
			if(GUI.Button(new Rect(Screen.width*.76f, Screen.height*.01f, Screen.width*.15f, Screen.height * 0.35f),string.Empty,guiSkin.customStyles[11]))
			{
				Invoke("load",2f);
			}
			// Goes to build index 2 at once, without writing an unlock key.
			if(GUI.Button(new Rect(Screen.width*.88f, Screen.height*.012f, Screen.width*.1f, Screen.height * 0.2f),string.Empty,guiSkin.customStyles[9]))
			{
				Application.LoadLevel(2);
			}
            // Calls the level-complete ad once. Without the flag it would fire on every GUI event
            // while the screen shows.
            if (LevelClear == true)
            {
                AdCallerScriptCombo.Instance.LevelCompleteAdCall();
                LevelClear = false;
            }
		}
		// Fail screen, which needs next to be false. This condition and the win branch above rule
		// each other out, so the two result screens never show together.
		if (next == false && failss == true) 
		{
			cam.SetActive(true);
			player.SetActive(false);
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),levelfail);
			if(Application.loadedLevel == 38 || Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5
			   || Application.loadedLevel == 6 || Application.loadedLevel == 7 || Application.loadedLevel == 8 || Application.loadedLevel == 9
			   || Application.loadedLevel == 10 || Application.loadedLevel == 11 || Application.loadedLevel == 12 || Application.loadedLevel == 13
			   || Application.loadedLevel == 14 || Application.loadedLevel == 15 || Application.loadedLevel == 16 || Application.loadedLevel == 17
			   || Application.loadedLevel == 18 || Application.loadedLevel == 19 || Application.loadedLevel == 20 || Application.loadedLevel == 21
			   || Application.loadedLevel == 22 || Application.loadedLevel == 29 || Application.loadedLevel == 30 || Application.loadedLevel == 31
			   || Application.loadedLevel == 32 || Application.loadedLevel == 33 || Application.loadedLevel == 34 || Application.loadedLevel == 35
			   || Application.loadedLevel == 36 || Application.loadedLevel == 37)
			{
				// Retry button for the hit-count scenes. It sets levelRestart before reloading the
				// same build index.
				if(GUI.Button(new Rect(Screen.width*.76f, Screen.height*.01f, Screen.width*.15f, Screen.height * 0.35f),string.Empty,guiSkin.customStyles[10]))
				{
					levelRestart = true;

					Application.LoadLevel(Application.loadedLevel);
				}
			}
			if(Application.loadedLevel == 23 || Application.loadedLevel == 24 || Application.loadedLevel == 25 
			   || Application.loadedLevel == 26  || Application.loadedLevel == 27 || Application.loadedLevel == 28)
			{
				// Scenes 23 to 28 reload the same scene without setting levelRestart.
				if(GUI.Button(new Rect(Screen.width*.76f, Screen.height*.01f, Screen.width*.15f, Screen.height * 0.35f),string.Empty,guiSkin.customStyles[10]))
				{
					Application.LoadLevel(Application.loadedLevel);
				}
			}
			// Goes to build index 2 at once.
			if(GUI.Button(new Rect(Screen.width*.88f, Screen.height*.012f, Screen.width*.1f, Screen.height * 0.2f),string.Empty,guiSkin.customStyles[9]))
			{
				Application.LoadLevel(2);
			}
            // Level-failed ad, called once per instance through the Death_Ad flag.
            if (Death_Ad == true)
            {
                AdCallerScriptCombo.Instance.LevelFailedAdCall();
                Death_Ad = false;
            }
		}
		// While level_second is true, this branch shows the objective panel, schedules load on
		// every GUI event, and holds next at false and myTimer at 1.
		if(level_second)
		{
			Invoke("load",2f);
			next = false;
			myTimer = 1f;
			GUI.DrawTexture(new Rect(Screen.width*.31f,Screen.height*0.05f,Screen.width*.42f,Screen.height*0.9f),objective_level2);
			GUI.DrawTexture(new Rect(Screen.width*.33f,Screen.height*0.4f,Screen.width*.3f,Screen.height*0.04f),objective2);
			// This button leads to load, as the automatic schedule above does. It also sets
			// Status5.died to 0.
			if(GUI.Button(new Rect(Screen.width*.4f, Screen.height*.6f, Screen.width*.26f, Screen.height * 0.11f),string.Empty,guiSkin.customStyles[1]))
			{
				Status5.died = 0;
				Invoke("load",2f);
			}
			// Goes to build index 0.
			if(GUI.Button(new Rect(Screen.width*.4f, Screen.height*.73f, Screen.width*.26f, Screen.height * 0.11f),string.Empty,guiSkin.customStyles[9]))
			{
				Application.LoadLevel(0);
			}
		}
	}

	/// <summary>
	/// Clears the bonus-label flag three seconds after OnGUI first drew the label.
	/// </summary>
	void hideSecondsAdded()
	{
		min = false;
	}
	/// <summary>
	/// Records progress, then advances. For the finished build index it writes an unlock key
	/// LevelSelN with value N: finishing scene 3 writes LevelSel2 = 2, and finishing scene 29
	/// writes LevelSel23 = 23. It then starts the activity indicator and loads the next build
	/// index. Scenes with no branch here only advance.
	/// </summary>
	void load()
	{
		if(Application.loadedLevel == 3)
		{
			PlayerPrefs.SetInt("LevelSel2",2);
		}
		if(Application.loadedLevel == 4)
		{
			PlayerPrefs.SetInt("LevelSel3",3);
		}
		if(Application.loadedLevel == 5)
		{
			PlayerPrefs.SetInt("LevelSel4",4);
		}
		// Scene 6 also writes LevelSel21, and scene 25 below also writes LevelSel22.
		if(Application.loadedLevel == 6)
		{
            PlayerPrefs.SetInt("LevelSel5", 5);
            PlayerPrefs.SetInt("LevelSel21", 21);
		}
		if(Application.loadedLevel == 7)
		{
			PlayerPrefs.SetInt("LevelSel6",6);
		}
		if(Application.loadedLevel == 8)
		{
			PlayerPrefs.SetInt("LevelSel7",7);
		}
		if(Application.loadedLevel == 9)
		{
			PlayerPrefs.SetInt("LevelSel8",8);
		}
		if(Application.loadedLevel == 10)
		{
			PlayerPrefs.SetInt("LevelSel9",9);
		}
		if(Application.loadedLevel == 11)
		{
			PlayerPrefs.SetInt("LevelSel10",10);
		}
		if(Application.loadedLevel == 12)
		{
			PlayerPrefs.SetInt("LevelSel11",11);
		}
		if(Application.loadedLevel == 13)
		{
			PlayerPrefs.SetInt("LevelSel12",12);
		}
		if(Application.loadedLevel == 14)
		{
			PlayerPrefs.SetInt("LevelSel13",13);
		}
		if(Application.loadedLevel == 15)
		{
			PlayerPrefs.SetInt("LevelSel14",14);
		}
		if(Application.loadedLevel == 16)
		{
			PlayerPrefs.SetInt("LevelSel15",15);
		}
		if(Application.loadedLevel == 17)
		{
			PlayerPrefs.SetInt("LevelSel16",16);
		}
		if(Application.loadedLevel == 18)
		{
			PlayerPrefs.SetInt("LevelSel17",17);
		}
		if(Application.loadedLevel == 19)
		{
			PlayerPrefs.SetInt("LevelSel18",18);
		}
		if(Application.loadedLevel == 20)
		{
			PlayerPrefs.SetInt("LevelSel19",19);
		}
		if(Application.loadedLevel == 21)
		{
			PlayerPrefs.SetInt("LevelSel20",20);
		}
		if(Application.loadedLevel == 22)
		{
			PlayerPrefs.SetInt("LevelSel20",20);
		}
	    if(Application.loadedLevel == 29)
		{
			PlayerPrefs.SetInt("LevelSel23",23);
		}
	    if(Application.loadedLevel == 30)
		{
			PlayerPrefs.SetInt("LevelSel24",24);
		}
	    if(Application.loadedLevel == 31)
		{
			PlayerPrefs.SetInt("LevelSel25",25);
		}
	    if(Application.loadedLevel == 32)
		{
			PlayerPrefs.SetInt("LevelSel26",26);
		}
	    if(Application.loadedLevel == 33)
		{
			PlayerPrefs.SetInt("LevelSel27",27);
		}
	    if(Application.loadedLevel == 34)
		{
			PlayerPrefs.SetInt("LevelSel28",28);
		}
	    if(Application.loadedLevel == 35)
		{
			PlayerPrefs.SetInt("LevelSel29",29);
		}
	    if(Application.loadedLevel == 36)
		{
			PlayerPrefs.SetInt("LevelSel30",30);
		}
	    if(Application.loadedLevel == 37)
		{
			PlayerPrefs.SetInt("LevelSel31",31);
		}
        // Scenes 23 to 27 write keys 40 to 44, a numbering separate from the crow scenes.
        if (Application.loadedLevel == 23)
        {
            PlayerPrefs.SetInt("LevelSel40", 40);
        }
        if (Application.loadedLevel == 24)
        {
            PlayerPrefs.SetInt("LevelSel41", 41);
        }
        if (Application.loadedLevel == 25)
        {
            PlayerPrefs.SetInt("LevelSel42", 42);
            PlayerPrefs.SetInt("LevelSel22", 22);
        }
        if (Application.loadedLevel == 26)
        {
            PlayerPrefs.SetInt("LevelSel43", 43);
        }
        if (Application.loadedLevel == 27)
        {
            PlayerPrefs.SetInt("LevelSel44", 44);
        }
		// Starts the indicator before LoadLevel, so it shows while the next scene loads.
		Load ();
		// The next level must sit at the next build index: scene 22 moves to 23, and scene 37
		// moves to 38.
		Application.LoadLevel(Application.loadedLevel + 1);
	}



	/// <summary>
	/// Target of the delayed win calls. Setting next stops the countdown and selects the
	/// mission-complete screen.
	/// </summary>
	void complete()
	{
		next = true;
	}
	/// <summary>
	/// Target of the delayed loss calls from Update.
	/// </summary>
	void Fail()
	{
		// Sets failss only if no win is set or pending, so a win scheduled before the deadline
		// overrides a time-out. If next is already true, failss stays false.
		failss = !next && !IsInvoking("complete");
	}
	/// <summary>
	/// Ends the objective banner; OnGUI stops drawing it on the next event.
	/// </summary>
	void hideObjective()
	{
		showObjective = false;
	}

	/// <summary>
	/// Shows the device's large activity indicator. The style is set first so that
	/// StartActivityIndicator uses it.
	/// </summary>
	void Load()
	{
		Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();

	}
}

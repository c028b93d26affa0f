/*
 * Asks for a player name once. Start skips to the menu scene when a saved flag equals 1; otherwise
 * the Continue button stores the typed name and that flag in PlayerPrefs, then loads the menu.
 * OnGUI draws two side backdrops and, once either path sets isloading, a full-screen loading
 * overlay.
 */
using UnityEngine;
using UnityEngine.UI;

public class Getname : MonoBehaviour {

	bool isloading;
	public Texture loading;
	public Texture bckk;
	public Texture bckk1;
	public Texture loading1;
	public GameObject getName;
	private string userName;
	public Button ContBtn;
	private int nameEnteredValue;
	// Use this for initialization
	bool nameAd=true;
	void Start () {
		isloading=false;

		ContBtn.onClick.AddListener (OnContinue);
		// GetInt yields 0 for a key never saved, so only a first run stays on this screen.
		nameEnteredValue=PlayerPrefs.GetInt("NameEntered");
		if(nameEnteredValue==1)
		{
			isloading=true;
			Application.LoadLevel ("MenuEnvironment");
		}
	}
	
	// Update is called once per frame
	void Update () {}

	void OnContinue(){
		userName=getName.GetComponent<Text>().text ;
	
		// Empty text does nothing, so no name or flag is stored.
		if(userName!=string.Empty)
		{
			if(nameAd==true)
			{	
			nameAd=false;
			}
			isloading=true;
			PlayerPrefs.SetString("UserEnteredName", userName);
			
			PlayerPrefs.SetInt("NameEntered",1);
			PlayerPrefs.Save();
				Application.LoadLevel ("MenuEnvironment");

		}
	}

	void OnGUI () {
		GUI.DrawTexture (new Rect (Screen.width * 0.835f, Screen.height * 0f, Screen.width * 0.165f, Screen.height * 0.85f), bckk);
		GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0.117f, Screen.width * 0.2f, Screen.height * 0.9f), bckk1);

		if(isloading){
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), loading);
			GUI.DrawTexture (new Rect (Screen.width*0.57f,Screen.height * 0.05f, Screen.width*0.4f, Screen.height*0.1f), loading1); 
		}
	}



} 

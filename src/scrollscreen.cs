/*
 * Draws 120 labelled boxes in a row inside a full-screen horizontal scroll view, and a one-finger
 * drag moves that view sideways. Update changes scrollPosition from touch input, and OnGUI passes
 * it into BeginScrollView.
 */
using UnityEngine;
 
public class scrollscreen : MonoBehaviour
{
    private Vector2 scrollPosition;
    private Touch touch;
 
    void OnGUI()
    {
		scrollPosition = GUI.BeginScrollView (new Rect (0, 0, Screen.width, Screen.height), scrollPosition, new Rect (110, Screen.height * 0.01f, Screen.width * 3, Screen.height),GUIStyle.none, GUIStyle.none);
 
        for( int i= 0; i<120 ; i++)
           {
           GUI.Box(new Rect(Screen.width * 0 + i*120,Screen.height * 0,100,Screen.height * 0.2f),"xxxx_"+i);
           }
 
        GUI.EndScrollView();
    }
 
    void Update()
    {
        if (Input.touchCount > 0)
        {
        touch = Input.touches[0];
		 	   
        if (touch.phase == TouchPhase.Moved)
        {        
          // Adds the finger's horizontal movement since the last frame, so a rightward drag raises
          // the scroll offset by the same number of pixels.
          scrollPosition.x += touch.deltaPosition.x;       
        }   
      }  
    }  
}

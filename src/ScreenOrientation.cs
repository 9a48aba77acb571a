/*
 * Each frame, records in Controller.screenOrientation whether the display is landscape (1) or not
 * (0), and also counts an 800-pixel-wide screen as landscape.
 */
using UnityEngine;

public class ScreenOrientation : MonoBehaviour
{
	void Start ()
	{
	}

	void Update ()
	{
		// Inside this class the simple name ScreenOrientation means the class itself, so Unity's
		// enum needs its full name.
		if (Screen.width == 800 || 
			Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || 
			Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || 
			Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
		
		Controller.screenOrientation = 1;
		
		else
		
		Controller.screenOrientation = 0;
	}
}

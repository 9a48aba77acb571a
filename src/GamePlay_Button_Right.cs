/*
 * Sets Player.turnRight from a click on a screen-fraction GUI button or while the right arrow key
 * is held, and clears it when the arrow key is released.
 */
using UnityEngine;

public class GamePlay_Button_Right : MonoBehaviour
{
	public GameObject controller;
	public GameObject RateQuestion;
	public float PositionX = 0.1f;
	public float PositionY = 0.1f;
	public float SizeX = 0.1f;
	public float SizeY = 0.1f;
	public GUISkin generalGUISkin;
	public int depth = 1;

	void OnGUI ()
	{
		GUI.depth = depth;
		GUI.skin = generalGUISkin;

		// GUI.Button is true only on the pass where the click is released over it, so one tap sets
		// the flag once.
		if ( GUI.Button( new Rect (Screen.width * PositionX, Screen.height * PositionY, Screen.width * SizeX, Screen.height * SizeY), "" ) ) 
		
			Player.turnRight = true;
	}

	void Update ()
	{
			if (Input.GetKey ("right"))
			Player.turnRight = true;
			
			if (Input.GetKeyUp ("right"))
			Player.turnRight = false;
	}
}

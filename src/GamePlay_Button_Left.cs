/*
 * Turns on Player.turnLeft when the left arrow key is held or the mouse is pressed on this
 * object's collider. It turns the flag off only when the left arrow key is released.
 */
using UnityEngine;

public class GamePlay_Button_Left : MonoBehaviour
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

		if ( GUI.Button( new Rect (Screen.width * PositionX, Screen.height * PositionY, Screen.width * SizeX, Screen.height * SizeY), "" ) ) 
		{
			
		}
	}

	/// <summary>
	/// Unity sends OnMouseDown only when the press lands on a collider attached to this GameObject.
	/// </summary>
	void OnMouseDown ()
	{
		Player.turnLeft = true;
	}

	void Update ()
	{
			if (Input.GetKey ("left"))
			Player.turnLeft = true;
		
			if (Input.GetKeyUp ("left"))
			Player.turnLeft = false;
	}
}

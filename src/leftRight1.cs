/*
 * Draws a screen-fraction GUI button that advances Controller.Player by one and spawns the
 * matching car prefab, choosing among four prefabs.
 */
using UnityEngine;

public class leftRight1 : MonoBehaviour
{
	public GameObject controller;
	public GameObject RateQuestion;
	public float PositionX = 0.1f;
	public float PositionY = 0.1f;
	public float SizeX = 0.1f;
	public float SizeY = 0.1f;
	public GUISkin generalGUISkin;
	public int depth = 1;
	/// <summary>
	/// Prefabs for car indices 1 to 4. The index only rises here, so from index 1 a click gives 2
	/// and spawns Player_02.
	/// </summary>
	public GameObject Player_01;
	public GameObject Player_02;
	public GameObject Player_03;
	public GameObject Player_04;

	void OnGUI ()
	{	
		GUI.depth = depth;
		GUI.skin = generalGUISkin;

		// Unlike the selection buttons this caps at 4; a click at the cap spawns nothing.
		if ( GUI.Button( new Rect (Screen.width * PositionX, Screen.height * PositionY, Screen.width * SizeX, Screen.height * SizeY), "" ) ) 
		{			
					if (Controller.Player < 4)
					{
					// Example: index 2 becomes 3 and Player_03 is spawned; unlike the selection
					// buttons, no sound is played.
					Controller.Player +=1;
					if (Controller.Player == 1)
					Instantiate(Player_01);
					if (Controller.Player == 2)
					Instantiate(Player_02);
					if (Controller.Player == 3)
					Instantiate(Player_03);
					if (Controller.Player == 4)
					Instantiate(Player_04);
					}
		}
	}
}

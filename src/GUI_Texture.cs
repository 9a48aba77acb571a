/*
 * On every GUI pass, draws one texture in a rectangle given as fractions of the screen; with
 * PositionX 0.1 on a 1920-pixel-wide screen, the texture starts at x = 192.
 */
using UnityEngine;

public class GUI_Texture : MonoBehaviour
{
	public GameObject controller;
	public GameObject RateQuestion;
	public float PositionX = 0.1f;
	public float PositionY = 0.1f;
	public float SizeX = 0.1f;
	public float SizeY = 0.1f;
	public GUISkin generalGUISkin;
	public Texture texture;
	public int depth = 1;

	void OnGUI ()
	{	
		GUI.depth = depth;
		GUI.DrawTexture( new Rect (Screen.width * PositionX, Screen.height * PositionY, Screen.width * SizeX, Screen.height * SizeY), texture );
	}
}

/*
 * Uses the same hold-button layout as the plain acceleration button, but the clearing rule depends
 * on Controller.mouse. When it is false, releasing the primary mouse button clears
 * Player.accelerating. When it is true, the F key alone sets and clears the flag every frame.
 * OnGUI can only set the flag; Update is where it is turned off.
 */
using UnityEngine;

public class Button_Accelerate : MonoBehaviour
{
	public float native_width = 1920;
	public float native_height = 1080;

	public float xPositionPortrait  	= 1;
	public float yPositionPortrait  	= 1;
	public float xSizePortrait  			= 1;
	public float ySizePortrait				= 1;

	public float xPositionLandScape  = 1;
	public float yPositionLandScape	= 1;
	public float xSizeLandScape  		= 1;
	public float ySizeLandScape			= 1;

	public GUISkin guiSkin;
	public GUIStyle style_1;
	public int depth = 1;

	void OnGUI () 
	{
			GUI.depth = depth;
			GUI.skin = guiSkin;
			
			float rx = Screen.width / native_width;
			float ry = Screen.height / native_height;
			GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));

			if (Screen.width == 800 ||
					Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || 
					Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || 
					Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
			{	
				// RepeatButton reports true on each GUI pass while the press stays on the
				// rectangle, so the flag is reasserted on every frame it is held.
				if (GUI.RepeatButton(new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1))
				Player.accelerating = true;
			}
			
			else
			
			if (GUI.RepeatButton(new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1))			
			Player.accelerating = true;
	}

	void Update () 
	{
			if (Controller.mouse == false)
			{
					if (!Input.GetMouseButton(0))
					Player.accelerating = false;
			}
			
			else
			
			{
					// Both key checks run, so exactly one assignment happens per frame and the
					// flag mirrors the F key state.
					if (Input.GetKey ("f"))
					Player.accelerating = true;
					
					if (!Input.GetKey ("f"))
					Player.accelerating = false;
			}
	}
}

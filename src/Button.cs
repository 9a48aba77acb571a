/*
 * Draws an invisible, styled hold-button that sets Player.accelerating while it is pressed, and
 * clears the flag once the primary mouse button is up. OnGUI lays the button out in a 1920x1080
 * design space scaled to the real screen and picks the landscape or portrait rectangle. Update
 * does the clearing.
 */
using UnityEngine;

public class Button : MonoBehaviour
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
			
			// Per-axis scale from design units to real pixels: on 1280x720 both factors are
			// 1280/1920 = 720/1080 ≈ 0.667, so a rect at x = 960 lands at pixel 640.
			float rx = Screen.width / native_width;
			float ry = Screen.height / native_height;
			GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));

			// UnityEngine. is spelled out because the project's own ScreenOrientation class would
			// otherwise take that simple name.
			if (Screen.width == 800 ||
					Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || 
					Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || 
					Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
			{	
				if (GUI.RepeatButton(new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1))
				Player.accelerating = true;
			}
			
			else
			
			if (GUI.RepeatButton(new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1))			
			Player.accelerating = true;
	}

	void Update () 
	{
			if (!Input.GetMouseButton(0))
			Player.accelerating = false;
	}
}

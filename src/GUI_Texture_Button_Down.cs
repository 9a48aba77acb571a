/*
 * Draws a button with an empty label, placed by orientation in a 1920x1080 design space that is
 * scaled to the screen. On a click it sends ButtonDown to the scripts on the same GameObject. Only
 * style_1 and the skin give the button its look.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Texture_Button_Down : MonoBehaviour
{
	public float native_width = 1920;
	public float native_height = 1080;
	public float xPositionPortrait = 1.0f;
	public float yPositionPortrait = 1.0f;
	public float xSizePortrait = 1.0f;
	public float ySizePortrait = 1.0f;
	public float xPositionLandScape = 1.0f;
	public float yPositionLandScape = 1.0f;
	public float xSizeLandScape = 1.0f;
	public float ySizeLandScape = 1.0f;
	public GUISkin guiSkin;
	public GUIStyle style_1;
	public int depth = 1;

	public virtual void OnGUI ()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// At 1280x720 both ratios are two thirds, so a design rect 300 wide draws 200 pixels wide.
		float ratio_x = Screen.width / native_width;
		float ratio_y = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ratio_x, ratio_y, 1));
		// A screen exactly 800 pixels wide uses the landscape rect in any orientation; otherwise
		// the orientation decides.
		if (Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft  || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)//Landscape
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1))
			{
				// GUI.Button is true once per completed click; DontRequireReceiver lets
				// SendMessage run without error when no component has a ButtonDown method.
				SendMessage("ButtonDown", SendMessageOptions.DontRequireReceiver);
			}
		}
		else
		{
			if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1))
			{
				SendMessage("ButtonDown", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
	
	public virtual void  Main(){}
}

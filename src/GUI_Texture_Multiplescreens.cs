/*
 * Draws an empty-label IMGUI button in every GUI pass, scaled from a reference resolution to the
 * actual screen and placed with separate landscape and portrait rectangles. A click sends Button
 * to the other components on this object.
 */
using UnityEngine;

public class GUI_Texture_Multiplescreens : MonoBehaviour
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
	
	public void OnGUI()
	{
		GUI.depth = depth;
       	GUI.skin = guiSkin;
       	
       	// The scale is worked out per axis, so the aspect ratio is not kept. A 1280x720 screen
       	// gives about 0.667 on both axes, so a 300-wide rect draws 200 wide.
       	float scaleX = Screen.width/native_width;
    	float scaleY = Screen.height/native_height;
    	
    	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (scaleX, scaleY, 1));			
		
		// Landscape orientation or an 800-pixel-wide screen picks the landscape rectangle; every
		// other case uses the portrait one.
		if (Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1))
				SendMessage("Button", SendMessageOptions.DontRequireReceiver );
		}
		else
		if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1))
				SendMessage("Button", SendMessageOptions.DontRequireReceiver );
	}
}

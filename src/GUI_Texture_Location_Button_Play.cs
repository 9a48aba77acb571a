/*
 * Draws an IMGUI button with an empty label, laid out in a native_width by native_height reference
 * space and stretched to the real screen. It uses one rectangle for landscape and another for
 * portrait, and a click sends Button to the components on this same object.
 */
using UnityEngine;

public class GUI_Texture_Location_Button_Play : MonoBehaviour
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
    /// <summary>
    /// When false, nothing is drawn, although the depth, skin and matrix are still set every GUI
    /// pass.
    /// </summary>
    public bool button = true;

	public void OnGUI()
	{
		GUI.depth = depth;
       	GUI.skin = guiSkin;
       	
       	// Each axis is scaled on its own, so the layout fills the screen. A 960x540 screen gives
       	// 0.5 and 0.5, so a rect at x 100 draws at x 50. The native sizes must not be zero.
       	float scaleX = Screen.width/native_width;
    	float scaleY = Screen.height/native_height;
    	
    	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (scaleX, scaleY, 1));		
		
		if (button == true)
		if (Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1))
				SendMessage("Button", SendMessageOptions.DontRequireReceiver );
		}
		else
		if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1))
				SendMessage("Button", SendMessageOptions.DontRequireReceiver );
	}

	public void Update () { }
}

/*
 * Counterpart of the login button: it draws a label-less IMGUI button from a 1920x1080 layout
 * scaled to the current screen, picks the landscape or portrait rectangle, and forwards presses as
 * a Button message to this object's components. Unlike the login button, it acts only while
 * Controller.gpgsLogged is true. Which of the two responds therefore depends on the flag set by
 * GPGS_LoggedIn and GPGS_LoggedOut.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_Button_LogOut : MonoBehaviour {

	public float native_width = 1920;
	public float native_height = 1080;
	
	public float xPositionPortrait = 1;
	public float yPositionPortrait = 1;
	public float xSizePortrait = 1;
	public float ySizePortrait = 1;
	
	public float xPositionLandScape = 1;
	public float yPositionLandScape = 1;
	public float xSizeLandScape = 1;
	public float ySizeLandScape = 1;
	
	public GUISkin guiSkin;
	public GUIStyle style_1;
	public int depth = 1;
	
	void OnGUI() {
	
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// rx and ry scale each axis separately, so a screen whose aspect is not 16:9 stretches the
		// layout. For example, 1024x768 gives 0.533 by 0.711.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 
		
		
		
		//LANDSCAPE
		if(Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.Landscape || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight){		
			// The 800-pixel-wide check puts such screens in landscape regardless of the reported
			// orientation.
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1)){		
				// Forwards to the Button() receiver on this object only while logged in; nothing
				// happens if there is none.
				if(Controller.gpgsLogged) SendMessage("Button", SendMessageOptions.DontRequireReceiver);	
			}	
			
		//PORTRAIT
		} else {
			if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1)){
				if(Controller.gpgsLogged) SendMessage("Button", SendMessageOptions.DontRequireReceiver);		
			}	
		}
	}

}

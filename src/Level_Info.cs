/*
 * Shows the current Controller.level as the label of a scaled IMGUI button, and forwards presses
 * as a Button message to any component on this object that has one. Update refreshes the text each
 * frame, and OnGUI draws it in the landscape or portrait rectangle.
 */
using UnityEngine;

[System.Serializable]
public class Level_Info : MonoBehaviour {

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
	
	public string text;
	
	public bool timesUp;
	public GameObject scoreTable;
	
	
	void OnGUI() {
	
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 
		
		
		
		//LANDSCAPE
		if(Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.Landscape || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight){		
			// An 800-pixel-wide screen is treated as landscape here, whatever its orientation.
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1)){		
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);	
			}	
			
		//PORTRAIT
		} else {
			if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1)){
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);		
			}	
		}
	}
	
	void Update(){
		
		// F0 formatting gives a whole number with no decimal places.
		text = Controller.level.ToString("F0");
		
	}
	
}

/*
 * Draws a scaled IMGUI box showing a number: the price of the game mode chosen by gameMode, or the
 * player's total balance for any other value. The text is rebuilt from Controller on every OnGUI
 * call, so it reflects purchases straight away.
 */
using UnityEngine;

[System.Serializable]
public class GameMode_Info_Price : MonoBehaviour {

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
	
	public int gameMode = 1;
	
	
	void OnGUI() {
	
		// The balance is the default text. The lines below overwrite it for modes 2 to 4, so mode
		// 1 and any other value show totalAmount.
		text = Controller.totalAmount.ToString("F0");
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 
		
		// F0 prints no decimal places, and a fractional value is rounded rather than cut off.
		if (gameMode == 2) text = Controller.gameMode02Price.ToString("F0"); 
		if (gameMode == 3) text = Controller.gameMode03Price.ToString("F0");
		if (gameMode == 4) text = Controller.gameMode04Price.ToString("F0");

		//LANDSCAPE
		if(Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.Landscape || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight){		
			GUI.Box(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1);			
		//PORTRAIT
		} else {
			GUI.Box(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1);
		}
	}

}

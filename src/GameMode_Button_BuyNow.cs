/*
 * Purchase button for a locked game mode, chosen by gameMode. Each frame, Update copies the mode's
 * Controller unlock flag into buttonActive, and OnGUI draws the scaled button only while that flag
 * says the mode is locked. Pressing calls Button(), which pays the mode's price from
 * Controller.totalAmount and sets its flag to 1, so the next Update hides the button. If the
 * balance is too small, it spawns the question prefab instead.
 */
using UnityEngine;

[System.Serializable]
public class GameMode_Button_BuyNow : MonoBehaviour {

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
	
	/// <summary>
	/// True means owned and hidden; the button is drawn only when this is false.
	/// </summary>
	public bool buttonActive = true;
	public int gameMode = 1;
	public AudioClip buy;
	public GameObject question;
	
	void OnGUI() {
	
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 
		
		
		
		//PORTRAIT
		if(buttonActive == false){ 
			// Here an 800-pixel-wide screen, the portrait orientations and AutoRotation take the
			// portrait rect. Every other orientation uses the landscape rect.
			if(Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.Portrait || Screen.orientation == UnityEngine.ScreenOrientation.PortraitUpsideDown || Screen.orientation == UnityEngine.ScreenOrientation.AutoRotation){		
				if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1)){		
					Button();	
				}	
				
			//LANDSCAPE	
			} else {
				if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1)){
					Button();		
				}	
			}
		}
	}
	
	
	void Update () {
	
		// A flag value other than 0 or 1, or a gameMode outside 1 to 4, leaves buttonActive as it
		// was.
		if (gameMode == 1){
			if (Controller.gameMode01 == 1) buttonActive = true;
			if (Controller.gameMode01 == 0) buttonActive = false;
		}
		
		if (gameMode == 2){
			if (Controller.gameMode02 == 1) buttonActive = true;
			if (Controller.gameMode02 == 0) buttonActive = false;
		}
		
		if (gameMode == 3){
			if (Controller.gameMode03 == 1) buttonActive = true;
			if (Controller.gameMode03 == 0) buttonActive = false;
		}
		
		if (gameMode == 4){
			if (Controller.gameMode04 == 1) buttonActive = true;
			if (Controller.gameMode04 == 0) buttonActive = false;
		}
		
	}
	
	
	/// <summary>
	/// Mode 1 has no purchase branch, so pressing for it changes nothing.
	/// </summary>
	public void Button () {
		
		if (gameMode == 2){		
			// The balance must exceed the price. With totalAmount 300 and a price of 300 the
			// purchase fails and question appears; with 301 it succeeds and leaves 1.
			if (Controller.totalAmount > Controller.gameMode02Price){
				Controller.totalAmount -= Controller.gameMode02Price;
				Controller.gameMode02 = 1;
				audio.PlayOneShot(buy);
			}else{
				Instantiate(question);
			}
		}
		
		if (gameMode == 3){		
			if (Controller.totalAmount > Controller.gameMode03Price){
				Controller.totalAmount -= Controller.gameMode03Price;
				Controller.gameMode03 = 1;
				audio.PlayOneShot(buy);
			}else{
				Instantiate(question);
			}
		}
		
		if (gameMode == 4){		
			if (Controller.totalAmount > Controller.gameMode04Price){
				Controller.totalAmount -= Controller.gameMode04Price;
				Controller.gameMode04 = 1;
				audio.PlayOneShot(buy);
			}else{
				Instantiate(question);
			}
		}
	}
}

/*
 * Purchase button for a locked level, chosen by the level field from 1 to 8. Each frame, Update
 * mirrors the level's Controller unlock flag into buttonActive, and OnGUI draws the scaled button
 * only while the level is still locked. A press calls Button(), which pays the level's price from
 * Controller.totalAmount and sets the flag to 1, so the next Update hides the button. When the
 * balance is too small, it spawns the question prefab instead.
 */
using UnityEngine;

[System.Serializable]
public class Location_Button_BuyNow1 : MonoBehaviour {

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
	/// With the default of true, nothing is drawn until Update reads a 0 flag for this level.
	/// </summary>
	public bool buttonActive = true;
	/// <summary>
	/// Selects which Controller level flag and price this button uses.
	/// </summary>
	public int level = 1;
	public AudioClip buy;
	public GameObject question;
	
	void OnGUI() {
	
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		// Layout values are in 1920x1080 units. On a 960x540 screen both factors are 0.5, so a
		// button 400 units wide is drawn 200 pixels wide.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 
		
		
		
		//PORTRAIT
		if(buttonActive == false){ 
			// The portrait orientations, AutoRotation and an 800-pixel-wide screen use the
			// portrait rect; the other orientations use the landscape rect.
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
	
		// A flag of 1 means owned and 0 means locked. Any other value, or a level outside 1 to 8,
		// keeps the previous buttonActive.
		if (level == 1){
			if (Controller.level01 == 1) buttonActive = true;
			if (Controller.level01 == 0) buttonActive = false;
		}
		
		if (level == 2){
			if (Controller.level02 == 1) buttonActive = true;
			if (Controller.level02 == 0) buttonActive = false;
		}
		
		if (level == 3){
			if (Controller.level03 == 1) buttonActive = true;
			if (Controller.level03 == 0) buttonActive = false;
		}
		
		if (level == 4){
			if (Controller.level04 == 1) buttonActive = true;
			if (Controller.level04 == 0) buttonActive = false;
		}
		
		if (level == 5){
			if (Controller.level05 == 1) buttonActive = true;
			if (Controller.level05 == 0) buttonActive = false;
		}
		
		if (level == 6){
			if (Controller.level06 == 1) buttonActive = true;
			if (Controller.level06 == 0) buttonActive = false;
		}
		
		if (level == 7){
			if (Controller.level07 == 1) buttonActive = true;
			if (Controller.level07 == 0) buttonActive = false;
		}
		
		if (level == 8){
			if (Controller.level08 == 1) buttonActive = true;
			if (Controller.level08 == 0) buttonActive = false;
		}
	}
	
	/// <summary>
	/// Level 1 has no branch here, so pressing for it spends nothing and spawns nothing.
	/// </summary>
	public void Button () {
		
		if (level == 2){		
			// The balance must be strictly greater than the price. With totalAmount 1000 and a
			// price of 1000 the purchase is refused; with 1200 it succeeds and leaves 200.
			if (Controller.totalAmount > Controller.level02Price){
				Controller.totalAmount -= Controller.level02Price;
				Controller.level02 = 1;
				// The new flag and the reduced balance are written only to Controller fields here;
				// buy plays on this object's AudioSource.
				audio.PlayOneShot(buy);
			}else{
				// Each failed press creates a new question instance, so repeated presses create
				// several.
				Instantiate(question);	
			}
		}
		
		if (level == 3){
			if (Controller.totalAmount > Controller.level03Price){
				Controller.totalAmount -= Controller.level03Price;
				Controller.level03 = 1;
				audio.PlayOneShot(buy);
			}else{
				Instantiate(question);	
			}
		}
		
		if (level == 4){
			if (Controller.totalAmount > Controller.level04Price){
				Controller.totalAmount -= Controller.level04Price;
				Controller.level04 = 1;
				audio.PlayOneShot(buy);
			}else{
				Instantiate(question);	
			}
		}
		
		if (level == 5){
			if (Controller.totalAmount > Controller.level05Price){
				Controller.totalAmount -= Controller.level05Price;
				Controller.level05 = 1;
				audio.PlayOneShot(buy);
			}else{
				Instantiate(question);	
			}
		}
		
		if (level == 6){
			if (Controller.totalAmount > Controller.level06Price){
				Controller.totalAmount -= Controller.level06Price;
				Controller.level06 = 1;
				audio.PlayOneShot(buy);
			}else{
				Instantiate(question);	
			}
		}
		
		if (level == 7){
			if (Controller.totalAmount > Controller.level07Price){
				Controller.totalAmount -= Controller.level07Price;
				Controller.level07 = 1;
				audio.PlayOneShot(buy);
			}else{
				Instantiate(question);	
			}
		}
		
		if (level == 8){
			if (Controller.totalAmount > Controller.level08Price){
				Controller.totalAmount -= Controller.level08Price;
				Controller.level08 = 1;
				audio.PlayOneShot(buy);
			}else{
				Instantiate(question);	
			}
		}
	}
}

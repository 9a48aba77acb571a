/*
 * Plays the click sound and loads MainMenu, either when mouse button 0 is released over the
 * GUITexture or when OnMouseDown fires on this object.
 */
using UnityEngine;

[System.Serializable]
public class Location_Button_Home : MonoBehaviour {

	void Update () {
		
		if (Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition)) {
			audio.Play();
			Application.LoadLevel("MainMenu");	
		}
		
	}
	
	void OnMouseDown () {
		audio.Play();
		Application.LoadLevel("MainMenu");	
	
	}

}

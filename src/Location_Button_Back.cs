/*
 * Returns to the Selection scene either through Button() or when the Escape key, which is the
 * Android back key, is released.
 */
using UnityEngine;

[System.Serializable]
public class Location_Button_Back : MonoBehaviour {

	public void Button () {
		Application.LoadLevel("Selection");
	}
	
	void Update () {
	if (Input.GetKeyUp(KeyCode.Escape))
		Application.LoadLevel("Selection");
		
	}
}

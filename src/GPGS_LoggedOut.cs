/*
 * Clears Controller.gpgsLogged when this object starts. This lets the login button act again and
 * makes the logout button ignore presses.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_LoggedOut : MonoBehaviour {

	void Start () {
		
		Controller.gpgsLogged = false;
		
		
	}
	
}

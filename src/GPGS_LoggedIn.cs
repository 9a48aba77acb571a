/*
 * Sets the shared Controller.gpgsLogged flag to true when this object starts. This lets the logout
 * button act and makes the login button ignore presses.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_LoggedIn : MonoBehaviour {

	void Start () {
		
		Controller.gpgsLogged = true;
		
	}
	
}

/*
 * Component with an empty Button() method, so a Button message sent to its object reaches a
 * receiver that does nothing.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_Button_LogIn_BKP : MonoBehaviour {
	
	public void Button () {
		
	}
}

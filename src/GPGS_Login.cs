/*
 * Starts a GoogleGPGS login once, when this object starts, so spawning the object is enough to
 * trigger the attempt.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_Login : MonoBehaviour {

	void Start () {
	
		GoogleGPGS.Instance().Login();
		
	}
	

}

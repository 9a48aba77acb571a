/*
 * On start, enables play through Controller.canPlay and clears Player.braking, then destroys its
 * own object after two seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Message_Go : MonoBehaviour {

	public GameObject message_Go;
	
	IEnumerator Start () {
		Controller.canPlay = true;
		Player.braking	= false;
		yield return new WaitForSeconds (2) ;
		Destroy(gameObject);
	}

}

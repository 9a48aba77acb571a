/*
 * Waits four seconds, spawns the message_Go prefab and destroys itself, so the Go message replaces
 * the Ready message.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Message_Ready : MonoBehaviour {

	public GameObject message_Go;
	
	IEnumerator  Start () {
		yield return new WaitForSeconds (4) ;
		Instantiate (this.message_Go) ;
		Destroy(gameObject);
	}
	

}

/*
 * Adds 1000 to Controller.score once, at start, then destroys its object after 1.6 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Yeah_1000_Ok : MonoBehaviour {

	IEnumerator Start () {
	
	Controller.score += 1000;
	yield return new WaitForSeconds (1.6f);
	Destroy(gameObject);
	}
}

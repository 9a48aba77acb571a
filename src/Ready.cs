/*
 * Sets Controller.canPlay after two seconds and removes its own object two seconds after that.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Ready : MonoBehaviour {

	IEnumerator Start () {
		yield return new WaitForSeconds (2) ;
		Controller.canPlay = true;
		yield return new WaitForSeconds (2) ;
		Destroy(gameObject);
	}
}

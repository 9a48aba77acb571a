/*
 * Spawns the showAds prefab, waits four seconds, restores full AudioListener volume and loads the
 * MainMenu scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Loading_Home : MonoBehaviour {

	public GameObject showAds;
	
	IEnumerator Start () {
		Instantiate(showAds);
		yield return new WaitForSeconds (4) ;
		
		AudioListener.volume = 1;
		
		Application.LoadLevel("MainMenu");
	}
	
}

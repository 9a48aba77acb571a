/*
 * Restart loading screen: it spawns showAds and requests an interstitial ad after one second. Four
 * seconds later it reloads the scene that matches Controller.level.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Loading_Restart : MonoBehaviour {

	public GameObject showAds;

	IEnumerator Start () {
		
		Instantiate(showAds);		
		yield return new WaitForSeconds (1) ;
		// Five seconds pass in total before the scene change: the interstitial request comes at 1
		// s and LoadLevel at 5 s.
		AdmobAd.Instance().LoadInterstitialAd(true);
		
		yield return new WaitForSeconds (4) ;
		
		// Only levels 1 to 6 map to a scene; any other value leaves this loading scene in place.
		if(Controller.level == 1) Application.LoadLevel("Level_01");
		if(Controller.level == 2) Application.LoadLevel("Level_02");
		if(Controller.level == 3) Application.LoadLevel("Level_03");
		if(Controller.level == 4) Application.LoadLevel("Level_04");
		if(Controller.level == 5) Application.LoadLevel("Level_05");
		if(Controller.level == 6) Application.LoadLevel("Level_06");
		
	}

}

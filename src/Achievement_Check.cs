/*
 * Polls shared Controller state every frame and unlocks six achievements once their thresholds are
 * passed. Three depend on score, two on highSpeed, and one needs both. Each unlock sets its
 * Controller flag to 1, stores it in PlayerPrefs under a matching key, and reports it to
 * GoogleGPGS.
 */
using UnityEngine;

[System.Serializable]
public class Achievement_Check : MonoBehaviour {



	void Start () {
	
	}
	

	void Update () {
	
		// Comparisons are strict, so a score of exactly 1000 does not unlock. Setting the flag
		// before the calls makes this block run once; it runs again only if the flag goes back to
		// 0.
		if(Controller.score > 1000 && Controller.achievement01 == 0){
			Controller.achievement01 = 1;
			PlayerPrefs.SetInt("achievement01", Controller.achievement01);
			GoogleGPGS.Instance().UnlockAchievement("ACHIEVEMENT_ID_01");	
		}
		
		if(Controller.score > 2000 && Controller.achievement02 == 0){
			Controller.achievement02 = 1;
			PlayerPrefs.SetInt("achievement02", Controller.achievement02);
			GoogleGPGS.Instance().UnlockAchievement("ACHIEVEMENT_ID_02");	
		}
		
		if(Controller.highSpeed > 3000 && Controller.achievement03 == 0){
			Controller.achievement03 = 1;
			PlayerPrefs.SetInt("achievement03", Controller.achievement03);
			GoogleGPGS.Instance().UnlockAchievement("ACHIEVEMENT_ID_03");	
		}
		
		if(Controller.score > 6000 && Controller.achievement04 == 0){
			Controller.achievement04 = 1;
			PlayerPrefs.SetInt("achievement04", Controller.achievement04);
			GoogleGPGS.Instance().UnlockAchievement("ACHIEVEMENT_ID_04");	
		}
		
		if(Controller.highSpeed > 6000 && Controller.achievement05 == 0){
			Controller.achievement05 = 1;
			PlayerPrefs.SetInt("achievement05", Controller.achievement05);
			GoogleGPGS.Instance().UnlockAchievement("ACHIEVEMENT_ID_05");	
		}
		
		// Both conditions must hold in the same frame. For example, score 25000 with highSpeed
		// 9000 does not unlock.
		if(Controller.score > 20000 && Controller.highSpeed > 10000 && Controller.achievement06 == 0){
			Controller.achievement06 = 1;
			PlayerPrefs.SetInt("achievement06", Controller.achievement06);
			GoogleGPGS.Instance().UnlockAchievement("ACHIEVEMENT_ID_06");	
		}
	}
}

/*
 * Waits six seconds, then loads the scene for Controller.level, from Level_01 to Level_06.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Loading_Start : MonoBehaviour {

	IEnumerator Start () {
		yield return new WaitForSeconds (6) ;
		
		// A level outside 1 to 6 matches no branch, so no scene is loaded and the loading screen
		// stays.
		if(Controller.level == 1) Application.LoadLevel("Level_01");
		if(Controller.level == 2) Application.LoadLevel("Level_02");
		if(Controller.level == 3) Application.LoadLevel("Level_03");
		if(Controller.level == 4) Application.LoadLevel("Level_04");
		if(Controller.level == 5) Application.LoadLevel("Level_05");
		if(Controller.level == 6) Application.LoadLevel("Level_06");
	}

}

/*
 * Button handler that plays this object's AudioSource and opens the GoogleGPGS leaderboard for the
 * given ID.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_Button_LeaderBoard : MonoBehaviour {

	public void Button () {
		audio.Play();
		GoogleGPGS.Instance().ShowLeaderboard("LEADERBOARD_ID");
	}
}

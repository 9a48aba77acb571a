/*
 * Button handler that plays this object's AudioSource and opens the GoogleGPGS achievements view.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_Button_Achievements : MonoBehaviour {

	public void Button () {
		audio.Play();
		GoogleGPGS.Instance().ShowAchievements();	
	}
}

/*
 * Button() only plays this object's AudioSource; it triggers no other action.
 */
using UnityEngine;

[System.Serializable]
public class Location_Button_CrossPromotion : MonoBehaviour {

	public void Button () {
		audio.Play();
	}	

}

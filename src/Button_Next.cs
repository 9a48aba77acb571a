/*
 * Shows a banner ad at start; a Button message advances one scene unless a question is showing.
 */
using UnityEngine;

public class Button_Next : MonoBehaviour
{
	public void Start () { AdmobAd.Instance().ShowBannerAd(); }
	
	public void Button ()
	{	
		if (Controller.showingQuestion == false)
		{
			audio.Play();
			Application.LoadLevel(Application.loadedLevel + 1);
		}
	}
}

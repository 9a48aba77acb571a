/*
 * On a single-finger touch released over this object's GUI texture, plays its sound and spawns the
 * ads object and the home-loading background.
 */
using UnityEngine;

public class ButtonHome : MonoBehaviour
{
	public GameObject ShowAds;
	public GameObject backGroundLoadingHome;
	
	public void Update()
	{
		if(Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if(touch.phase == TouchPhase.Ended && guiTexture.HitTest (touch.position)) 
			{
				audio.Play();	
				
				Instantiate(ShowAds);
				Instantiate(backGroundLoadingHome); 
			}
		}
	}
}

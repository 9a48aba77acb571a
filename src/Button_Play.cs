/*
 * A Button message plays a sound and spawns the loading object unless a question is showing.
 */
using UnityEngine;

public class Button_Play : MonoBehaviour
{
	public GameObject loading;
	
	public void Button ()
	{	
		if (Controller.showingQuestion == false)
		{
			audio.Play();
			Instantiate(loading);
		}
	}
}

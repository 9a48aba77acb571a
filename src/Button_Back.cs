/*
 * Goes back one scene in build order on a Button message or the Escape key, but only while
 * Controller.showingQuestion is false.
 */
using UnityEngine;

public class Button_Back : MonoBehaviour
{
	public void Button ()
	{	
		if (Controller.showingQuestion == false)
		{
			audio.Play();
			Application.LoadLevel(Application.loadedLevel - 1);
		}
	}
	
	public void Update () 
	{
		if (Input.GetKeyDown(KeyCode.Escape) && Controller.showingQuestion == false)
			Application.LoadLevel(Application.loadedLevel - 1);
	}
}

using System;
using UnityEngine;

[Serializable]
public class Pause_Button_Home : MonoBehaviour
{
	public Pause_Button_Home() : base()
	{
	}
	
	public virtual void Button()
	{
		// clicking the button makes the click sound
		this.audio.Play();
		// sets the volume audio back to full
		AudioListener.volume = 1f;
		// starts game time again
		Time.timeScale = 1f;
		// sets the boolean to restart level
		Controller.paused = false;
		// This loads the Loading screen
		UnityEngine.Object.Instantiate(this.loading_home);
		// destroys the pause menu
		UnityEngine.Object.Destroy(this.transform.parent.gameObject);
	}
	
	public virtual void Main()
	{
	}
	
	public GameObject loading_home; // null
}

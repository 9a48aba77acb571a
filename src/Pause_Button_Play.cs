using System;
using UnityEngine;

[Serializable]
public class Pause_Button_Play : MonoBehaviour
{
	public Pause_Button_Play() : base()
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
		// sets the boolean back to true to let the player have control
		Controller.canPlay = true;
		// sets the boolean back to false
		Controller.paused = false;
		// destroys the pause menu
		UnityEngine.Object.Destroy(this.transform.parent.gameObject);
	}
	
	public virtual void Main()
	{
	}
}

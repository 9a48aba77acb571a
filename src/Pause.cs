/*
 * Pauses the game on Escape or on an application pause: it spawns the pause prefab, mutes audio
 * and clears Controller.canPlay.
 */
using System;
using UnityEngine;

[Serializable]
public class Pause : MonoBehaviour
{
	public Pause() : base()
	{
	}
	
	public virtual void Update()
	{
		// Because canPlay is cleared here, a second Escape cannot spawn another menu until
		// something sets it again.
		if (Input.GetKeyUp(KeyCode.Escape) && Controller.canPlay)
		{
			UnityEngine.Object.Instantiate(this.pause);
			AudioListener.volume = 0f;
			Controller.canPlay = false;
			Controller.paused = true;
			Time.timeScale = 0f;
		}
		// Writing the scale every frame keeps time stopped while paused and restores it to 1 once
		// paused is cleared elsewhere.
		if (Controller.paused)
		{
			Time.timeScale = 0f;
		}
		else
		{
			Time.timeScale = 1f;
		}
	}
	
	public virtual void OnApplicationPause()
	{
		if (Controller.canPlay)
		{
			Time.timeScale = 0f;
			AudioListener.volume = 0f;
			Controller.canPlay = false;
			Controller.paused = true;
			UnityEngine.Object.Instantiate(this.pause);
		}
	}
	
	public virtual void Main()
	{
	}
	
	public GameObject pause; // null
}

using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Button_Restart : MonoBehaviour
{
	public ScoreTable_Button_Restart() : base()
	{
	}
	
	// When clicked the button loads the start scene
	public virtual void Button()
	{
		// The sound plays before the loading object replaces the scene.
		this.audio.Play();
		UnityEngine.Object.Instantiate(this.loading);
	}
	
	public virtual void Main()
	{
	}
	
	public GameObject loading; // null
}

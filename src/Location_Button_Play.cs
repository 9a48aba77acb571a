using System;
using UnityEngine;

[Serializable]
public class Location_Button_Play : MonoBehaviour
{
	public Location_Button_Play() : base()
	{
	}
	
	// This message is sent by the send message script
	public virtual void Button()
	{
		// Checks the boolean to stop the button from being pressed if you are watching an advert
		if (Controller.showingQuestion == false)
		{
			// This loads a new
			UnityEngine.Object.Instantiate(this.loading);
		}
	}
	
	public virtual void Main()
	{
	}
	
	public GameObject loading; // null
}

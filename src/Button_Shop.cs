using System;
using UnityEngine;

[Serializable]
public class Button_Shop : MonoBehaviour
{
	public Button_Shop() : base()
	{
	}
	
	public virtual void Button()
	{
		// checks to see if is showing an advert
		if (Controller.showingQuestion == false)
		{
			// makes the audio play on clicking the button
			this.audio.Play();
			// Summons the page
			UnityEngine.Object.Instantiate(this.shop);
		}
	}
	
	public virtual void Main()
	{
	}
	
	public GameObject shop; // null
}

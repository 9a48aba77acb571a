using System;
using UnityEngine;

[Serializable]
public class Location_Button_Select : MonoBehaviour
{
	public Location_Button_Select() : base()
	{
		this.level = 1;
	}
	
	// This message is sent by the send message script
	public virtual void Button()
	{
		// The click sound plays even when the chosen level is still locked.
		this.audio.Play();
		// This checks to see which level is selected and then checks that the level has been unlocked. 
		if (this.level == 1 && Controller.level01 == 1)
		{
			// Starts the level
			Controller.level = 1;
		}
		// This checks to see which level is selected and then checks that the level has been unlocked. 
		if (this.level == 2 && Controller.level02 == 1)
		{
			// Starts the level
			Controller.level = 2;
		}
		// This checks to see which level is selected and then checks that the level has been unlocked. 
		if (this.level == 3 && Controller.level03 == 1)
		{
			// Starts the level
			Controller.level = 3;
		}
		// This checks to see which level is selected and then checks that the level has been unlocked. 
		if (this.level == 4 && Controller.level04 == 1)
		{
			// Starts the level
			Controller.level = 4;
		}
		// This checks to see which level is selected and then checks that the level has been unlocked. 
		if (this.level == 5 && Controller.level05 == 1)
		{
			// Starts the level
			Controller.level = 5;
		}
		// This checks to see which level is selected and then checks that the level has been unlocked. 
		if (this.level == 6 && Controller.level06 == 1)
		{
			// Starts the level
			Controller.level = 6;
		}
		// This checks to see which level is selected and then checks that the level has been unlocked. 
		if (this.level == 7 && Controller.level07 == 1)
		{
			// Starts the level
			Controller.level = 7;
		}
		// This checks to see which level is selected and then checks that the level has been unlocked. 
		if (this.level == 8 && Controller.level08 == 1)
		{
			// Starts the level
			Controller.level = 8;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public int level; // 1
}

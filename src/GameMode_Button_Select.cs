using System;
using UnityEngine;

[Serializable]
public class GameMode_Button_Select : MonoBehaviour
{
	public GameMode_Button_Select() : base()
	{
		this.gameMode = 1;
	}
	
	// This message is sent by the send message script
	public virtual void Button()
	{
		this.audio.Play();
		// This checks to see which mode is selected and then checks that the mode has been unlocked. 
		if (this.gameMode == 1 && Controller.gameMode01 == 1)
		{
			Controller.gameMode = 1;
		}
		if (this.gameMode == 2 && Controller.gameMode02 == 1)
		{
			Controller.gameMode = 2;
		}
		if (this.gameMode == 3 && Controller.gameMode03 == 1)
		{
			Controller.gameMode = 3;
		}
		if (this.gameMode == 4 && Controller.gameMode04 == 1)
		{
			Controller.gameMode = 4;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public int gameMode; // 1
}

using System;
using UnityEngine;

[Serializable]
public class Question_Button_Yes : MonoBehaviour
{
	public Question_Button_Yes() : base()
	{
	}
	
	// This message is sent by the send message script
	public virtual void Button()
	{
		// Shows a unity ad!
		UnityEngine.Object.Instantiate(this.unity_Ads);
	}
	
	public virtual void Main()
	{
	}
	
	public GameObject unity_Ads; // null
}

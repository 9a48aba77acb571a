/*
 * When it receives the Button message, plays this object's audio and instantiates the unity_Ads
 * prefab.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Button_WatchAMovie : MonoBehaviour
{
	public Location_Button_WatchAMovie() : base()
	{
	}
	
	public virtual void Button()
	{
		this.audio.Play();
		UnityEngine.Object.Instantiate(this.unity_Ads);
	}
	
	public virtual void Main()
	{
	}
	
	public GameObject unity_Ads; // null
}

using System;
using UnityEngine;

[Serializable]
public class Moto_Selection : MonoBehaviour
{
	public Moto_Selection() : base()
	{
	}
	
	/// <summary>
	/// Destroys the previous "Moto" object and takes its name, so lookups by that name find this
	/// one.
	/// </summary>
	public virtual void Start()
	{
		// Find the game object that is not being used and then destroys it
		UnityEngine.Object.Destroy(GameObject.Find("Moto"));
		// name the object that is being used the same name as the one that was destroyed. this links everything
		this.transform.name = "Moto";
	}
	
	public virtual void Main()
	{
	}
}

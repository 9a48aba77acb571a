/*
 * On start, destroys an active object found by the name level, then renames itself level.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Selection : MonoBehaviour
{
	public Location_Selection() : base()
	{
	}
	
	public virtual void Start()
	{
		UnityEngine.Object.Destroy(GameObject.Find("level"));
		this.transform.name = "level";
	}
	
	public virtual void Main()
	{
	}
}

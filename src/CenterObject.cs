/*
 * Sets this object's world x coordinate to centerPosition once at start, keeping its y and z.
 */
using System;
using UnityEngine;

[Serializable]
public class CenterObject : MonoBehaviour
{
	public float centerPosition;
	
	public CenterObject() : base()
	{
		this.centerPosition = 1f;
	}
	
	public virtual void Start()
	{
		Vector3 position = this.transform.position;
		position.x = this.centerPosition;
		this.transform.position = position;
	}
	
	public virtual void Main()
	{
	}
}

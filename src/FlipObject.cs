/*
 * Mirrors the object horizontally at start, half the time, by negating its local x scale.
 */
using System;
using UnityEngine;

[Serializable]
public class FlipObject : MonoBehaviour
{
	public FlipObject() : base()
	{
	}
	
	// Use this for initialization
	public virtual void Start()
	{
		// With int arguments Range excludes the upper bound, so this yields 1 or 2.
		if (UnityEngine.Random.Range(1, 3) == 1)
		{
			Vector3 scale = this.transform.localScale;
			scale.x = -scale.x;
			this.transform.localScale = scale;
		}
	}
	
	public virtual void Main()
	{
	}
}

/*
 * Destroys this object once it lies SurpassDistance or more behind the object named Player along
 * z.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyAfterSurpass : MonoBehaviour
{
	public Transform player; // null
	public int SurpassDistance;
	
	public DestroyAfterSurpass() : base()
	{
		this.SurpassDistance = 5;
	}
	
	public virtual void Start()
	{
		this.player = GameObject.Find("Player").transform;
	}
	
	public virtual void Update()
	{
		// For example, with the player at z 20 and a distance of 5, this object goes at z 15 or
		// less.
		if (this.transform.position.z <= this.player.transform.position.z - this.SurpassDistance)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
	
	public virtual void Main()
	{
	}
}

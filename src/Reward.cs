/*
 * Two seconds after it spawns, plays its sound and adds 4000 to Controller.totalAmount, once per
 * instance.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Reward : MonoBehaviour
{
	public Reward() : base()
	{
	}
	
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(2f);
		this.audio.Play();
		Controller.totalAmount += 4000;
		yield break;
	}
	
	public virtual void Main()
	{
	}
}

/*
 * Spins this object about the world y axis at 10 degrees per second and lets a one-finger drag
 * turn it, playing its audio while dragging.
 */
using System;
using UnityEngine;

[Serializable]
public class Player_Moto_Holder : MonoBehaviour
{
	public float counter;
	private float h;
	private float v;
	private float horizontalSpeed;
	private float verticalSpeed;
	
	public Player_Moto_Holder() : base()
	{
		this.horizontalSpeed = 2f;
		this.verticalSpeed = 2f;
	}
	
	public virtual void Update()
	{
		this.transform.Rotate(0f, 10f * Time.deltaTime, 0f, Space.World);
		if (Input.touchCount == 1)
		{
			Touch touch = Input.GetTouch(0);
			if (touch.phase == TouchPhase.Moved)
			{
				// The counter grows by 10 per second of dragging, so turning starts after about
				// 0.1 seconds; any other phase resets it and stops the sound.
				this.counter = this.counter + 10f * Time.deltaTime;
				if (this.counter > 1f)
				{
					// For example, a 5-pixel rightward drag gives h 10, which turns the object by
					// -10 degrees about y.
					this.h = this.horizontalSpeed * touch.deltaPosition.x;
					this.transform.Rotate(0f, -this.h, 0f, Space.World);
					if (!this.audio.isPlaying)
					{
						this.audio.Play();
					}
				}
			}
			else
			{
				this.counter = 0;
				if (this.audio.isPlaying)
				{
					this.audio.Stop();
				}
			}
		}
	}
	
	public virtual void Main()
	{
	}
}

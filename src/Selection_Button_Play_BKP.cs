/*
 * Each frame, places this object at x 0.5 when the selected Controller.Player, 1 to 4, has its
 * matching PlayerNN flag at 1, and at x 4 when that flag is 0. Any other combination leaves x
 * unchanged. A single touch that ends on its GUI texture, or a mouse press on its collider, plays
 * its sound and loads the scene named level.
 */
using System;
using UnityEngine;

[Serializable]
public class Selection_Button_Play_BKP : MonoBehaviour
{
	public Selection_Button_Play_BKP() : base()
	{
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// For example, Player 3 with Player03 at 1 gives x 0.5, and with Player03 at 0 it gives x
		// 4.
		if (Controller.Player == 1 && Controller.Player01 == 1)
		{
			Vector3 position = this.transform.position;
			position.x = 0.5f;
			this.transform.position = position;
		}
		if (Controller.Player == 1 && Controller.Player01 == 0)
		{
			Vector3 position = this.transform.position;
			position.x = 4f;
			this.transform.position = position;
		}
		if (Controller.Player == 2 && Controller.Player02 == 1)
		{
			Vector3 position = this.transform.position;
			position.x = 0.5f;
			this.transform.position = position;
		}
		if (Controller.Player == 2 && Controller.Player02 == 0)
		{
			Vector3 position = this.transform.position;
			position.x = 4f;
			this.transform.position = position;
		}
		if (Controller.Player == 3 && Controller.Player03 == 1)
		{
			Vector3 position = this.transform.position;
			position.x = 0.5f;
			this.transform.position = position;
		}
		if (Controller.Player == 3 && Controller.Player03 == 0)
		{
			Vector3 position = this.transform.position;
			position.x = 4f;
			this.transform.position = position;
		}
		if (Controller.Player == 4 && Controller.Player04 == 1)
		{
			Vector3 position = this.transform.position;
			position.x = 0.5f;
			this.transform.position = position;
		}
		if (Controller.Player == 4 && Controller.Player04 == 0)
		{
			Vector3 position = this.transform.position;
			position.x = 4f;
			this.transform.position = position;
		}
		if (Input.touchCount == 1)
		{
			// Only a one-finger touch counts, and the release, not the press, triggers loading
			// when it falls within the GUI texture.
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Ended && this.guiTexture.HitTest(touch.position))
			{
				this.audio.Play();
				// this will load the Loading screen
				Application.LoadLevel("level");
			}
		}
	}
	
	public virtual void OnMouseDown()
	{
		this.audio.Play();
		// this will load the Loading screen
		Application.LoadLevel("level");
	}
	
	public virtual void Main()
	{
	}
}

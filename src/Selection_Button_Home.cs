using System;
using UnityEngine;

[Serializable]
public class Selection_Button_Home : MonoBehaviour
{
	public Selection_Button_Home() : base()
	{
	}
	
	public virtual void Update()
	{
		// This and OnMouseDown can both fire for one click, loading the menu twice.
		if (Input.GetMouseButtonUp(0) && this.guiTexture.HitTest(Input.mousePosition))
		{
			this.audio.Play();
			// this will load the Loading screen
			Application.LoadLevel("MainMenu");
		}
	}
	
	public virtual void OnMouseDown()
	{
		this.audio.Play();
		// this will load the Loading screen
		Application.LoadLevel("MainMenu");
	}
	
	public virtual void Main()
	{
	}
}

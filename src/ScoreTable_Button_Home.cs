/*
 * Clears Controller.canPlay and spawns the Loading prefab when its GUI texture is clicked or its
 * collider receives a mouse press.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Button_Home : MonoBehaviour
{
	public ScoreTable_Button_Home() : base()
	{
	}
	
	public virtual void Update()
	{
		// HitTest takes screen coordinates, which matches Input.mousePosition.
		if (Input.GetMouseButtonUp(0) && this.guiTexture.HitTest(Input.mousePosition))
		{
			Controller.canPlay = false;
			UnityEngine.Object.Instantiate(this.Loading);
		}
	}
	
	public virtual void OnMouseDown()
	{
		Controller.canPlay = false;
		UnityEngine.Object.Instantiate(this.Loading);
	}
	
	public virtual void Main()
	{
	}
	
	public GameObject Loading; // null
}

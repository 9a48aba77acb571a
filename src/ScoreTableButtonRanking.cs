using System;
using UnityEngine;

[Serializable]
public class ScoreTableButtonRanking : MonoBehaviour
{
	public ScoreTableButtonRanking() : base()
	{
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		// This activates the sound 
		if (Input.GetMouseButtonUp(0) && this.guiTexture.HitTest(Input.mousePosition))
		{
			this.audio.Play();
		}
	}
	
	public virtual void Main()
	{
	}
}

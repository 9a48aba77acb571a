/*
 * Keeps Controller.showingQuestion set while its parent dialog exists; the Button message or
 * Escape clears the flag and destroys the parent.
 */
using System;
using UnityEngine;

[Serializable]
public class Question_Button_No : MonoBehaviour
{
	public Question_Button_No() : base()
	{
	}
	
	public virtual void Start()
	{
		// Button_Shop and Location_Button_Play check this flag and ignore presses while it is set.
		Controller.showingQuestion = true;
	}
	
	public virtual void Button()
	{
		Controller.showingQuestion = false;
		UnityEngine.Object.Destroy(this.transform.parent.gameObject);
	}
	
	public virtual void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			Controller.showingQuestion = false;
			UnityEngine.Object.Destroy(this.transform.parent.gameObject);
		}
	}
	
	public virtual void Main()
	{
	}
}

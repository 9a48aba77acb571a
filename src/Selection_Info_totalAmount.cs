/*
 * Each frame, writes Controller.totalAmount with no decimal places into this object's GUIText.
 */
using System;
using UnityEngine;

[Serializable]
public class Selection_Info_totalAmount : MonoBehaviour
{
	public Selection_Info_totalAmount() : base()
	{
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		this.guiText.text = Controller.totalAmount.ToString("F0");
	}
	
	public virtual void Main()
	{
	}
}

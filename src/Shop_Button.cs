/*
 * Holds a pack number, 1 by default, and compares it against the values 1 to 8 when it receives
 * the Button message.
 */
using System;
using UnityEngine;

[Serializable]
public class Shop_Button : MonoBehaviour
{
	/// <summary>
	/// Set on each instance to choose which branch of Button applies.
	/// </summary>
	public int pack;
	
	public Shop_Button() : base()
	{
		this.pack = 1;
	}
	
	public virtual void Button()
	{
		if (this.pack == 1)
		{
		}
		if (this.pack == 2)
		{
		}
		if (this.pack == 3)
		{
		}
		if (this.pack == 4)
		{
		}
		if (this.pack == 5)
		{
		}
		if (this.pack == 6)
		{
		}
		if (this.pack == 7)
		{
		}
		if (this.pack == 8)
		{
		}
	}
	
	public virtual void Main()
	{
	}
}

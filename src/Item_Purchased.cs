/*
 * On start, adds a fixed coin amount to Controller.totalAmount chosen by item, from 10000 for item
 * 1 up to 200000 for item 7, and 4000 for item 8.
 */
using System;
using UnityEngine;

[Serializable]
public class Item_Purchased : MonoBehaviour
{
	public Item_Purchased() : base()
	{
		this.item = 1;
	}
	
	public virtual void Start()
	{
		// An item value outside 1 to 8 adds nothing, and each instance adds its amount once, when
		// it starts.
		if (this.item == 1)
		{
			// adds 10000 to the total amount
			Controller.totalAmount += 10000;
		}
		if (this.item == 2)
		{
			Controller.totalAmount += 20000;
		}
		if (this.item == 3)
		{
			Controller.totalAmount += 40000;
		}
		if (this.item == 4)
		{
			Controller.totalAmount += 80000;
		}
		if (this.item == 5)
		{
			Controller.totalAmount += 120000;
		}
		if (this.item == 6)
		{
			Controller.totalAmount += 180000;
		}
		if (this.item == 7)
		{
			Controller.totalAmount += 200000;
		}
		// Free Coin Reward!!!
		if (this.item == 8)
		{
			Controller.totalAmount += 4000;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public int item;
}

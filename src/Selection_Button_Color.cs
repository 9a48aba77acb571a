/*
 * Copies this button's color name into Controller.color when no question is showing; only eight
 * exact names are accepted.
 */
using UnityEngine;

public class Selection_Button_Color : MonoBehaviour
{
	public string color = "Blue";

	public void Button()
	{
		if (Controller.showingQuestion == false)
		{
							// The match is exact and case-sensitive: "blue" or "Pink" leaves
							// Controller.color as it was.
							if (color == "Black")
							Controller.color = "Black"; 
							
							if (color == "Blue")
							Controller.color = "Blue";
							
							if (color == "Green")
							Controller.color = "Green";
							
							if (color == "Orange")
							Controller.color = "Orange";
							
							if (color == "Purple")
							Controller.color = "Purple";
							
							if (color == "Red")
							Controller.color = "Red";
							
							if (color == "Silver")
							Controller.color = "Silver";
							
							if (color == "Yellow")
							Controller.color = "Yellow";
		}
	}
}

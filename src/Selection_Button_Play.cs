/*
 * Loads the Location scene on click unless Controller.showingQuestion is set.
 */
using UnityEngine;

public class Selection_Button_Play : MonoBehaviour
{
	public GameObject loading;

	public void Button()
	{	
		if (Controller.showingQuestion == false)

		Application.LoadLevel("Location");
	}
}

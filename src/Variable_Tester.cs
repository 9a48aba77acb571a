/*
 * Draws Controller.canPlay as text in a small label at the screen's top-left corner.
 */
using UnityEngine;

public class Variable_Tester : MonoBehaviour
{
	void OnGUI ()
	{
			GUI.Label(new Rect(10,10,100,20), Controller.canPlay.ToString() );
	}
}

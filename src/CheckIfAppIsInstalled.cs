/*
 * A Button message loads the next scene in build order unless a question is showing.
 */
using UnityEngine;

public class CheckIfAppIsInstalled : MonoBehaviour
{
    public void Button ()
	{	
		if (Controller.showingQuestion == false)
			Application.LoadLevel(Application.loadedLevel + 1);
	}
}

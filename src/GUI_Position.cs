/*
 * Each frame moves this object's world position to the landscape or portrait x and y chosen by
 * screen orientation, leaving z as it was.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Position : MonoBehaviour
{
	public float xPortrait = 1.0f;
	public float yPortrait = 1.0f;
	public float xLandscape = 1.0f;
	public float yLandscape = 1.0f;

	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		// Unlike the OnGUI buttons, a screen 800 pixels wide does not count as landscape here;
		// only the orientation decides.
		if (Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft)
		{
			// Vector3 is a struct, so the position is read, changed and assigned back.
			Vector3 position = transform.position;
			position.x = xLandscape;
			transform.position = position;


			position = transform.position;
			position.y = yLandscape;
			transform.position = position;
		}
		else
		{
			Vector3 position = transform.position;
			position.x = xPortrait;
			transform.position = position;


			position = transform.position;
			position.y = yPortrait;
			transform.position = position;
		}
	}
	
	public virtual void  Main(){}
}

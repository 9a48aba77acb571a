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
		// Any orientation other than landscape left or right, including face up or unknown, takes
		// the portrait values.
		if (Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft)
		{
			float tempx;
			Vector3 tempPosition;
			tempPosition = transform.position;
			tempx = xLandscape;
			tempPosition.x = tempx;
			transform.position = tempPosition;


			float tempy;
			Vector3 tempPosition2;
			tempPosition2 = transform.position;
			tempy = yLandscape;
			tempPosition2.y = tempy;
			transform.position = tempPosition2;
		}
		else
		{
			float tempx;
			Vector3 tempPosition;
			tempPosition = transform.position;
			tempx = xPortrait;
			tempPosition.x = tempx;
			transform.position = tempPosition;


			float tempy;
			Vector3 tempPosition2;
			tempPosition2 = transform.position;
			tempy = yPortrait;
			tempPosition2.y = tempy;
			transform.position = tempPosition2;
		}
	}
	
	public virtual void  Main(){}
}

using UnityEngine;

[System.Serializable]
public class GUI_Text_New : MonoBehaviour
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
		if (Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft)
		{
			float tempx;
			Vector2 tempOffset;
			// pixelOffset is a Vector2 copy and must be assigned back for the change to take
			// effect.
			tempOffset = guiText.pixelOffset;
			tempx = xLandscape;
			tempOffset.x = tempx;
			guiText.pixelOffset = tempOffset;


			float tempy;
			Vector2 tempOffset2;
			tempOffset2 = guiText.pixelOffset;
			tempy = yLandscape;
			tempOffset2.y = tempy;
			guiText.pixelOffset = tempOffset2;
		}
		else
		{
			float tempx;
			Vector2 tempOffset;
			tempOffset = guiText.pixelOffset;
			tempx = xPortrait;
			tempOffset.x = tempx;
			guiText.pixelOffset = tempOffset;


			float tempy;
			Vector2 tempOffset2;
			tempOffset2 = guiText.pixelOffset;
			tempy = yPortrait;
			tempOffset2.y = tempy;
			guiText.pixelOffset = tempOffset2;
		}
	}
	
	public virtual void  Main(){}
}

/*
 * Each frame sets this object's GUIText pixel offset to the landscape or portrait coordinates
 * chosen by screen orientation.
 */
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
			// Vector2 is a struct, so the offset is copied, edited and assigned back, one axis at
			// a time.
			Vector2 offset = guiText.pixelOffset;
			offset.x = xLandscape;
			guiText.pixelOffset = offset;


			offset = guiText.pixelOffset;
			offset.y = yLandscape;
			guiText.pixelOffset = offset;
		}
		else
		{
			Vector2 offset = guiText.pixelOffset;
			offset.x = xPortrait;
			guiText.pixelOffset = offset;


			offset = guiText.pixelOffset;
			offset.y = yPortrait;
			guiText.pixelOffset = offset;
		}
	}
	
	public virtual void  Main(){}
}

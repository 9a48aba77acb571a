/*
 * Places a GUITexture by screen orientation and shows a press highlight on it. Each frame, Update
 * writes the landscape or portrait coordinates into the pixel inset. While mouse button 0 is held
 * over the texture, it sets the transform scale to 0.06 by 0.04, unless isButton is false or
 * Controller.showingQuestion is set; otherwise it sets the scale to zero.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Button_Effect : MonoBehaviour
{
	public float xPortrait = 1.0f;
	public float yPortrait = 1.0f;
	public float xLandscape = 1.0f;
	public float yLandscape = 1.0f;
	public bool isButton = true;

	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		if (Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft)
		{
			// Rect is a struct, so the inset is copied, edited and assigned back; assigning to
			// guiTexture.pixelInset.x directly would not compile.
			Rect inset = guiTexture.pixelInset;
			inset.x = xLandscape;
			guiTexture.pixelInset = inset;
			inset = guiTexture.pixelInset;
			inset.y = yLandscape;
			guiTexture.pixelInset = inset;
		}
		else
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = xPortrait;
			guiTexture.pixelInset = inset;
			inset = guiTexture.pixelInset;
			inset.y = yPortrait;
			guiTexture.pixelInset = inset;
		}

		if (isButton == true && Input.GetMouseButton(0) && guiTexture.HitTest(Input.mousePosition) && !Controller.showingQuestion)
		{
			Vector3 scale = transform.localScale;
			scale.x = 0.06f;
			transform.localScale = scale;

			scale = transform.localScale;
			scale.y = 0.04f;
			transform.localScale = scale;
		}
		else
		{
			Vector3 scale = transform.localScale;
			scale.x = 0;
			transform.localScale = scale;

			scale = transform.localScale;
			scale.y = 0;
			transform.localScale = scale;
		}
	}
	
	public virtual void  Main(){}
}

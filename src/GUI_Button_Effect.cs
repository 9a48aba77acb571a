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
			float tempx;
			Rect tempView;
			// pixelInset is a struct copy, so it is changed and assigned back; x and y are written
			// in two passes.
			tempView = guiTexture.pixelInset;
			tempx = xLandscape;
			tempView.x = tempx;
			guiTexture.pixelInset = tempView;
			float tempy;
			Rect tempView2;
			tempView2 = guiTexture.pixelInset;
			tempy = yLandscape;
			tempView2.y = tempy;
			guiTexture.pixelInset = tempView2;
		}
		else
		{
			float tempx;
			Rect tempView;
			tempView = guiTexture.pixelInset;
			tempx = xPortrait;
			tempView.x = tempx;
			guiTexture.pixelInset = tempView;
			float tempy;
			Rect tempView2;
			tempView2 = guiTexture.pixelInset;
			tempy = yPortrait;
			tempView2.y = tempy;
			guiTexture.pixelInset = tempView2;
		}

		// Highlight shows only while the pointer is down over the texture and no question is on
		// screen.
		if (isButton == true && Input.GetMouseButton(0) && guiTexture.HitTest(Input.mousePosition) && !Controller.showingQuestion)
		{
			float tempScalex;
			Vector3 tempScale1;
			tempScale1 = transform.localScale;
			// Fixed pressed size 0.06 by 0.04 in local scale units.
			tempScalex = 0.06f;
			tempScale1.x = tempScalex;
			transform.localScale = tempScale1;

			float tempScaley;
			Vector3 tempScale2;
			tempScale2 = transform.localScale;
			tempScaley = 0.04f;
			tempScale2.y = tempScaley;
			transform.localScale = tempScale2;
		}
		else
		{
			float tempScalex;
			Vector3 tempScale1;
			tempScale1 = transform.localScale;
			// Zero x and y scale hide the highlight without disabling the object.
			tempScalex = 0;
			tempScale1.x = tempScalex;
			transform.localScale = tempScale1;

			float tempScaley;
			Vector3 tempScale2;
			tempScale2 = transform.localScale;
			tempScaley = 0;
			tempScale2.y = tempScaley;
			transform.localScale = tempScale2;
		}
	}
	
	public virtual void  Main(){}
}

/*
 * Draws an immediate-mode GUI button with an empty label, laid out in a 1920 by 1080 reference
 * space and scaled to the real screen. On each OnGUI pass it picks either the landscape or the
 * portrait rectangle. A click sends the Button message to this object, where whichever component
 * defines Button handles it, and no error occurs if none does.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Button_Next_GUI : MonoBehaviour
{
	public Location_Button_Next_GUI() : base()
	{
		this.native_width = 1920f;
		this.native_height = 1080f;
		this.xPositionPortrait = 1f;
		this.yPositionPortrait = 1f;
		this.xSizePortrait = 1f;
		this.ySizePortrait = 1f;
		this.xPositionLandScape = 1f;
		this.yPositionLandScape = 1f;
		this.xSizeLandScape = 1f;
		this.ySizeLandScape = 1f;
		this.depth = 1;
		this.buttonActive = true;
	}
	
	public virtual void OnGUI()
	{
		GUI.depth = this.depth;
		GUI.skin = this.guiSkin;
		// Screen.width is converted to float here, so on a 960 by 540 screen both factors are 0.5
		// and a rectangle at x 1000 is drawn at pixel 500.
		float x = Screen.width / this.native_width;
		float y = Screen.height / this.native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(x, y, 1f));
		// When buttonActive is false nothing is drawn and no message can be sent.
		if (this.buttonActive)
		{
			// An 800-pixel-wide screen always uses the landscape rectangle; otherwise only the
			// Landscape and LandscapeRight orientations do, and every other orientation falls to
			// the portrait rectangle.
			if (Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.Landscape || Screen.orientation == UnityEngine.ScreenOrientation.Landscape || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
			{
				if (GUI.Button(new Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), string.Empty, this.style_1))
				{
					this.gameObject.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
			else if (GUI.Button(new Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), string.Empty, this.style_1))
			{
				this.gameObject.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
	
	public virtual void Main()
	{
	}
	
	public float native_width; // 1920
	public float native_height; // 1080
	public float xPositionPortrait; // 1
	public float yPositionPortrait; // 1
	public float xSizePortrait; // 1
	public float ySizePortrait; // 1
	public float xPositionLandScape; // 1
	public float yPositionLandScape; // 1
	public float xSizeLandScape; // 1
	public float ySizeLandScape; // 1
	public GUISkin guiSkin; // null
	public GUIStyle style_1; // null
	public int depth; // 1
	public bool buttonActive; // True
}

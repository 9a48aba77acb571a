/*
 * Each OnGUI pass draws a box with a number, laid out in a 1920 by 1080 reference space and scaled
 * to the real screen. The text starts as Controller.totalAmount and is then replaced by the price
 * of the level picked by the level field. Any level value outside 1 to 8 matches no branch, so the
 * total amount stays on screen.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Info_Price : MonoBehaviour
{
	public Location_Info_Price() : base()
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
		this.level = 1;
	}
	
	public virtual void OnGUI()
	{
		// The F0 format prints the value with no decimal places.
		this.text = Controller.totalAmount.ToString("F0");
		GUI.depth = this.depth;
		GUI.skin = this.guiSkin;
		// For example, on a 1280 by 720 screen both factors are about 0.667, so a box 300 units
		// wide is drawn 200 pixels wide.
		float x = Screen.width / this.native_width;
		float y = Screen.height / this.native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(x, y, 1f));
		// These are separate if statements, but at most one can match because level holds a single
		// value.
		if (this.level == 1)
		{
			this.text = Controller.level01Price.ToString("F0");
		}
		if (this.level == 2)
		{
			this.text = Controller.level02Price.ToString("F0");
		}
		if (this.level == 3)
		{
			this.text = Controller.level03Price.ToString("F0");
		}
		if (this.level == 4)
		{
			this.text = Controller.level04Price.ToString("F0");
		}
		if (this.level == 5)
		{
			this.text = Controller.level05Price.ToString("F0");
		}
		if (this.level == 6)
		{
			this.text = Controller.level06Price.ToString("F0");
		}
		if (this.level == 7)
		{
			this.text = Controller.level07Price.ToString("F0");
		}
		if (this.level == 8)
		{
			this.text = Controller.level08Price.ToString("F0");
		}
		// An 800-pixel-wide screen always uses the landscape rectangle; otherwise only the
		// Landscape and LandscapeRight orientations do.
		if (Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.Landscape || Screen.orientation == UnityEngine.ScreenOrientation.Landscape || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
		{
			GUI.Box(new Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), this.text, this.style_1);
		}
		else
		{
			GUI.Box(new Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), this.text, this.style_1);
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
	public string text; // null
	public int level; // 1
}

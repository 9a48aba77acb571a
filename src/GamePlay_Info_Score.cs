/*
 * Shows Controller.score as a button label without changing it. Start fills the text once and
 * Update refreshes it each frame. OnGUI draws it scaled from a 1920x1080 layout in either the
 * landscape or the portrait rectangle. A click sends a "Button" message to this GameObject's
 * components, which need not handle it.
 */
using UnityEngine;

[System.Serializable]
public class GamePlay_Info_Score : MonoBehaviour
{
	public float native_width = 1920;
	public float native_height = 1080;
	public float xPositionPortrait = 1.0f;
	public float yPositionPortrait = 1.0f;
	public float xSizePortrait = 1.0f;
	public float ySizePortrait = 1.0f;
	public float xPositionLandScape = 1.0f;
	public float yPositionLandScape = 1.0f;
	public float xSizeLandScape = 1.0f;
	public float ySizeLandScape = 1.0f;
	public GUISkin guiSkin;
	public GUIStyle style_1;
	/// <summary>
	/// Passed to GUI.depth; OnGUI elements from scripts with a lower depth draw on top of those
	/// with a higher one.
	/// </summary>
	public int depth = 1;
	public string text;

	public virtual void Start ()
	{
		// Filled in Start so the first OnGUI draws a value before Update runs.
		text = Controller.score.ToString("F0");
	}

	public virtual void OnGUI ()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// Screen.width is an int divided by a float, so the ratio keeps its fraction: 960 / 1920
		// gives 0.5.
		float ratio_x = Screen.width / native_width;
		float ratio_y = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ratio_x, ratio_y, 1));
		// Width 800 counts as landscape even in portrait orientation.
		if (Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)//Landscape
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
			{
				// DontRequireReceiver keeps the click silent when no component on this GameObject
				// has a Button method.
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
		else
		{
			if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1))
			{
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	public virtual void Update ()
	{	
		// Score is only read here and recomputed every frame from Controller.
		text = Controller.score.ToString ("F0");
	}
	
	public virtual void  Main(){}
}

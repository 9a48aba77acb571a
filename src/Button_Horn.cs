/*
 * Sounds the horn from an on-screen held button or the A key. The static Controller.horning flag
 * makes overlapping triggers play the AudioSource only once per 0.2 seconds. OnGUI scales a
 * 1920x1080 layout to the screen and picks the landscape or portrait rect. Both OnGUI and Update
 * start the Button coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Button_Horn : MonoBehaviour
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
	public int depth = 1;
	
	public virtual void  OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;		
		float ratio_x = Screen.width / native_width;
		float ratio_y = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (ratio_x, ratio_y, 1));
		if (Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)//Landscape
		{
			// While the button is held, RepeatButton keeps returning true, so many coroutines
			// start; all but the first find horning already set and finish at once.
			if(GUI.RepeatButton( new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),"",style_1))
			{
				StartCoroutine(Button());
			}
		}
		else
		{
			if(GUI.RepeatButton(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),"",style_1))
			{
				StartCoroutine(Button());
			}
		}
	}
	
	public virtual IEnumerator Button()
	{
		if (!Controller.horning)
		{
			// The flag goes up before the sound plays and comes down only after the wait, so every
			// trigger in that window is dropped.
			Controller.horning = true;
			audio.Play();
			yield return new WaitForSeconds(0.2f);
			Controller.horning=false;
		}
	}
	
	public virtual void Update()
	{
		if (Input.GetKeyDown("a"))
		{
			StartCoroutine(Button());
		}
	}

	public virtual void  Main(){}
}

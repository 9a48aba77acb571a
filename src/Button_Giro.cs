/*
 * Plays a motor sound and drives the shared Controller.giro flag from an on-screen button or the S
 * key. Start picks a clip from Controller.Player and plays it after a short delay. OnGUI draws a
 * held button in a 1920x1080 design space, and both it and Update start the Button coroutine,
 * which sets the flag for 0.6 seconds and ignores triggers while the flag is set.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Button_Giro : MonoBehaviour {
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
	public AudioClip superMoto;
	public AudioClip customMoto;
	public AudioClip crossMoto;
	
	public virtual IEnumerator Start()
	{
		// Players 1 and 2 get crossMoto, 3 to 5 get customMoto, and 6 to 8 get superMoto; any
		// other value leaves whatever clip the AudioSource already had.
		if (Controller.Player == 1)
		 	audio.clip = crossMoto;
		if (Controller.Player == 2)
			audio.clip = crossMoto;
		if (Controller.Player == 3)
			audio.clip = customMoto;
		if (Controller.Player == 4)
			audio.clip = customMoto;
		if (Controller.Player == 5)
			audio.clip = customMoto;
		if (Controller.Player == 6)
			audio.clip = superMoto;	
		if (Controller.Player == 7)
			audio.clip = superMoto;	
		if (Controller.Player == 8)
			audio.clip = superMoto;
		yield return new WaitForSeconds(0.2f);		
		audio.Play();
	}
	
	public virtual void  OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;		
		// These factors map design pixels to screen pixels; at 960x540 both are 0.5, so a rect at
		// x 200 draws at x 100.
		float ratio_x = Screen.width / native_width;
		float ratio_y = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS( new Vector3(0, 0, 0), Quaternion.identity, new Vector3(ratio_x, ratio_y, 1));
		// A screen exactly 800 pixels wide takes the landscape rect whatever its orientation.
		if (Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)//Landscape
		{
			// RepeatButton returns true on each GUI call while held, so the coroutine starts again
			// and again; the flag check in Button limits this to one play per 0.6 seconds.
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
		if (!Controller.giro)
		{
			Controller.giro = true;
			audio.Play();
			yield return new WaitForSeconds(0.6f);
			Controller.giro=false;
		}
	}
	
	public virtual void Update()
	{
		if (Input.GetKeyDown("s"))
		{
			StartCoroutine(Button());
		}
	}

	public virtual void  Main(){}
}

/*
 * Runs a round countdown held in the static time and shows it with two decimals as the label of a
 * scaled IMGUI button. Start sets time to 30 and starts the Time coroutine. Update refreshes the
 * label and removes the parent unless Controller.gameMode is 3. When time runs out it stops play,
 * sets Controller.timesUp and, unless the player has crashed, shows the times-up message and then
 * the score table 2 s later.
 */
using System.Collections;
using UnityEngine;

public class Timer : MonoBehaviour
{
	/// <summary>
	/// Static, so every Timer instance shares one value; Start replaces the 150 initializer with
	/// 30.
	/// </summary>
	public static float time = 150;
	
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
    public string text;
    
    public bool timesUp;
    
	public GameObject scoreTable;
	public GameObject message_TimesUp;
	
	public void OnGUI()
	{
		GUI.depth = depth;
       	GUI.skin = guiSkin;
       	
       	float scaleX = Screen.width/native_width;
    	float scaleY = Screen.height/native_height;
    	
    	GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (scaleX, scaleY, 1));			
		
		if (Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
				SendMessage("Button", SendMessageOptions.DontRequireReceiver );
		}
		else
		if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1))
				SendMessage("Button", SendMessageOptions.DontRequireReceiver );
	}
	
	public void Update()
	{
		text = time.ToString("F2");
		
		if (Controller.gameMode != 3)
		Destroy(transform.parent.gameObject);
	}
	
	public void Start ()
	{
		time = 30;
		StartCoroutine(Time());
	}
	
	public IEnumerator Time () 
	{
		while (timesUp == false)
		{
			// Each tick takes 0.1 off time and waits 0.1 s, so 30 lasts about 300 ticks, roughly
			// 30 s. A crash pauses the count, but the wait still runs.
			if(time >= 0.1f)
			{
				if (Controller.crashed == false)
				time -= 0.1f;
				
				yield return new WaitForSeconds(0.1f);
			}
			else
			{
				// Setting timesUp ends the loop after this pass, so the message and score table
				// are spawned only once.
				timesUp = true;
				Controller.canPlay = false;
				Controller.timesUp = true;
				if (Controller.crashed == false)
				Instantiate(message_TimesUp);
				yield return new WaitForSeconds(2);
				if (Controller.crashed == false)
				Instantiate(scoreTable);
			}
		}
	}
}

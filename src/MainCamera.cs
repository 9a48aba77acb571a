using UnityEngine;

//make this script writable in the inspector
[System.Serializable]

//Camera follow the player with the asigned distance, New version
public class MainCamera: MonoBehaviour 
{
	 
		public float x_Portrait = 1f;

		public float y_Portrait = 1f;

		public float z_Portrait = 1f;

		public float x_Landscape = 1f;
	
		public float y_Landscape = 1f;
	
		public float z_Landscape = 1f;
	
//	startpoint function

	public void Start()
	{
		
	}
	
//	updatefunction

	public void Update()
	{
//	 if the screenwidth is 800px or the screen orientation is landscape left or landscape right
			if (Screen.width == 800 || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight) 	
			{
				//Moves the camera to the position that was defined
				var position = transform.position;
				// Each axis is written back before the next is read, so the camera ends exactly at
				// the landscape values; nothing here eases toward them.
				position.x = x_Landscape;
				transform.position = position;
	
				position = transform.position;
				position.y = y_Landscape;
				transform.position = position;
	
				position = transform.position;
				position.z = z_Landscape;
				transform.position = position;
			}
	
	
	
//			otherwise
			
			else
		
			{	//moves the camera to the position that was defined	
				// Any orientation not tested above, including portrait, upside-down portrait and
				// unknown, ends here.
				var position = transform.position;
				position.x = x_Portrait;
				transform.position = position;
	
				position = transform.position;
				position.y = y_Portrait;
				transform.position = position;
	
				position = transform.position;
				position.z = z_Portrait;
				transform.position = position;
			}

	}
}

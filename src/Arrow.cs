using UnityEngine;

//persist the class in the editor
[System.Serializable]


//makes the object script follow the z rotation of the other object script.

public class Arrow: MonoBehaviour {
	
	//challengerPosition
	
	[System.NonSerialized]
	public static Transform target;
	
	
	//Update function
	
	public void Update()
	{
		//If we are not on the relent game mode then the object should destroy itself, else it will follow the rotation of the target	
		if(Controller.gameMode != 4){
			// Destroy takes effect at the end of the frame, so the LookAt below still runs once.
			Destroy(gameObject);	
		} 
			//follow the rotation of the target	
			transform.LookAt(target);	
	}	
}

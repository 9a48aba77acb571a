using UnityEngine;

//Keep a constant distance of the player camera, making this script to follow the player camera.

//persist the class in the editor
[System.Serializable]

//Keep a constant distance of the player camera, making this script to follow the player camera.
	
public class BackGroundCity: MonoBehaviour 
{
	public GameObject player;
	
	public float distanceFromPlayer;
	
	//Constructor
	
	public BackGroundCity()
	{
		// A value set in the inspector replaces this default.
		distanceFromPlayer = 58.0f;
	}
	
	//Start function
	
	public void Start ()
	{
			player = GameObject.Find("Player");
	}
	// update functions
	
	public void Update () 
	{
		//Keep a distance from the player
				var position = transform.position;
				position.z = player.transform.position.z + distanceFromPlayer;
				transform.position = position;
	}
}

using UnityEngine;

//make this script writable in the inspector
[System.Serializable]

//Object going to follow the position z and the speed
public class Objects_Speed:  MonoBehaviour 
{
		public float speed;
	
//	Constructor
	
		public Objects_Speed()
		{		
			speed = 20;			
		}
//	startpoint 
	
	public void Start()
	{		
		// Start overrides both the constructor default and any inspector value, so objects always
		// move at 10 units per second.
		speed = 10;	
	}

//	updatefunction

	public void Update() 
	{
				
		// Moving by speed times deltaTime keeps the same pace at any frame rate.
		var position = transform.position;
		position.z += speed * Time.deltaTime;
		transform.position = position;
		
	}
}

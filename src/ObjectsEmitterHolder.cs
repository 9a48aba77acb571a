using UnityEngine;
using System.Collections;

//make this script writable in the inspector
[System.Serializable]

//Add a random value of position between position01, position02, position03, position04 to the object position

public class ObjectsEmitterHolder: MonoBehaviour 
{
		public float position01 = 0.1f;
	
		public float position02 = 0.1f;

		public float position03 = 0.1f;

		public float position04 = 0.1f;
	
		public GameObject player;
	
		public float distanceFromPlayer = 1.0f;
	
	//	startpoint 
	
	public void Start ()
	{
	
			// Start runs again every 0.5 seconds through Restart, so this lookup and a new
			// coroutine are repeated each cycle.
			player = GameObject.Find("Player");
			
			StartCoroutine(Restart());
	}
	
	//	updatefunction
	
	
	public void Update () 
	{
		//Keep a distance from the player
				var position = transform.position;
				position.z = player.transform.position.z + distanceFromPlayer;
				transform.position = position;
	}


	//	restart function, for respawn the object in another position with the another random value, if add new position to the array create another if condition with a integer on the condition, for the integer in the start comparison variable
	
	public IEnumerator Restart ()
	{
			
			// The integer Random.Range excludes its maximum, so xRange is 1 to 4; adding a lane
			// means raising the 5 as well.
			var xRange = Random.Range(1,5);

			if(xRange == 1){

				var position = transform.position;
				position.x = position01;
				transform.position = position;
			}	

			if(xRange == 2){
				
				var position = transform.position;
				position.x = position02;
				transform.position = position;
			}	

			if(xRange == 3){
				
				var position = transform.position;
				position.x = position03;
				transform.position = position;
			}
				
			if(xRange == 4){
				
				var position = transform.position;
				position.x = position04;
				transform.position = position;
			}
			yield return new WaitForSeconds(0.5f);
				// Calling Start starts a new Restart, so the lane changes every 0.5 seconds for as
				// long as the object exists.
				Start();
	}
	
}

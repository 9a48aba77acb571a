using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//make this script writable in the inspector
[System.Serializable]

//Creates a object with random interval between startpoint and end point
// Added PositionX Function to randomly change this script position between
//position1, position2, position3 and position4		
public class Object_Creator : MonoBehaviour {
		
	public GameObject Player;

	public float distance = 10.0f;

	public float position01 = 1.0f;

	public float position02 = 1.0f;

	public float position03 = 1.0f;

	public float position04 = 1.0f;


	public GameObject[] @object;

	public int objectQTY = 1;

	public float intervalA = 4.0f;
	
	public float intervalB = 8.0f;
		
//	Start function
	
	public IEnumerator Start () {

		// The lookup is by exact name; if no object is named "Player", Update throws every frame.
		Player = GameObject.Find("Player");

		// Lane hopping starts at once, so the emitter is already moving between lanes before the
		// first spawn.
		StartCoroutine(PositionX());

		// The first spawn waits a random time in [intervalA, intervalB); for example 4 to 8
		// seconds with the defaults.
		yield return new WaitForSeconds(Random.Range(intervalA,intervalB));
	
		StartCoroutine(Create());
	}

	public void Update () 
	{
		//Stay in the floow of the world on the distance that follows the player
		var position = transform.position;
		position.z = Player.transform.position.z + distance;
		transform.position = position;
		
	}
//	create function 
		//Instantiate an object in the position of the this script object	
		public IEnumerator Create () // creates a object with random interval between startpoint and end point
		{
			while (true) {
				
				yield return new WaitForSeconds(Random.Range(intervalA,intervalB));
				
				// objectQTY must not exceed the array length; the integer Random.Range excludes
				// its upper bound, so objectQTY 3 picks index 0, 1 or 2.
				var clone = Instantiate(@object[Random.Range(0,objectQTY)]) as GameObject;
				
				// The x is read at spawn time, so the clone takes whichever lane PositionX picked
				// most recently.
				var clonePosition = clone.transform.position;
				clonePosition.x = transform.position.x;
				clone.transform.position = clonePosition;
				
				clonePosition = clone.transform.position;
				clonePosition.z = transform.position.z;
				clone.transform.position = clonePosition;
			
			}
		}

		public IEnumerator PositionX ()// Add a random value of position between position01, position02, position03, position04 to the object position
		{
			while (true) {

				yield return new WaitForSeconds(0.2f);

				// The integer Random.Range excludes its maximum, so this yields 1 to 4, one value
				// per lane.
				var positionX = Random.Range(1,5);

				if(positionX == 1){

					var position = transform.position;
					position.x = position01;
					transform.position = position;
				}	
				if(positionX == 2){
					
					var position = transform.position;
					position.x = position02;
					transform.position = position;
				}	
				if(positionX == 3){
					
					var position = transform.position;
					position.x = position03;
					transform.position = position;
				}
				if(positionX == 4){
					
					var position = transform.position;
					position.x = position04;
					transform.position = position;
				}
			}					
		}
}

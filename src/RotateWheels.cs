using UnityEngine;

// This will make the object script to rotate on witch way.

public class RotateWheels: MonoBehaviour
{

	public void Update()
	{	//while the game can be played, set a random x rotation
				
		if(Controller.canPlay == true){

						// The integer overload returns 299 to 313, giving a small jitter that
						// looks like spinning wheels.
						var rotation = transform.eulerAngles;
						rotation.x = Random.Range(299,314);
						transform.eulerAngles = rotation;
				}
	}
}

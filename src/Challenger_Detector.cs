using UnityEngine;

//persist the class in the editor
[System.Serializable]

//pushes the vehicles that enter the detector sideways, away from it
public class Challenger_Detector : MonoBehaviour {
	

	//on trigger stay function, if the trigger hits an object tagged "Vehicle" then its parent is moved sideways away from the detector

	public void  OnTriggerStay(Collider other) {
	
	// Only the parent is moved, so every object tagged Vehicle must have a parent.
	if( other.transform.tag == "Vehicle")		
	{		
		//if the object posistion x is smaller than the detector posistion x "in the scene"
	if(other.transform.position.x < transform.position.x)
	{
	
		// Vehicles are pushed away at 4 units per second, to whichever side they are already on.
		var position = other.transform.parent.transform.position;
		position.x -= 4 * Time.deltaTime;
		other.transform.parent.transform.position = position;
	}	
		else// if not
		{
		var position = other.transform.parent.transform.position;
		position.x += 4 * Time.deltaTime;
		other.transform.parent.transform.position = position;
		}
		
		  	  
	}
	
	}

}

using UnityEngine;

//make this script writable in the inspector
[System.Serializable]

//Rotates this script object in a certain axis defined in "angle variable" and in the speed defined in the "rotationSpeed " variable 
public class RotateObjects : MonoBehaviour 
{
		public string angle;

		public int rotationSpeed;


//	constructor	
		
		public RotateObjects()
		{
			// This is only the default for new components; a value set in the inspector replaces
			// it.
			rotationSpeed = 160;
		}
	
	
	
//	updatefunction

	public void Update() {
		
		// The match is exact and case-sensitive; any value other than "X", "Y" or "Z" leaves the
		// object still.
		if(angle == "X"){
			
			// Unity may store euler angles wrapped to 0–360, so the reading can jump while the
			// rotation stays smooth.
			var rotation = transform.eulerAngles;
			rotation.x += rotationSpeed * Time.deltaTime;
			transform.eulerAngles = rotation;
		}
		
		if(angle == "Y"){
			
			var rotation = transform.eulerAngles;
			rotation.y += rotationSpeed * Time.deltaTime;
			transform.eulerAngles = rotation;
		}
		
		if(angle == "Z"){
		
			var rotation = transform.eulerAngles;
			rotation.z += rotationSpeed * Time.deltaTime;
			transform.eulerAngles = rotation;
		}
	}	
}

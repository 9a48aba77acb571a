using UnityEngine;

//move
//make this script writable in the inspector
[System.Serializable]
public class SkidMark : MonoBehaviour {
			
	public void Start()
	{
				
	}
	
	public void Update() 
	{
		// The mark moves back at 10 units per second, in the opposite direction to the
		// forward-moving objects.
		var position = transform.position;
		position.z -= 10 * Time.deltaTime;
		transform.position = position;
		
	}

}

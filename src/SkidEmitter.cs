using UnityEngine;

//Emmites a skidmark baze e insert it in the position of the game object
//make this script writable in the inspector
[System.Serializable]
public class SkidEmitter : MonoBehaviour {
	public GameObject skidMark;

//define Skidmark

	public void SkidMark()
	{
		var clone = Instantiate(skidMark) as GameObject;
			
			clone.transform.position = transform.position;
				
			// Making the emitter the parent means the mark follows the emitter as it moves.
			clone.transform.parent = transform;
	}
}

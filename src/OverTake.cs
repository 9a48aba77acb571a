using UnityEngine;
using System.Collections;

//make this script writable in the inspector
[System.Serializable]

//makes this script game object follow a game object with distance on position x and z defined in the script. 
public class OverTake : MonoBehaviour 
{
	public GameObject player;
	
//	startpoint 
	
	public IEnumerator Start () 
	{
		
			player = GameObject.Find("Player");
			// The marker lasts 0.6 seconds; Update keeps it on the player until then.
			yield return new WaitForSeconds(.6f);
			Destroy(gameObject);	
			
	}

//	updatefunction
	public void Update () 
	{
		 
				// The 0.1 offset keeps the marker slightly to one side of the player along x.
				var position = transform.position;
				position.x = player.transform.position.x + 0.1f;
				transform.position = position;

				position = transform.position;
				position.z = player.transform.position.z;
				transform.position = position;
	}
}

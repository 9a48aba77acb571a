using UnityEngine;
using System.Collections;

//make this script writable in the inspector
[System.Serializable]

//makes the score material follow the player and be deleted after a certain second
public class Score_S: MonoBehaviour 
{
	public GameObject player;
	
//	startpoint 
	
		public IEnumerator Start ()
		{
		
				player = GameObject.Find("Player");
				// The score marker lasts one second and follows the player until it is destroyed.
				yield return new WaitForSeconds(1);
				Destroy(gameObject);
		}
		
//	updatefunction
	
		public void Update () 
	{
		 
				var position = transform.position;
				position.x = player.transform.position.x + 0.1f;
				transform.position = position;

				position = transform.position;
				position.z = player.transform.position.z;
				transform.position = position;
	}
}

/*
 * When the player enters this trigger and there has been no crash, sends OverTake to the object
 * named Player.
 */
using UnityEngine;

public class OverTakeDetector : MonoBehaviour
{
	public GameObject player;
	
	public void Start ()
	{
		player = GameObject.Find("Player");
	}
	
	public void OnTriggerEnter (Collider other) 
	{
		if (other.tag == "Player" && Controller.crashed == false)
			player.SendMessage("OverTake", SendMessageOptions.DontRequireReceiver );
	}
}

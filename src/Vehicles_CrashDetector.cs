/*
 * When the player enters this trigger before any crash, sends Crash to the object named
 * Player_Moto.
 */
using UnityEngine;

public class Vehicles_CrashDetector : MonoBehaviour
{
	public void OnTriggerEnter(Collider other) 
	{
		if (other.tag == "Player" && Controller.crashed == false)
			GameObject.Find("Player_Moto").SendMessage("Crash", SendMessageOptions.DontRequireReceiver );
	}
}

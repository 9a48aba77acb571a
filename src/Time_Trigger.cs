/*
 * When the player enters and score equals M, sends TimeAdd to the player and removes this pickup.
 */
using UnityEngine;

public class Time_Trigger : MonoBehaviour
{
	public string score = "M";
	
	public void Start () { }
	
	public void OnTriggerEnter(Collider other) 
	{
		if (other.transform.tag == "Player" && score == "M")
		{
			other.SendMessage("TimeAdd", SendMessageOptions.DontRequireReceiver );
			Destroy(gameObject);
		}
	}
}

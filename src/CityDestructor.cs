/*
 * One second after the player leaves this trigger, destroys its parent, which is the whole city
 * piece.
 */
using System.Collections;
using UnityEngine;

public class CityDestructor: MonoBehaviour
{
	public IEnumerator OnTriggerExit (Collider other) 
	{
		if (other.tag == "Player")
		{
			yield return new WaitForSeconds(1);
			Destroy(transform.parent.gameObject);
		}
	}
}

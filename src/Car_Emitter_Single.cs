/*
 * Spawns one random vehicle at this emitter's x and z, 0.1 s after start, if play is on and there
 * is no crash.
 */
using System.Collections;
using UnityEngine;

public class Car_Emitter_Single : MonoBehaviour
{
	public GameObject[] vehicles;
	public int vehiclesQTY = 1;
	
	public IEnumerator Start ()
	{
		if (Controller.crashed == false && Controller.canPlay == true)
		{
			yield return new WaitForSeconds(0.1f);
			// The integer Random.Range excludes its upper bound, so indices run from 0 to
			// vehiclesQTY-1, and vehiclesQTY must not exceed the array length.
			GameObject clone = (GameObject)Instantiate(vehicles[Random.Range(0, vehiclesQTY)]);
			Vector3 position = clone.transform.position;
			position.x = transform.position.x;
			position.z = transform.position.z;
			clone.transform.position = position;
		}
	}
}

/*
 * Adds Controller.speed times the frame time to a counter and spawns a random vehicle at this
 * emitter's x and z each time the counter passes 40.
 */
using UnityEngine;

public class Emitter_Car : MonoBehaviour
{
	public GameObject[] vehicles;
	public int vehiclesQTY = 1;
	
	public float count;
	
	public void Update ()
	{
		count = count + Controller.speed * Time.deltaTime;
		
		// The reset to 0 drops any overshoot. At speed 20 and 60 fps the counter gains about 0.33
		// per frame, so a spawn comes about every 121 frames, or 2 s.
		if (count>40)
		{
			count = 0;
			Emitter();
		}
	}
	
	public void Emitter ()
	{
		if (Controller.crashed == false && Controller.canPlay == true)
		{
			GameObject clone = (GameObject)Instantiate(vehicles[Random.Range(0, vehiclesQTY)]);
			Vector3 position = clone.transform.position;
			position.x = transform.position.x;
			position.z = transform.position.z;
			clone.transform.position = position;
		}
	}
}

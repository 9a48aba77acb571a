/*
 * Extends the road ahead. Start records the parent's z in Controller.levelPositionZ.
 */
using UnityEngine;

public class CityCreator : MonoBehaviour
{
	public GameObject city;
	public GameObject player;
	
	public void Start ()
	{
		player = GameObject.Find("Player");
		Controller.levelPositionZ = transform.parent.position.z;
	}
	
	public void OnTriggerEnter(Collider other) 
	{
		if (other.tag == "Player")
		{
			GameObject newItem = (GameObject)Instantiate (city);
			Vector3 position = newItem.transform.position;
			// When the player enters, one new city copy is placed 80 units past the recorded z
			// (recorded 0 gives 80). This trigger then destroys itself, so it fires once.
			position.z = Controller.levelPositionZ + 80;
			newItem.transform.position = position;
			Destroy(gameObject);
		}
	}
}

/*
 * Moves a spawned vehicle along its own z axis at 5 units per second and destroys it once it is 5
 * units behind the player.
 */
using UnityEngine;

public class Vehicles : MonoBehaviour
{
	private int speed = 5;
	
	public bool turnLeft;
	public bool turnRight;
	
	public GameObject player_Moto;
	
	public void Start () 
	{
		player_Moto = GameObject.Find("Player");
		
		Vector3 position = transform.position;
		// The integer Random.Range(1, 10) yields 1 to 9, so 5 of 9 results shift the vehicle right
		// by 0.2 and 4 shift it left.
		if (Random.Range(1, 10) <= 5)
		position.x = transform.position.x + 0.2f;
		else
		position.x = transform.position.x - 0.2f;
		transform.position = position;
		
		Quaternion rotation = transform.rotation;
		// Outside game modes 1, 3 and 4, a vehicle left of x -0.92 is turned 180 degrees, so its
		// forward movement runs the other way.
		if (Controller.gameMode != 1 && Controller.gameMode != 3 && Controller.gameMode != 4)
		{
			if (transform.position.x < -0.92f)
			{
				rotation = Quaternion.Euler(0, 180, 0);
				transform.rotation = rotation;
			}
		}
		else
		{
			rotation.y = 0;
			transform.rotation = rotation;
		}
	}
	
	public void Update () 
	{
		transform.Translate(0, 0, speed * Time.deltaTime);
		
		if (transform.position.z <= player_Moto.transform.position.z - 5)
		Destroy(gameObject);
	}
}

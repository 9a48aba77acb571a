/*
 * Each frame, sets this object's x position from the screen width plus the offset x.
 */
using UnityEngine;

public class Left : MonoBehaviour
{
	public float x = 1.0f;

	void Start () 
	{
	}

	void Update ()
	{
		Vector3 position = transform.position;
		// Integer division: a width of 1080 gives 10, and adding x = 1 makes 11.
		position.x = (Screen.width / 100) + x;
		transform.position = position;
	}
}

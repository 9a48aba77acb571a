/*
 * Keeps this object a fixed distance ahead of the player in z. Every 0.1 s it jumps to one of four
 * preset x positions, picked at random and limited by Controller.lanes.
 */
using System.Collections;
using UnityEngine;

public class Emitter_Holder : MonoBehaviour
{
	public float position01 = 0.1f;
	public float position02 = 0.1f;
	public float position03 = 0.1f;
	public float position04 = 0.1f;
	
	public GameObject player;
	public float distanceFromPlayer = 60.0f;
	
	public int xRange = 1;
	
	public void Start ()
	{
		player = GameObject.Find("Player");
		
		StartCoroutine(Restart());
	}

	public void Update () 
	{
		Vector3 position = transform.position;
		position.z = player.transform.position.z + distanceFromPlayer;
		transform.position = position;
	}
	
	public IEnumerator Restart ()
	{		
		// The integer Random.Range excludes its max. Two lanes give 3 or 4, three lanes give 2 to
		// 4, and four lanes give 1 to 4. Any other lane count keeps the last xRange.
		if (Controller.lanes == 2) xRange = Random.Range(3,5);
		if (Controller.lanes == 3) xRange = Random.Range(2,5);
		if (Controller.lanes == 4) xRange = Random.Range(1,5);
		
		if(xRange == 1) SetPositionX(position01);
		if(xRange == 2) SetPositionX(position02);
		if(xRange == 3) SetPositionX(position03);
		if(xRange == 4) SetPositionX(position04);
		
		yield return new WaitForSeconds(0.1f);
		// Calling Start again finds the player once more and starts a fresh Restart coroutine,
		// which makes an endless 0.1 s loop.
		Start();
	}
	
	private void SetPositionX (float x)
	{
		Vector3 position = transform.position;
		position.x = x;
		transform.position = position;
	}
}

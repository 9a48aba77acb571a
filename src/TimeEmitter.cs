/*
 * After Interval seconds, spawns random money pickups at this object's x and z without end.
 * Whenever Controller.gameMode is not 3, it removes its parent.
 */
using System.Collections;
using UnityEngine;

public class TimeEmitter : MonoBehaviour
{
	public GameObject[] money;
	public int moneyQTY = 3;
	public float Interval = 1.0f;
	public int IntervalA = 1;
	public int IntervalB = 2;
	
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(Interval);
		StartCoroutine(Emitter());
	}
	
	public IEnumerator Emitter ()
	{
		while (true)
		{
			GameObject clone = (GameObject)Instantiate(money[Random.Range(0, moneyQTY)]);
			Vector3 position = clone.transform.position;
			position.x = transform.position.x;
			position.z = transform.position.z;
			clone.transform.position = position;
			// The integer Random.Range excludes IntervalB, so the defaults of 1 and 2 always give
			// a 1 s wait.
			yield return new WaitForSeconds(Random.Range(IntervalA, IntervalB));
		}
	}
	
	public void Update()
	{
		if (Controller.gameMode != 3)
		Destroy(transform.parent.gameObject);
	}
}

/*
 * Counts down from 10, once per second, on this object's GUI text while Controller.magnet is on,
 * then clears the flag and destroys the parent.
 */
using System.Collections;
using UnityEngine;

public class MagnetController : MonoBehaviour
{
	private int time = 10;
	
	public IEnumerator Start ()
	{
		Controller.magnet = true;
		yield return new WaitForSeconds(1);
		TimeController();
	}
	
	public void Update () 
	{
		guiText.text = time.ToString();
		
		if (time <= 0)
		{
			Controller.magnet = false;
			Destroy(transform.parent.gameObject);
		}	
	}
	
	public void TimeController ()
	{
		time--;
		// Restarting Start each second sets magnet true again and schedules the next decrement,
		// which forms the one-second loop.
		StartCoroutine(Start());
	}
}

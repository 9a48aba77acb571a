/*
 * Plays the horn on each press, holding the shared Controller.horning flag true for 0.2 seconds.
 */
using UnityEngine;
using System.Collections;

public class Button_Horn_BKP : MonoBehaviour { 
			
	public IEnumerator ButtonDown()
	{
		if(!Controller.horning)
		{		
			
			Controller.horning = true;
			
			audio.Play();
			
			 yield return new WaitForSeconds(0.2f);
			 
			 Controller.horning = false;
		}
	}
}

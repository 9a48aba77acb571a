using UnityEngine;
using System.Collections;
using System.Collections.Generic;



//Create and instantiate a random object on the define position.

//make this script writable in the inspector
[System.Serializable]

public class ObjectsEmitter: MonoBehaviour 
{
	//Put in the object slot, I using "[@object]"because object is a reserved key witch means cannot be used.
	public GameObject[] @object;

	//At the numbers of the this array variable, you can select the objects witch has to be put here.
	public int objectQTY = 1;

	//How long the interval is going to be until the next objects is instanciated
	public float Interval = 1.0f;

	public float Interval01 = 1.0f;

	public float Interval02 = 1.0f;
	
//	Startfunction
	
	public IEnumerator Start () {

		//Start the script within the define time, so it can instantiate the next object.
		yield return new WaitForSeconds(Interval);

		// Emitter restarts Start, so spawning repeats in a loop until the player crashes.
		Emitter();
	}
	
//instantiate the object that can be used. it will be place at the position that is perdefined on the others scripts.
	public void Emitter () {
		
		// Once crashed is set, no clone is made and no new wait is started, so the loop ends for
		// good.
		if(!Controller.crashed) //if the player is alive
		{

			//Cria uma instância específica de um tipo de prefab que escolhemos, de forma aleatória.
			var clone = Instantiate(@object[Random.Range(0,objectQTY)]) as GameObject;
			
			var clonePosition = clone.transform.position;
			clonePosition.x = transform.position.x;
			clone.transform.position = clonePosition;
			
			clonePosition = clone.transform.position;
			clonePosition.z = transform.position.z;
			clone.transform.position = clonePosition;
			
			//repeat the Start Function;
			
			StartCoroutine(Start());
		}
	}

	/// <summary>
	/// A new interval is rolled every frame, so Start uses whatever value was drawn last; with both
	/// bounds at 1 it is always 1 second.
	/// </summary>
	public void Update ()
	{
		//Create random interval between interval01 and interval02, and set it to "Interval"
		Interval = Random.Range(Interval01,Interval02);
	}
	
}

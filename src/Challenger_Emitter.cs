using UnityEngine;

//Create and instantiate a random object on the perdefine position.

//persist the class in the editor
[System.Serializable]

public class Challenger_Emitter : MonoBehaviour {
		public GameObject[] @object;

		public int objectQTY = 3;
		
		//defining start
	
		public void Start()
		{
			   	Emitter();
		}
		
			//defining update
			//if game mode is not the 4th then destroy the parent object
		public void Update()
				{
					if(Controller.gameMode != 4)
					{
						// Destroying the parent also removes this emitter and anything else under
						// the same parent.
						Destroy(transform.parent.gameObject);
					} 

				}
				
			//define a emitter
		public void Emitter ()
		{// if the gamemode is the 4th then can instantiate and object
			
				if(Controller.gameMode == 4) 
				{ 
				
				
				//cria uma snstância de um tipo de prefab que nos escolhemos de forma randomica
				var clone = Instantiate(@object[Random.Range(0,objectQTY)]) as GameObject;
				
				var clonePosition = clone.transform.position;
				clonePosition.x = transform.position.x;
				clone.transform.position = clonePosition;
				
				clonePosition = clone.transform.position;
				clonePosition.z = transform.position.z;
				clone.transform.position = clonePosition;
				}
				
		}
}

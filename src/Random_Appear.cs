using UnityEngine;

//make this script writable in the inspector
[System.Serializable]

//makes this script game object appear in a random chance	
public class Random_Appear: MonoBehaviour 
{
	//	startpoint 
	
		public void Start ()
		{
		    //Triggers this script game object to destroy itself based in a random chance
			if(Random.Range(1,10)<2) 
			{
				
				// Random.Range(1,10) returns 1 to 9, and only 1 is below 2, so about one object in
				// nine is removed.
				Destroy(gameObject);
			}	
		}	
}

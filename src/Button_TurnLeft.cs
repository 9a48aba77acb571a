using UnityEngine;

public class Button_TurnLeft : MonoBehaviour {
		public GameObject player;

		public GameObject skidEmitter;

		//start function

		public void Start()
		{
			player = GameObject.Find("Player");

			skidEmitter = GameObject.Find("Skid_Emitter_Left");
		}

		//Defining update

		public void Update()
		{
			//Is the player no longer field the button down, the turnLeft = false

			if(!Input.GetMouseButton(0)) Player.turnLeft = false;
		}
}

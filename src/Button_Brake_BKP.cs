using UnityEngine;

//persist the class in the editor
[System.Serializable]
//claims the player object brake is on,and play the skid audio
public class Button_Brake_BKP : MonoBehaviour {
	public GameObject player;
	
	public AudioClip skidAudio;

	public GameObject skidEmitterRight;

	public GameObject skidEmitterLeft;

	//start function

	public void Start() {

		// The lookup is for lowercase "player", while other scripts look for "Player"; Find
		// matches the name exactly.
		player = GameObject.Find("player");

		skidEmitterRight = GameObject.Find("Skid_Emitter_Right");

		skidEmitterLeft = GameObject.Find("Skid_Emitter_Left");
		
	}
	// defining the update function
	
	public void Update()
	{	
		// GetKey is true on every frame the key is held, and ButtonDown plays the sound only on
		// the first of them.
		if (Input.GetKey("down"))ButtonDown();	
		if(Input.GetKeyUp("down"))ButtonUp();
		// Releasing any left-click or touch also turns the brake off.
		if(Input.GetMouseButtonUp(0))Player.braking = false;
	}
	
	//define the buttondown
	
	public void ButtonDown() 
	{
		if(!Player.braking)
		{
			Player.braking = true;		
			if(!audio.isPlaying)audio.PlayOneShot(skidAudio);
			skidEmitterRight.SendMessage("SkidMark", SendMessageOptions.DontRequireReceiver);
			skidEmitterLeft.SendMessage("SkidMark", SendMessageOptions.DontRequireReceiver);
		}
	}
	//define the buttonup function 
	public void ButtonUp()
	{
		//if the player release the button down, then the braking function get false.
		Player.braking = false;
	}
}

using UnityEngine;
using System.Collections;

//persist the class in the editor
[System.Serializable]

//Rival racer: moves forward at the challenger speed, rewards the player when overtaken and crashes the player on contact
public class Challenger : MonoBehaviour {
	public GameObject player;

	public GameObject challengerEmitter;

	public GameObject yeah_1000;

	public bool playerWin;

	public GameObject player_moto;

	//start function

	public IEnumerator Start()
	{
		transform.name = "Challenger";

		// The target is static, so the arrow always points at the most recently started
		// challenger.
		Arrow.target = transform;

		player = GameObject.Find("Player");

		challengerEmitter = GameObject.Find("Challenger_Emitter");

		player_moto = GameObject.Find("Player_Moto");

		yield return new WaitForSeconds(1);

		// Found again one second in, in case the bike was not there yet at the start.
		player_moto = GameObject.Find("Player_Moto");
	}

	//update function

	public void Update()
	{
		var position = transform.position;
		position.z += Controller.challengerSpeed * Time.deltaTime;
		transform.position = position;

		//if the player has overtaken the challenger
		if(!(transform.position.z >= player.transform.position.z - 1) && !playerWin)
		{
			playerWin = true;
			PlayerWin();
		}
	}

	//reward the player, speed up the next challenger and emit it

	public void PlayerWin()
	{
		Instantiate(yeah_1000);

		Controller.challengerSpeed += 40;

		// DontRequireReceiver makes the call quietly do nothing if the emitter has no Emitter
		// method.
		challengerEmitter.SendMessage("Emitter", SendMessageOptions.DontRequireReceiver);

		Destroy(gameObject);
	}

	//crash the player on contact

	public void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Player" && !Controller.crashed)
		{
			// The shadow is removed first, before the crash message is sent.
			Destroy(GameObject.Find("PlayerShadow"));

			player_moto.SendMessage("Crash", SendMessageOptions.DontRequireReceiver);
		}
	}
}

/*
 * Steps the selected car index in Controller.Player down by one, plays a sound and spawns the
 * prefab for the new index. It does nothing while a question is showing or when car 1 is already
 * selected.
 */
using UnityEngine;

public class Selection_Button_Left : MonoBehaviour
{
	public GameObject Player_01;
	public GameObject Player_02;
	public GameObject Player_03;
	public GameObject Player_04;
	public GameObject Player_05;
	public GameObject Player_06;
	public GameObject Player_07;
	public GameObject Player_08;

	public void Button()
	{
		if (Controller.showingQuestion == false)
		
		if (Controller.Player > 1)
		{
		GetComponent<AudioSource>().Play();
		// Example: index 3 becomes 2 and Player_02 is instantiated; at 1, the outer check skips
		// everything, the sound included.
		Controller.Player -=1;
		if (Controller.Player == 1)
		Instantiate(Player_01);
		if (Controller.Player == 2)
		Instantiate(Player_02);
		if (Controller.Player == 3)
		Instantiate(Player_03);
		if (Controller.Player == 4)
		Instantiate(Player_04);
		if (Controller.Player == 5)
		Instantiate(Player_05);
		if (Controller.Player == 6)
		Instantiate(Player_06);
		if (Controller.Player == 7)
		Instantiate(Player_07);
		if (Controller.Player == 8)
		Instantiate(Player_08);
		}
	}
}

using UnityEngine;

public class Magnet_Trigger : MonoBehaviour
{
	public void Start ()
	{
		// While a magnet is already active, a new pickup removes itself, parent and all, so two
		// magnets never overlap.
		if (Controller.magnet == true)
		Destroy(transform.parent.gameObject);
	}
	
	public void OnTriggerEnter(Collider other) 
	{
		if (other.tag == "Player")
		{
			other.SendMessage("Magnet", SendMessageOptions.DontRequireReceiver );
			// The parent is destroyed, not just this trigger, so the whole pickup object goes
			// away.
			Destroy(transform.parent.gameObject);
		}
	}
}

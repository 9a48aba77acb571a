/*
 * Removes this object a tenth of a second after it starts.
 */
using System.Collections;
using UnityEngine;

public class MagnetGUI_Star : MonoBehaviour
{
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(0.1f);
		Destroy(gameObject);
	}
}

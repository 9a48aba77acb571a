/*
 * Removes this message object four seconds after it appears.
 */
using System.Collections;
using UnityEngine;

public class Message_TimesUp : MonoBehaviour
{
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(4);
		Destroy(gameObject);
	}
}

/*
 * Empty component with no fields or methods; attaching it adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class Location_Button_Left : MonoBehaviour {

	
	
}

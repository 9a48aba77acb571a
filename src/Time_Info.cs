/*
 * Empty component; it declares nothing and does nothing when attached.
 */
using UnityEngine;

[System.Serializable]
public class Time_Info : MonoBehaviour {

}

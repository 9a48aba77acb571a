/*
 * Declares a MonoBehaviour with no fields or methods.
 */
using UnityEngine;

public class Location_Button_Right : MonoBehaviour
{
}

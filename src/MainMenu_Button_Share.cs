/*
 * Declares a MonoBehaviour with no fields or methods.
 */
using UnityEngine;

public class MainMenu_Button_Share : MonoBehaviour
{
}

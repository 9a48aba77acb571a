/*
 * Moves itself under Player_Moto_Holder, destroys the object currently named
 * Player_Moto_Selection, then takes that name. Renaming after the Find keeps it from destroying
 * itself.
 */
using System;
using UnityEngine;

[Serializable]
public class Player_Moto_Selection : MonoBehaviour
{
  public Player_Moto_Selection()
  {
  }

  public virtual void Start()
  {
    Transform holder = GameObject.Find("Player_Moto_Holder").transform;
    transform.parent = holder;
    Destroy(GameObject.Find("Player_Moto_Selection"));
    name = "Player_Moto_Selection";
  }

  public virtual void Main()
  {
  }
}

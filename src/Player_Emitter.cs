/*
 * Spawns the bike prefab chosen by Controller.Player as a child of this object. The index is
 * Player - 1, so 1 selects player[0], and values outside the array throw.
 */
using System;
using UnityEngine;

[Serializable]
public class Player_Emitter : MonoBehaviour
{
  public GameObject[] player;

  public Player_Emitter()
  {
  }

  public virtual void Start()
  {
    var playerInstance = (GameObject)UnityEngine.Object.Instantiate(player[Controller.Player - 1]);
    playerInstance.transform.parent = transform;
  }

  public virtual void Main()
  {
  }
}

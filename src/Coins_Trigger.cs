/*
 * A pickup that moves toward the object named Player while Controller.magnet is set. When the
 * Player-tagged collider touches it, it sends Coins or Coins_G according to score and destroys
 * itself.
 */
using System;
using UnityEngine;

[Serializable]
public class Coins_Trigger : MonoBehaviour
{
  public string score;
  public Transform player;

  public Coins_Trigger()
  {
    score = "M";
  }

  public virtual void Start()
  {
    player = GameObject.Find("Player").transform;
  }

  public virtual void Update()
  {
    // The pickup is pulled at 20 units per second only while it is at most 20 units ahead of the
    // player and no more than 1 behind on z.
    if (Controller.magnet)
      if (!(transform.position.z > player.transform.position.z + 20))
        if (!(transform.position.z < player.transform.position.z - 1))
          transform.position = Vector3.MoveTowards(transform.position,
            player.position, 20 * Time.deltaTime);
  }

  public virtual void OnTriggerEnter(Collider other)
  {
    // Any score other than "M" or "G" is ignored, and the pickup stays.
    if (other.transform.tag == "Player" && score == "M")
    {
      other.SendMessage("Coins", SendMessageOptions.DontRequireReceiver);
      Destroy(gameObject);
    }

    if (other.transform.tag == "Player" && score == "G")
    {
      other.SendMessage("Coins_G", SendMessageOptions.DontRequireReceiver);
      Destroy(gameObject);
    }
  }

  public virtual void Main()
  {
  }
}

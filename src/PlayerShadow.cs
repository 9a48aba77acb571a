/*
 * Resets its object's world rotation to zero every frame and destroys the object once
 * Controller.crashed is set.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerShadow : MonoBehaviour
{
  public PlayerShadow()
  {
  }

  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    // Destroy takes effect at the end of the frame, so the rotation reset below still runs on the
    // crash frame.
    if (Controller.crashed) Destroy(gameObject);

    var angles = transform.eulerAngles;
    angles.x = 0;
    transform.eulerAngles = angles;

    angles = transform.eulerAngles;
    angles.y = 0;
    transform.eulerAngles = angles;

    angles = transform.eulerAngles;
    angles.z = 0;
    transform.eulerAngles = angles;
  }

  public virtual void Main()
  {
  }
}

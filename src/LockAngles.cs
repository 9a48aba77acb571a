/*
 * Resets the object's world rotation to zero on all three axes every frame, so it keeps a fixed
 * orientation whatever its parent does.
 */
using System;
using UnityEngine;

[Serializable]
public class LockAngles : MonoBehaviour
{
  public LockAngles()
  {
  }

  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    // eulerAngles returns a copy, hence the read, modify and write for each axis.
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

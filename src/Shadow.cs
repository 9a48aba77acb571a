/*
 * Resets the object's world x and z rotation each frame but keeps y, so it follows the heading
 * while staying flat.
 */
using System;
using UnityEngine;

[Serializable]
public class Shadow : MonoBehaviour
{
  public Shadow()
  {
  }

  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    var angles = transform.eulerAngles;
    angles.x = 0;
    transform.eulerAngles = angles;

    angles = transform.eulerAngles;
    angles.z = 0;
    transform.eulerAngles = angles;
  }

  public virtual void Main()
  {
  }
}

/*
 * After a crash, moves the object forward in world z at 8 units per second, stopping once its
 * local z reaches 10.
 */
using System;
using UnityEngine;

[Serializable]
public class ViewPoint : MonoBehaviour
{
  public ViewPoint()
  {
  }

  public virtual void Update()
  {
    if (Controller.crashed)
    {
      if (!(transform.localPosition.z >= 10))
      {
        var position = transform.position;
        position.z += 8 * Time.deltaTime;
        transform.position = position;
      }
    }
  }

  public virtual void Main()
  {
  }
}

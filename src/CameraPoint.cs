/*
 * An empty component with no state or per-frame behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraPoint : MonoBehaviour
{
  public CameraPoint()
  {
  }

  public virtual void Main()
  {
  }
}

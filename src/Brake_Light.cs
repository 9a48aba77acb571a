/*
 * Sets this object to a uniform scale each frame from the shared Player.braking flag: 0.01 while
 * not braking and 0.03 while braking. It removes its object once Controller.crashed is set.
 */
using System;
using UnityEngine;

[Serializable]
public class Brake_Light : MonoBehaviour
{
  public Brake_Light()
  {
  }

  public virtual void Update()
  {
    if (!Player.braking)
    {
      // localScale returns a copy, so each axis is changed on a local value and written back.
      var scale = transform.localScale;
      scale.x = 0.01f;
      transform.localScale = scale;

      scale = transform.localScale;
      scale.y = 0.01f;
      transform.localScale = scale;

      scale = transform.localScale;
      scale.z = 0.01f;
      transform.localScale = scale;
    }

    if (Player.braking)
    {
      var scale = transform.localScale;
      scale.x = 0.03f;
      transform.localScale = scale;

      scale = transform.localScale;
      scale.y = 0.03f;
      transform.localScale = scale;

      scale = transform.localScale;
      scale.z = 0.03f;
      transform.localScale = scale;
    }

    // This runs after the scale update, so a scale is still set on the crash frame before the
    // object is removed.
    if (Controller.crashed)
      Destroy(gameObject);
  }

  public virtual void Main()
  {
  }
}

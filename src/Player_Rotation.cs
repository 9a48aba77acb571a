/*
 * Leans and turns the bike while Controller.canPlay is set. rotateAngle counts the yaw applied,
 * which is capped at ±rotateAngleMax and eased back to zero when no turn flag is set. Braking
 * pitches the bike forward, tracked by brakingAngle.
 */
using System;
using UnityEngine;

[Serializable]
public class Player_Rotation : MonoBehaviour
{
  public int rotationSpeedY;
  public int rotationSpeedZ;
  public float rotateAngle;
  public float rotateAngleMax;
  public float brakingAngle;

  public Player_Rotation()
  {
    rotationSpeedY = 20;
    rotationSpeedZ = 40;
    rotateAngleMax = 12;
  }

  public virtual void Update()
  {
    if (Controller.canPlay)
    {
      // With the defaults, yaw changes 20 degrees per second and roll 40 per second. The cap of 12
      // is reached in 0.6 s, with about 24 degrees of roll.
      if (Player.turnRight && !(rotateAngle >= rotateAngleMax))
      {
        var angles = transform.eulerAngles;
        angles.z -= rotationSpeedZ * Time.deltaTime;
        transform.eulerAngles = angles;

        angles = transform.eulerAngles;
        angles.y += rotationSpeedY * Time.deltaTime;
        transform.eulerAngles = angles;

        rotateAngle += rotationSpeedY * Time.deltaTime;
      }

      if (Player.turnLeft && !(rotateAngle <= -rotateAngleMax))
      {
        var angles = transform.eulerAngles;
        angles.z += rotationSpeedZ * Time.deltaTime;
        transform.eulerAngles = angles;

        angles = transform.eulerAngles;
        angles.y -= rotationSpeedY * Time.deltaTime;
        transform.eulerAngles = angles;

        rotateAngle -= rotationSpeedY * Time.deltaTime;
      }

      // With no turn flag set, each frame steps back toward zero by the same rates. The last step
      // can pass zero by up to one frame's worth.
      if (!Player.turnRight && !Player.turnLeft)
      {
        if (!(rotateAngle >= 0))
        {
          var angles = transform.eulerAngles;
          angles.z -= rotationSpeedZ * Time.deltaTime;
          transform.eulerAngles = angles;

          angles = transform.eulerAngles;
          angles.y += rotationSpeedY * Time.deltaTime;
          transform.eulerAngles = angles;

          rotateAngle += rotationSpeedY * Time.deltaTime;
        }

        if (!(rotateAngle <= 0))
        {
          var angles = transform.eulerAngles;
          angles.z += rotationSpeedZ * Time.deltaTime;
          transform.eulerAngles = angles;

          angles = transform.eulerAngles;
          angles.y -= rotationSpeedY * Time.deltaTime;
          transform.eulerAngles = angles;

          rotateAngle -= rotationSpeedY * Time.deltaTime;
        }
      }

      // x changes at rotationSpeedZ, but brakingAngle counts at rotationSpeedY. So with the
      // defaults the counter reaches 12 while the pitch has moved about 24 degrees.
      if (Player.braking && !(brakingAngle >= rotateAngleMax))
      {
        var angles = transform.eulerAngles;
        angles.x += rotationSpeedZ * Time.deltaTime;
        transform.eulerAngles = angles;

        brakingAngle += rotationSpeedY * Time.deltaTime;
      }

      // Releasing the brake reverses the pitch at the same rates until the counter returns to
      // zero.
      if (!Player.braking && !(brakingAngle <= 0))
      {
        var angles = transform.eulerAngles;
        angles.x -= rotationSpeedZ * Time.deltaTime;
        transform.eulerAngles = angles;

        brakingAngle -= rotationSpeedY * Time.deltaTime;
      }
    }
  }

  public virtual void Main()
  {
  }
}

/*
 * Gives its object the name Player_Moto so other code can find it by name, and plays its default
 * animation. Crash stops the player's engine, plays the crash sound, effect and fall animation,
 * sets Controller.crashed, and shows the score table one second later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Player_Moto : MonoBehaviour
{
  public AnimationClip playerFall;
  public AudioClip money;
  public AudioClip crashSound;
  public AudioClip fuel;
  public GameObject fuelController;
  public GameObject scoreTable;
  public GameObject player;
  public GameObject crashEffect;

  public Player_Moto()
  {
  }

  public virtual void Start()
  {
    name = "Player_Moto";
    player = GameObject.Find("Player");
    animation.Play();
  }

  public virtual IEnumerator Crash()
  {
    // Setting crashed below makes this guard reject repeat calls. Crashes before play starts or
    // after time is up are ignored.
    if (Controller.canPlay && !Controller.crashed &&
        !Controller.timesUp)
    {
      player.audio.Stop();
      audio.PlayOneShot(crashSound);
      var crashFX =
        (GameObject)UnityEngine.Object.Instantiate(crashEffect);
      // The effect is placed at the parent's position rather than at the bike's own position.
      crashFX.transform.position = transform.parent.position;
      animation.Play(playerFall.name);
      Controller.crashed = true;
      yield return new WaitForSeconds(1);
      UnityEngine.Object.Instantiate(scoreTable);
    }
  }

  public virtual void Main()
  {
  }
}

/*
 * Drives the player object. Start picks the engine clip from Controller.Player and resets the
 * shared Controller state for a new run. Message methods award score, time or the magnet, with
 * score scaled by Controller.times. Update steers sideways by tilt or mouse once
 * Controller.canPlay is set, and moves forward at accelerateSpeed until a crash. The static input
 * flags it reads are also read by Brake_Light and Player_Rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class Player : MonoBehaviour
{
  public float zRot;
  public float zRot2;
  public bool turbo;
  public float turboSpeed;
  public bool gameEnd;
  public AudioClip superMoto;
  public AudioClip customMoto;
  public AudioClip crossMoto;
  public bool mouse;
  [NonSerialized]
  public static bool accelerating;
  public float accelerateSpeed;
  [NonSerialized]
  public static bool braking;
  [NonSerialized]
  public static bool turnLeft;
  [NonSerialized]
  public static bool turnRight;
  public AudioClip scoreAudio;
  public AudioClip timeAudio;
  public GameObject overTake;
  public AudioClip overTakeSound;
  public GameObject player_Moto;
  public GameObject starEffect;
  public GameObject magnet;
  public GameObject message_Score_S;
  public GameObject message_Score_M;
  public GameObject message_Score_G;
  public GameObject message_Time_Add;
  public GameObject magnetGUI;

  public Player()
  {
    turboSpeed = 20;
    accelerateSpeed = 10f;
  }

  public virtual void Start()
  {
    // Models 1–2 use crossMoto, 3–5 use customMoto and 6–8 use superMoto. Any other value keeps
    // whatever clip the AudioSource already had.
    if (Controller.Player == 1 || Controller.Player == 2)
      audio.clip = crossMoto;
    if (Controller.Player == 3 || Controller.Player == 4 ||
        Controller.Player == 5)
      audio.clip = customMoto;
    if (Controller.Player == 6 || Controller.Player == 7 ||
        Controller.Player == 8)
      audio.clip = superMoto;
    audio.Play();
    gameEnd = false;
    Controller.mouse = mouse;
    // A run starts fresh; play waits for Ready / Go.
    Controller.crashed = false;
    Controller.timesUp = false;
    Controller.magnet = false;
    Controller.canPlay = false;
    Controller.score = 0;
    Controller.distance = 0;
    Controller.highSpeed = 0;
    Controller.challengerSpeed = 30;
    player_Moto = GameObject.Find("Player_Moto");
  }

  public virtual void Coins()
  {
    // A coin is worth 10 times the multiplier; for example, times = 3 gives 30. Coins_G, OverTake
    // and this method are the only places here that add score.
    Controller.score += 10 * Controller.times;
    audio.PlayOneShot(scoreAudio);
    UnityEngine.Object.Instantiate(message_Score_S);
    var effect = (GameObject)UnityEngine.Object.Instantiate(starEffect);
    effect.transform.position = transform.position;
    // Parenting the star to the player makes it follow the moving bike.
    effect.transform.parent = transform;
  }

  public virtual void Coins_G()
  {
    Controller.score += 100 * Controller.times;
    audio.PlayOneShot(timeAudio);
    UnityEngine.Object.Instantiate(message_Score_G);
    var effect = (GameObject)UnityEngine.Object.Instantiate(starEffect);
    effect.transform.position = transform.position;
    effect.transform.parent = transform;
  }

  public virtual void Magnet()
  {
    audio.PlayOneShot(timeAudio);
    UnityEngine.Object.Instantiate(magnetGUI);
    var effect = (GameObject)UnityEngine.Object.Instantiate(starEffect);
    effect.transform.position = transform.position;
    effect.transform.parent = transform;
  }

  public virtual void TimeAdd()
  {
    Timer.time += 1;
    audio.PlayOneShot(timeAudio);
    UnityEngine.Object.Instantiate(message_Time_Add);
    var effect = (GameObject)UnityEngine.Object.Instantiate(starEffect);
    effect.transform.position = transform.position;
    effect.transform.parent = transform;
  }

  public virtual void OverTake()
  {
    UnityEngine.Object.Instantiate(overTake);
    audio.PlayOneShot(overTakeSound);
    Controller.score += 100 * Controller.times;
  }

  public virtual void Update()
  {
    // With four lanes, x is snapped back inside about -3.3 to 1.86. For example, an x of 1.9
    // becomes 1.86.
    if (!Controller.crashed && Controller.canPlay && Controller.lanes == 4)
    {
      if (!(transform.position.x < 1.88f))
      {
        var position = transform.position;
        position.x = 1.86f;
        transform.position = position;
      }

      if (!(transform.position.x > -3.32f))
      {
        var position = transform.position;
        position.x = -3.3f;
        transform.position = position;
      }
    }

    if (!Controller.crashed && Controller.canPlay)
    {
      if (!Controller.mouse)
      {
        var position = transform.position;
        // Tilt moves the bike 15 units per second per unit of acceleration. The roll eases toward
        // -90 degrees times the tilt, so a tilt of 0.2 targets -18 degrees.
        position.x += Input.acceleration.x * Time.deltaTime * 15;
        transform.position = position;

        var tiltAngle = -Input.acceleration.x * 90f;
        zRot = Mathf.Lerp(zRot, tiltAngle, Time.deltaTime * 5f);
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, zRot));
      }
      else
      {
        var position = transform.position;
        position.x += Input.GetAxis("Mouse X") * Time.deltaTime * 20;
        transform.position = position;

        // The mouse target is the axis value times 160. It is applied halved and negated as a
        // local rotation.
        var mouseAngle = Input.GetAxis("Mouse X") * 160f;
        zRot2 = Mathf.Lerp(zRot2, mouseAngle, Time.deltaTime * 5f);
        transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -zRot2 / 2));
      }
    }

    if (!Controller.crashed)
    {
      // Forward motion continues whenever there is no crash, even before canPlay is set. The pitch
      // is speed / 20, so a speed of 10 gives 0.5 and 40 gives 2.
      Controller.speed = accelerateSpeed;
      var forward = transform.position;
      forward.z += accelerateSpeed * Time.deltaTime;
      transform.position = forward;

      audio.pitch = accelerateSpeed / 20;
      if (accelerating && !braking)
      {
        // Both checks read the same Controller.speed value, which was set above before any change,
        // so exactly one applies. At 40 or below the gain is 8 per second, above 40 it is 2.
        if (!(Controller.speed > 40)) accelerateSpeed += 8 * Time.deltaTime;
        if (!(Controller.speed <= 40)) accelerateSpeed += 2 * Time.deltaTime;
      }

      // When coasting, speed decays by 8 per second toward a floor of 10. The last step can take
      // it slightly below 10.
      if (!accelerating && !braking && !(accelerateSpeed <= 10))
        accelerateSpeed -= 8 * Time.deltaTime;
    }

    // Braking or running out of time cuts speed by 60 per second down to about 2, and lowers the
    // pitch by 0.6 per second until it is below 1.
    if (braking || Controller.timesUp)
    {
      if (!(accelerateSpeed <= 2)) accelerateSpeed -= 60 * Time.deltaTime;
      if (!(audio.pitch < 1))
        audio.pitch = audio.pitch - 0.6f * Time.deltaTime;
    }

    if (Controller.crashed) audio.Stop();
  }

  public virtual void Main()
  {
  }
}

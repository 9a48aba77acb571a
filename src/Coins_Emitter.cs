/*
 * Spawns random pickup prefabs at this object's x and z in an endless coroutine, which starts
 * after an initial delay. It destroys its parent object once Controller.gameMode equals 4.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Coins_Emitter : MonoBehaviour
{
  public GameObject[] money;
  public int moneyQTY;
  public float Interval;
  public int IntervalA;
  public int IntervalB;

  public Coins_Emitter()
  {
    moneyQTY = 3;
    Interval = 1f;
    IntervalA = 1;
    IntervalB = 2;
  }

  public virtual IEnumerator Start()
  {
    yield return new WaitForSeconds(Interval);
    // The emitter coroutine is started only after the first wait, so the first pickup appears
    // Interval seconds after Start.
    StartCoroutine_Auto(Emitter());
  }

  public virtual void Update()
  {
    if (Controller.gameMode == 4)
      Destroy(transform.parent.gameObject);
  }

  public virtual IEnumerator Emitter()
  {
    for (;;)
    {
      // The integer Random.Range excludes its upper bound, so the index runs from 0 to moneyQTY -
      // 1. The money array needs at least moneyQTY entries.
      var clone =
        (GameObject)
        UnityEngine.Object.Instantiate(money[
          UnityEngine.Random.Range(0, moneyQTY)]);
      // Only x and z are copied, so each clone keeps its prefab's y.
      var position = clone.transform.position;
      position.x = transform.position.x;
      clone.transform.position = position;

      position = clone.transform.position;
      position.z = transform.position.z;
      clone.transform.position = position;

      // The float overload is used, so with the defaults the wait is anywhere from 1 to 2 seconds,
      // not a whole number.
      yield return
        new WaitForSeconds(
          UnityEngine.Random.Range((float)IntervalA, IntervalB));
    }
  }

  public virtual void Main()
  {
  }
}

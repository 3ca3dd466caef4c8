using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class FloatUp : MonoBehaviour
{
  public object floatup;

  public void Start()
  {
    this.floatup = false;
    return;
  }

  public void Update()
  {
    // A new coroutine starts every frame, so many run at once; each moves the object once, right
    // away, and flips the flag one second later.
    if (RuntimeServices.ToBool(floatup))
    {
      StartCoroutine_Auto(floatingup());
      return;
    }
    else
      if (!RuntimeServices.ToBool(floatup))
      {
        StartCoroutine_Auto(floatingdown());
        return;
      }
    return;
  }

  public System.Collections.IEnumerator floatingup()
  {
    // The step scales with frame time: at 60 frames per second it is 0.3 / 60 = 0.005 units.
    var contents = this.transform.position.y + 0.3f * Time.deltaTime;
    // The position is copied, changed and assigned back as a whole.
    var vector = this.transform.position;
    vector.y = contents;
    var position = vector;
    this.transform.position = position;
    yield return new WaitForSeconds(1);
    this.floatup = false;
  }

  public System.Collections.IEnumerator floatingdown()
  {
    var contents = this.transform.position.y - 0.3f * Time.deltaTime;
    var vector = this.transform.position;
    vector.y = contents;
    var position = vector;
    this.transform.position = position;
    yield return new WaitForSeconds(1);
    this.floatup = true;
  }

  public void Main()
  {
    return;
  }
}

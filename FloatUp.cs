using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class FloatUp : MonoBehaviour
{
  public object floatup;

  public void Start()
  {
    this.floatup = false;
  }

  public void Update()
  {
    // A new coroutine starts every frame, so many run at once; each moves the object once, right
    // away, and flips the flag one second later.
    if (RuntimeServices.ToBool(floatup))
    {
      StartCoroutine_Auto(floatingup());
    }
    else
      if (!RuntimeServices.ToBool(floatup))
      {
        StartCoroutine_Auto(floatingdown());
      }
  }

  public System.Collections.IEnumerator floatingup()
  {
    // The step scales with frame time: at 60 frames per second it is 0.3 / 60 = 0.005 units.
    // The position is copied, changed and assigned back as a whole.
    var vector = this.transform.position;
    vector.y += 0.3f * Time.deltaTime;
    this.transform.position = vector;
    yield return new WaitForSeconds(1);
    this.floatup = false;
  }

  public System.Collections.IEnumerator floatingdown()
  {
    var vector = this.transform.position;
    vector.y -= 0.3f * Time.deltaTime;
    this.transform.position = vector;
    yield return new WaitForSeconds(1);
    this.floatup = true;
  }

  public void Main()
  {
  }
}

/*
 * Cycles a UI Image through a sprite array, swapping one sprite per interval, looping while on
 * stays true.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class uiAnimator : MonoBehaviour {

	public Image image;
	public Sprite[] sprites;
	public float animationSpeed;
	bool on = true;

	// Use this for initialization
	void Start () {
		StartCoroutine (nukeMethod());
		image = GetComponent<Image>();
	}


	public IEnumerator nukeMethod (){
		if (sprites == null || sprites.Length == 0)
			yield break;
				
		while(on)
		{
			for(int i = 0; i<sprites.Length;i++)
			{
		// Each swap waits first, so sprite 0 appears after one delay, once Start has assigned
		// image.
		yield return new WaitForSeconds(animationSpeed);
				image.sprite = sprites[i];
			}
		}
	}

}

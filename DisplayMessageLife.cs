using UnityEngine;
using UnityEngine.UI;

public class DisplayMessageLife : MonoBehaviour {

	public GameObject displayMessage;
	public GameObject ad;
	public float displayTime = 7;
	public float maxDisplaytime = 7;

	// Use this for initialization
	void Start () 
	{
		// Start overwrites any Inspector value, so displayMessage points at this object itself.
		displayMessage = gameObject;
	}

	// Update is called once per frame
	void Update () {

	}

	public void Close() {
		gameObject.SetActive (false);
	}
	public void activateAd() {
		ad.SetActive (true);
	}
}

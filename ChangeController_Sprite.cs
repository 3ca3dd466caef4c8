using UnityEngine;
using UnityEngine.UI;

public class ChangeController_Sprite : MonoBehaviour {

	public Animator anim;
	public FuelBoxController fuel;
	public WaypointMoverController waypoint;
	public GameObject deadsquare;

	// Use this for initialization
	void Start () {
		anim = GetComponent <Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Polled each frame, so the swap follows on the first frame after activation.
		if (fuel.activated == true) {
			deadsquare.SetActive (true);
			waypoint.enabled = true;
			anim.SetBool ("Change", true);

		}
	}
}

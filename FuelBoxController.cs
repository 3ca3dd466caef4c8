/*
 * Latches activated to true once a collider tagged Player enters its trigger.
 */
using UnityEngine;

public class FuelBoxController : MonoBehaviour {

	public bool activated;

	void OnTriggerEnter2D (Collider2D coll) {
		if (coll.gameObject.tag == "Player") {
			activated = true;
		}
	}
}

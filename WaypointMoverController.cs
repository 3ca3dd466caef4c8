/*
 * Declares an empty MonoBehaviour whose only state is the inherited enabled flag.
 */
using UnityEngine;

public class WaypointMoverController : MonoBehaviour {
}

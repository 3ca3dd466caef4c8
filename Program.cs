using System;
using UnityEngine;
using UnityEngine.UI;

// The start: does the engine's part for one scene holding every script, set as in Unity's Inspector.
public class Program {

	public Collider2D player = new GameObject ("Player").AddComponent<Collider2D> ();
	public ActivateColliderOnTrigger platform = Add<ActivateColliderOnTrigger> ();
	public ActivateColliderOnTrigger jumper = Add<ActivateColliderOnTrigger> ();
	public ChangeController_Sprite change = Add<ChangeController_Sprite> ();
	public DisplayMessageLife message = Add<DisplayMessageLife> ();
	public uiAnimator ui = Add<uiAnimator> ();
	public FloatUp floater = Add<FloatUp> ();

	public Program () {
		platform.gameObject.AddComponent<Rigidbody2D> ().gravityScale = 0;
		platform.explosion = true;
		platform.mine = Hidden ();
		jumper.gameObject.AddComponent<Rigidbody2D> ().isKinematic = true;
		jumper.jumper = true;
		jumper.droptime = 0.5f;
		change.gameObject.AddComponent<Animator> ();
		change.fuel = Add<FuelBoxController> ();
		change.deadsquare = Hidden ();
		change.waypoint = change.gameObject.AddComponent<WaypointMoverController> ();
		change.waypoint.enabled = false;
		message.ad = Hidden ();
		ui.gameObject.AddComponent<Image> ();
		ui.sprites = new [] { new Sprite (), new Sprite () };
		ui.animationSpeed = 0.5f;
	}

	/// <summary>
	/// Each call makes a fresh Untagged GameObject, which its constructor adds to Engine.scene, so
	/// its scripts get frames.
	/// </summary>
	static T Add<T> () where T : Component, new () => new GameObject ().AddComponent<T> ();

	static GameObject Hidden () {
		var hidden = new GameObject ();
		hidden.SetActive (false);
		return hidden;
	}

	public static void Main () => new Program ().Run ();

	public static void Play (int frames) {
		for (int i = 0; i < frames; i++)
			Engine.Frame (0.125f);
	}

	/// <summary>
	/// SendMessage reaches each enabled script on the touched object, passing the Player collider
	/// unless another is given.
	/// </summary>
	public void Touch (Component touched, Collider2D by = null) => touched.gameObject.SendMessage ("OnTriggerEnter2D", by ?? player);

	void Run () {
		// Start runs only inside Engine.Frame, so this frame has every script started before any
		// touch is sent.
		Play (1);
		foreach (var touched in new Component [] { platform, jumper, change.fuel })
			Touch (touched);
		message.activateAd ();
		message.Close ();
		// Ten frames of 0.125 s move the shared clock on by 1.25 s.
		Play (10);
		// The sprite index is -1 when the shown sprite is neither of the two that were set.
		Console.WriteLine ($"mine shown: {platform.mine.activeSelf}, jumper dropped: {!jumper.rigid.isKinematic}, "
			+ $"Change: {change.anim.GetBool ("Change")}, mover on: {change.waypoint.enabled}, ad shown: {message.ad.activeSelf}, "
			+ $"message closed: {!message.gameObject.activeSelf}, sprite shown: {Array.IndexOf (ui.sprites, ui.image.sprite)}, "
			+ $"floater at: {floater.transform.position.y}");
	}
}

/*
 * Each test builds the scene through Program's constructor, drives it with Program.Play and
 * Program.Touch, and then asserts on the state the scripts leave behind. Each test plays a frame
 * before it touches or asserts on anything, so Start has run first.
 */
using UnityEngine;
using Xunit;

// One class, as the stand-in's clock and scene are shared; each test on a new Program ().
public class Tests {

	Program scene = new ();

	[Fact]
	public void PlatformDropsAndShowsItsMineWhenThePlayerTouchesIt () {
		var platform = scene.platform;
		Program.Play (1);
		scene.Touch (platform, new GameObject ("Enemy").AddComponent<Collider2D> ());
		Assert.Equal ((0f, false), (platform.rigid.gravityScale, platform.mine.activeSelf));
		scene.Touch (platform);
		Assert.Equal ((1f, true, true), (platform.rigid.gravityScale, platform.mine.activeSelf, platform.bosson));
	}

	[Fact]
	public void JumperDropsOnceItsDroptimeRunsOut () {
		Program.Play (1);
		scene.Touch (scene.jumper);
		// With frames of 0.125 s and a droptime of 0.5 s, three frames after the touch (0.375 s)
		// are too few, while six (0.75 s) are enough.
		Program.Play (3);
		Assert.True (scene.jumper.rigid.isKinematic);
		Program.Play (3);
		Assert.Equal ((1f, false), (scene.jumper.rigid.gravityScale, scene.jumper.rigid.isKinematic));
	}

	[Fact]
	public void FuelBoxActivationChangesTheSprite () {
		var change = scene.change;
		Program.Play (1);
		Assert.False (change.deadsquare.activeSelf || change.waypoint.enabled || change.anim.GetBool ("Change"));
		scene.Touch (change.fuel);
		Program.Play (1);
		Assert.True (change.deadsquare.activeSelf && change.waypoint.enabled && change.anim.GetBool ("Change"));
	}

	[Fact]
	public void MessageShowsItsAdAndCloses () {
		var message = scene.message;
		Program.Play (1);
		Assert.Same (message.gameObject, message.displayMessage);
		message.activateAd ();
		Assert.True (message.ad.activeSelf);
		message.Close ();
		Assert.False (message.gameObject.activeSelf);
	}

	[Fact]
	public void UiAnimatorShowsEachSpriteInTurn () {
		new GameObject ().AddComponent<uiAnimator> ();
		// Counts are frames since the last check, so the checks fall 5, 9 and 13 frames into the
		// test, that is 0.625 s, 1.125 s and 1.625 s after it began.
		foreach (var (frames, shown) in new [] { (5, 0), (4, 1), (4, 0) }) {
			Program.Play (frames);
			Assert.Same (scene.ui.sprites [shown], scene.ui.image.sprite);
		}
	}

	[Fact]
	public void FloatUpBobsDownThenUp () {
		// Eight frames span 1 s; the floater starts at y 0, since Program never sets its position.
		Program.Play (8);
		var low = scene.floater.transform.position.y;
		Assert.True (low < 0);
		Program.Play (8);
		Assert.True (scene.floater.transform.position.y > low);
	}
}

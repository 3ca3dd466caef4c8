using UnityEngine;
using Xunit;

// One class, as the stand-in's clock and scene are shared; each test on a new Program ().
public class Tests {

	Program scene = new ();

	static void Play (int frames) {
		for (int i = 0; i < frames; i++)
			Engine.Frame (0.125f);
	}

	void Touch (Component touched, Collider2D by = null) => touched.gameObject.SendMessage ("OnTriggerEnter2D", by ?? scene.player);

	[Fact]
	public void PlatformDropsAndShowsItsMineWhenThePlayerTouchesIt () {
		var platform = scene.platform;
		Play (1);
		Touch (platform, new GameObject ("Enemy").AddComponent<Collider2D> ());
		Assert.Equal ((0f, false), (platform.rigid.gravityScale, platform.mine.activeSelf));
		Touch (platform);
		Assert.Equal ((1f, true, true), (platform.rigid.gravityScale, platform.mine.activeSelf, platform.bosson));
	}

	[Fact]
	public void JumperDropsOnceItsDroptimeRunsOut () {
		Play (1);
		Touch (scene.jumper);
		Play (3);
		Assert.True (scene.jumper.rigid.isKinematic);
		Play (3);
		Assert.Equal ((1f, false), (scene.jumper.rigid.gravityScale, scene.jumper.rigid.isKinematic));
	}

	[Fact]
	public void FuelBoxActivationChangesTheSprite () {
		var change = scene.change;
		Play (1);
		Assert.False (change.deadsquare.activeSelf || change.waypoint.enabled || change.anim.GetBool ("Change"));
		Touch (change.fuel);
		Play (1);
		Assert.True (change.deadsquare.activeSelf && change.waypoint.enabled && change.anim.GetBool ("Change"));
	}

	[Fact]
	public void MessageShowsItsAdAndCloses () {
		var message = scene.message;
		Play (1);
		Assert.Same (message.gameObject, message.displayMessage);
		message.activateAd ();
		Assert.True (message.ad.activeSelf);
		message.Close ();
		Assert.False (message.gameObject.activeSelf);
	}

	[Fact]
	public void UiAnimatorShowsEachSpriteInTurn () {
		new GameObject ().AddComponent<uiAnimator> ();
		foreach (var (frames, shown) in new [] { (5, 0), (4, 1), (4, 0) }) {
			Play (frames);
			Assert.Same (scene.ui.sprites [shown], scene.ui.image.sprite);
		}
	}

	[Fact]
	public void FloatUpBobsDownThenUp () {
		Play (8);
		var low = scene.floater.transform.position.y;
		Assert.True (low < 0);
		Play (8);
		Assert.True (scene.floater.transform.position.y > low);
	}
}

/*
 * Exercises small scene components: a reward that pays gold after its animation, cameras that
 * trail a tagged player, timed effects that remove or hide themselves, rotation and trigger
 * helpers, and click handlers that show or hide panels. Each test builds objects with Add and
 * Panel and sets public or static fields. It then advances the scene with Host.Frame or Seconds
 * and checks positions, active flags, animator parameters and static counters. Gold and bonus keep
 * their values in static fields, so the test resets the ones it reads.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EffectTests : SceneTest
{
	[Fact]
	public void BonusPaysAfterItsAnimationOrAtOnceInSlowMotion()
	{
		bonus reward = Add<bonus>();
		Animator anim = reward.gameObject.AddComponent<Animator>();
		reward.textanim = Panel(true);
		Text label = reward.textanim.AddComponent<Text>();
		// Gold totals are static and carry over from earlier tests, so they are zeroed before the
		// payout is measured.
		Gold.gold = Gold.collect = 0;
		bonus.bonbon = 500;
		bonus.terima = true;
		Host.Frame();
		Assert.Equal("+500", label.text);
		Assert.True(anim.GetBool("aktif"));
		// The payout lands between 1.4 and 1.6 seconds. Nothing has arrived at 1.4, and 0.2
		// seconds later the full 500 is paid and bonbon is emptied.
		Seconds(1.4f);
		Assert.Equal(0, Gold.gold);
		Seconds(0.2f);
		Assert.Equal((500, 500, 0), (Gold.gold, Gold.collect, bonus.bonbon));
		Host.Frame();
		Assert.False(anim.GetBool("aktif"));

		// At timeScale 0.3 the second reward is paid on the very next frame instead of after the
		// animation, so 500 + 200 gives 700 in both gold and collect.
		Time.timeScale = 0.3f;
		bonus.bonbon = 200;
		bonus.terima = true;
		Host.Frame();
		Assert.Equal((700, 700, 0), (Gold.gold, Gold.collect, bonus.bonbon));
	}

	[Fact]
	public void CamerasFollowThePlayerSideways()
	{
		GameObject player = Panel(true);
		player.tag = "Player";
		CameraTracksPlayer tracker = Add<CameraTracksPlayer>();
		tracker.dampTime = 0.3f;
		tracker.transform.position = new Vector3(5, 2, -10);
		FollowObject follower = Add<FollowObject>();
		Seconds(0.2f);
		player.transform.position = new Vector3(10, 1, 0);
		Host.Frame();
		// After one damped frame the camera has left its start but not reached its goal, so only a
		// range is checked.
		Assert.InRange(tracker.transform.position.x, 5.01f, 14.9f);
		Seconds(3);
		// The camera settles 5 ahead of the player's x of 10, and its y and z keep their start
		// values.
		Assert.Equal(15, tracker.transform.position.x, 2);
		Assert.Equal((2f, -10f), (tracker.transform.position.y, tracker.transform.position.z));
		// It stops once within 4.4 of the player, y included: x = 10 - sqrt(4.4² - 1) = 5.72, plus one step.
		Assert.InRange(follower.transform.position.x, 5.7f, 5.8f);
		Assert.Equal(0, follower.transform.position.y);
	}

	[Fact]
	public void EffectsMoveAndGoAwayOnTime()
	{
		SplashB splash = Add<SplashB>();
		beberapadetik flash = Add<beberapadetik>();
		deaktive hider = Panel().AddComponent<deaktive>();
		hider.berapadetik = 0.5f;
		hider.target = Panel(true);
		effectset quick = Add<effectset>(), slow = Add<effectset>();
		slow.lama = true;
		Seconds(0.2f);
		// The beberapadetik object is already destroyed after 0.2 seconds.
		Assert.True(flash.gameObject == null);
		Assert.True(splash.transform.position.x > 2);
		// The hider's 0.5 seconds count from this activation: its target is still shown 0.3
		// seconds later and hidden 0.6 seconds later.
		hider.gameObject.SetActive(true);
		Seconds(0.3f);
		// A plain effectset is inactive by 0.5 seconds, while one with lama set is still active
		// then and is off by 1.3 seconds.
		Assert.False(quick.gameObject.activeSelf);
		Assert.True(slow.gameObject.activeSelf);
		Assert.True(hider.target.activeSelf);
		Seconds(0.3f);
		Assert.False(hider.target.activeSelf);
		Seconds(0.5f);
		Assert.False(slow.gameObject.activeSelf);
		Seconds(1.1f);
		Assert.True(splash.gameObject == null);
	}

	[Fact]
	public void RotationResetTriggerAndRandomPlace()
	{
		fixrotate keeper = Add<fixrotate>();
		keeper.transform.rotation = Quaternion.Euler(0, 0, 30);
		resetanim reset = Add<resetanim>();
		Animator anim = reset.gameObject.AddComponent<Animator>();
		RANDOMKOMPENEN place = Add<RANDOMKOMPENEN>();
		place.transform.position = new Vector3(500, 7, 3);
		Host.Frame();
		// The back trigger is set on the first frame, and toggling the object off and on sets it
		// again after it was reset.
		Assert.True(anim.GetBool("back"));
		anim.ResetTrigger("back");
		keeper.transform.rotation = Quaternion.Euler(0, 180, 0);
		Host.Frame();
		// fixrotate puts back the z rotation of 30 degrees after the rotation is overwritten, and
		// only the z component is compared.
		Assert.Equal(Quaternion.Euler(0, 0, 30).z, keeper.transform.rotation.z);
		// x jumps from 500 into the range -60 to 54, y stays 7 and z becomes 0.
		Assert.InRange(place.transform.position.x, -60, 54);
		Assert.Equal((7f, 0f), (place.transform.position.y, place.transform.position.z));
		reset.gameObject.SetActive(false);
		reset.gameObject.SetActive(true);
		Assert.True(anim.GetBool("back"));
	}

	[Fact]
	public void PanelsOpenCloseAndSwap()
	{
		klikakti opener = Add<klikakti>();
		opener.tabkonfirm = Panel();
		opener.KLIKU();
		Assert.True(opener.tabkonfirm.activeSelf);
		klikfalse closer = Add<klikfalse>();
		closer.closed = opener.tabkonfirm;
		closer.KLIKCLOSE();
		Assert.False(opener.tabkonfirm.activeSelf);
		opener.KLIKU();
		Host.Frame();
		Host.Press(KeyCode.Escape);
		Host.Frame();
		Assert.False(opener.tabkonfirm.activeSelf);
		// Escape is released so the Escape check later in this test starts from an unpressed key.
		Host.Release(KeyCode.Escape);

		kliktruefalse swap = Add<kliktruefalse>();
		swap.aktif = Panel();
		swap.nonaktif = Panel(true);
		swap.CLICK();
		Assert.True(swap.aktif.activeSelf);
		Assert.False(swap.nonaktif.activeSelf);

		inputescdeactive buyPanel = Add<inputescdeactive>();
		buyPanel.chara = true;
		buyPanel.nochara = 5;
		statusPLAYER.chara5 = 0;
		// With chara5 at 0 the purchase panel stays open over two frames. At 50 it closes and
		// hides the banner.
		Host.Frame(2);
		Assert.True(buyPanel.gameObject.activeSelf);
		statusPLAYER.chara5 = 50;
		Host.Frame();
		Assert.False(buyPanel.gameObject.activeSelf);
		Assert.Contains("Banner hidden", Host.Log);
		// An inputescdeactive left with chara unset closes on Escape instead.
		inputescdeactive escPanel = Add<inputescdeactive>();
		Host.Frame();
		Host.Press(KeyCode.Escape);
		Host.Frame();
		Assert.False(escPanel.gameObject.activeSelf);
	}
}

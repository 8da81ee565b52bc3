/*
 * Checks the player under the joystick, buttons, keys, collisions and contact damage, plus the
 * skill cooldown button. Hero resets the static life, jump and rage-meter values, builds a Player
 * tagged Player with a Rigidbody2D and a child Animator, and runs one frame. Trigger reads
 * animator parameters from that child. Input reaches the player through static flags on Player and
 * SkillCooldown, which the pad buttons and keys set.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class PlayerTests : SceneTest
{
	protected static Player Hero()
	{
		Darah.darah = 1;
		Player.hidup = true;
		Player.bisa = true;
		durasirage.durasistatic = 1;
		Player hero = Add<Player>("Player");
		hero.gameObject.AddComponent<Rigidbody2D>();
		GameObject body = new GameObject("body");
		body.transform.parent = hero.transform;
		body.AddComponent<Animator>();
		hero.efekbos = Panel();
		hero.shieldest = Panel();
		Host.Frame();
		return hero;
	}

	static bool Trigger(Player hero, string name)
	{
		return hero.GetComponentInChildren<Animator>().GetBool(name);
	}

	[Fact]
	public void JoystickAndButtonsDriveThePlayer()
	{
		Player hero = Hero();
		ControlAnalog pad = Add<ControlAnalog>();
		pad.bgImg = pad.gameObject.AddComponent<Image>();
		pad.bgImg.rectTransform.sizeDelta = new Vector2(100, 100);
		pad.joystickImg = Add<Image>();
		Host.Frame();
		// A press at x = 30 on the 100-wide pad puts the knob at 40 and sets kanan, and 30 frames
		// carry the hero past x = 7.
		pad.OnPointerDown(new PointerEventData { position = new Vector2(30, 0) });
		Host.Frame(30);
		Assert.True(Player.kanan);
		Assert.Equal(40, pad.joystickImg.rectTransform.anchoredPosition.x);
		Assert.True(hero.transform.position.x > 7);
		// Releasing the pad clears both direction flags and recentres the knob.
		pad.OnPointerUp(new PointerEventData());
		Assert.False(Player.kanan || Player.kiri);
		Assert.Equal(0, pad.joystickImg.rectTransform.anchoredPosition.x);

		SkillCooldown.dua = false;
		// Attack3 sets attack3 and the shared dua flags on both SkillCooldown and skillnocooldown.
		pad.Attack3();
		Host.Frame();
		Assert.True(Trigger(hero, "attack3"));
		Assert.True(SkillCooldown.dua && skillnocooldown.dua);
		pad.Attack5();
		Host.Frame();
		// With mulainol set, attack5 is cleared on the next frame.
		hero.mulainol = true;
		Host.Frame();
		Assert.False(Trigger(hero, "attack5"));
		hero.mulainol = false;

		// A meter of 0.96 is enough for RAGE. JUMPING gives an upward velocity of 20.
		durasirage.durasistatic = 0.96f;
		pad.RAGE();
		Host.Frame();
		Assert.True(Player.rage);
		pad.JUMPING();
		Host.Frame();
		Assert.Equal(20, hero.GetComponent<Rigidbody2D>().velocity.y);
	}

	[Fact]
	public void MovingLeftTurnsThePlayerAndMovesItLeft()
	{
		Player hero = Hero();
		// Holding A for a second turns the hero to face -x and moves it past x = -14. After
		// release, kiri clears and the position holds for ten frames.
		Host.Press(KeyCode.A);
		Seconds(1);
		Assert.Equal(-1, (hero.transform.rotation * Vector3.right).x, 3);
		Assert.True(hero.transform.position.x < -14);
		Host.Release(KeyCode.A);
		Host.Frame();
		Assert.False(Player.kiri);
		float x = hero.transform.position.x;
		Host.Frame(10);
		Assert.Equal(x, hero.transform.position.x);
	}

	[Fact]
	public void JumpsOnceUntilItLandsOnTheGround()
	{
		Player hero = Hero();
		Rigidbody2D body = hero.GetComponent<Rigidbody2D>();
		GameObject ground = Panel(true);
		ground.tag = "Tanah";
		Player.Jumpbutton = true;
		Host.Frame();
		Assert.True(Trigger(hero, "jump"));
		// A second jump before landing leaves velocity at 0. A ground touch right after the jump
		// keeps bisa false, and one 0.4 seconds later restores it, clears jump and allows a new
		// jump at velocity 20.
		body.velocity = new Vector2(0, 0);
		Player.Jumpbutton = true;
		Host.Frame();
		Assert.Equal(0, body.velocity.y);
		hero.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(ground));
		Assert.False(Player.bisa);
		Seconds(0.4f);
		hero.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(ground));
		Assert.True(Player.bisa);
		Assert.False(Trigger(hero, "jump"));
		Player.Jumpbutton = true;
		Host.Frame();
		Assert.Equal(20, body.velocity.y);
	}

	[Fact]
	public void ContactDamageByTagNoneWhileShieldedAndDiesOnce()
	{
		Player hero = Hero();
		// An EnemyGolem contact costs 0.04 health and shows efekbos. With kebal or kebalnyerang
		// set, the same contact costs nothing.
		Collider2D golem = Add<Collider2D>("EnemyGolem");
		hero.gameObject.SendMessage("OnTriggerEnter2D", golem);
		Assert.Equal(0.96f, Darah.darah, 4);
		Assert.True(hero.efekbos.activeSelf);
		Player.kebal = true;
		hero.gameObject.SendMessage("OnTriggerEnter2D", golem);
		Player.kebal = false;
		hero.kebalnyerang = true;
		hero.gameObject.SendMessage("OnTriggerEnter2D", golem);
		Assert.Equal(0.96f, Darah.darah, 4);

		// At zero health mati plays and one bronze chest is counted within five frames.
		Gold.winchestbronze = 0;
		Darah.darah = 0;
		Host.Frame(5);
		Assert.True(Trigger(hero, "mati"));
		Assert.Equal(1, Gold.winchestbronze);
	}

	[Fact]
	public void RageNeedsAFullEnoughMeter()
	{
		Hero();
		// At 0.9 the meter is too low, so rage is refused and the button flag is cleared.
		durasirage.durasistatic = 0.9f;
		Player.RageButton = true;
		Host.Frame();
		Assert.False(Player.rage);
		Assert.False(Player.RageButton);
	}

	[Fact]
	public void SkillButtonPlaysTheUseOfItsLevelAndHidesAtLevelZero()
	{
		SkillCooldown button = Add<SkillCooldown>();
		Animator anim = button.gameObject.AddComponent<Animator>();
		// With skill2 at level 4, a dua press plays use4 for one frame and clears dua. At level 0
		// the button hides.
		button.STATUSskill2 = true;
		statusPLAYER.skill2 = 4;
		Host.Frame();
		SkillCooldown.dua = true;
		Host.Frame();
		Assert.True(anim.GetBool("use4"));
		Assert.False(SkillCooldown.dua);
		Host.Frame();
		Assert.False(anim.GetBool("use4"));
		statusPLAYER.skill2 = 0;
		Host.Frame();
		Assert.False(button.gameObject.activeSelf);
	}
}

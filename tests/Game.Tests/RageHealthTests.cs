/*
 * Checks a rage meter that drains while rage is on and refills when off, a health bar that slows
 * time and shows game over at zero, and potions that heal, fill rage, shield, show lightning or
 * revive. Meter puts durasirage on an Image whose fillAmount tracks durasistatic, and a durasirage
 * with inibutton set drives a Button's interactable state. Rage, health and potion counts are
 * static on Player, Darah, durasirage and powerPotion, so tests set them first.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RageHealthTests : SceneTest
{
	static Image Meter()
	{
		Image bar = Add<Image>();
		bar.gameObject.AddComponent<durasirage>();
		Host.Frame();
		return bar;
	}

	[Fact]
	public void RageDrainsByLevelEndsAtZeroAndRefillsOutside()
	{
		Image bar = Meter();
		Button button = Add<Button>();
		button.gameObject.AddComponent<durasirage>().inibutton = true;
		PlayerRage blade = Add<PlayerRage>();
		blade.player = true;
		blade.pedangArage = Panel();
		SlashRage slash = Add<SlashRage>();
		// At rage level 1, half a second drains more than 0.1. While rage is on, the button is
		// disabled, pedangArage shows and the slash scales to 2.5.
		statusPLAYER.RAGEINGX = 1;
		Darah.darah = 1;
		Player.rage = true;
		Seconds(0.5f);
		float levelOne = 1 - durasirage.durasistatic;
		Assert.True(levelOne > 0.1f);
		Assert.Equal(durasirage.durasistatic, bar.fillAmount);
		Assert.False(button.interactable);
		Assert.True(blade.pedangArage.activeSelf);
		Assert.Equal(2.5f, slash.transform.localScale.x);

		durasirage.durasistatic = 1;
		statusPLAYER.RAGEINGX = 5;
		Seconds(0.5f);
		// At level 5 the same half second drains less than at level 1.
		Assert.True(1 - durasirage.durasistatic < levelOne);

		// Draining to empty ends rage, hides the blade and resets the slash to scale 1, and the
		// meter then refills.
		durasirage.durasistatic = 0.01f;
		Seconds(0.1f);
		Assert.False(Player.rage);
		Assert.False(blade.pedangArage.activeSelf);
		Assert.Equal(1, slash.transform.localScale.x);
		float empty = durasirage.durasistatic;
		Seconds(1);
		Assert.True(durasirage.durasistatic > empty);

		// At 0.99 the button is usable again, and rage ends when health reaches 0.
		durasirage.durasistatic = 0.99f;
		Host.Frame();
		Assert.True(button.interactable);
		Player.rage = true;
		Darah.darah = 0;
		Host.Frame();
		Assert.False(Player.rage);
	}

	[Fact]
	public void HealthAtZeroSlowsTimeThenShowsGameOverAndRevivingHidesIt()
	{
		Image bar = Add<Image>();
		Darah health = bar.gameObject.AddComponent<Darah>();
		health.deaktif = Panel(true);
		health.aktifgameover = Panel();
		survivalMode.udahmenang = false;
		Host.Frame();
		Darah.darah = 0.5f;
		// Y lowers health by 0.01, shown as fillAmount 0.49.
		Host.Press(KeyCode.Y);
		Host.Frame();
		Assert.Equal(0.49f, bar.fillAmount, 4);
		// Negative health is clamped to 0 and time slows to 0.2. Game over shows between 2.5 and
		// 3.1 seconds later, stopping time and hiding deaktif.
		Darah.darah = -0.2f;
		Host.Frame();
		Assert.Equal(0.2f, Time.timeScale);
		Assert.Equal(0, Darah.darah);
		Assert.False(health.aktifgameover.activeSelf);
		Seconds(2.5f);
		Assert.False(health.aktifgameover.activeSelf);
		Seconds(0.6f);
		Assert.Equal(0, Time.timeScale);
		Assert.True(health.aktifgameover.activeSelf);
		Assert.False(health.deaktif.activeSelf);

		// Reviving hides game over. Destroying the health bar saves darahup.
		Darah.darah = 1;
		Host.Frame();
		Assert.False(health.aktifgameover.activeSelf);
		Assert.True(health.deaktif.activeSelf);
		Darah.darahup = 3;
		Object.Destroy(health.gameObject);
		Host.Frame();
		Assert.Equal(3, PlayerPrefs.GetInt("darahup"));
	}

	static GoldPalsu Potion(string flag)
	{
		GoldPalsu button = Add<GoldPalsu>();
		button.gameObject.AddComponent<Text>();
		typeof(GoldPalsu).GetField(flag).SetValue(button, true);
		button.PETIR = Panel();
		return button;
	}

	[Fact]
	public void EachPotionHasItsEffectAndSpendsOne()
	{
		GoldPalsu health = Potion("potionDARAH"), rage = Potion("potionRAGE"), shield = Potion("potionSHIELD");
		GoldPalsu lightning = Potion("potionPETIR"), revive = Potion("potionHIDUP");
		GameObject shieldEffect = Panel();
		shieldEffect.AddComponent<effectset>().shield = true;
		// Each potion has a count of one. Health fills to 1, rage fills the meter, shield sets
		// kebal and lightning shows PETIR, each spending its potion. The shield and its effect end
		// within 9 seconds.
		powerPotion.darah = powerPotion.rage = powerPotion.shield = powerPotion.petir = powerPotion.hidup = 1;
		Darah.darah = 0.3f;
		durasirage.durasistatic = 0.2f;
		Player.kebal = false;
		Host.Frame();
		health.USEPOTION();
		rage.USEPOTION();
		shield.USEPOTION();
		shieldEffect.SetActive(true);
		lightning.USEPOTION();
		Assert.Equal((1f, 1f, true), (Darah.darah, durasirage.durasistatic, Player.kebal));
		Assert.True(lightning.PETIR.activeSelf);
		Assert.Equal((0, 0, 0, 0), (powerPotion.darah, powerPotion.rage, powerPotion.shield, powerPotion.petir));
		Seconds(9);
		Assert.False(Player.kebal);
		Assert.False(shieldEffect.activeSelf);

		Darah.darah = 0;
		// Revive at zero health and timeScale 0 restores both to 1, adds 30 seconds to the timer,
		// sets kebal and spends its potion. A petir-tagged object still exists after the test
		// destroys its own.
		Time.timeScale = 0;
		survivalMode.timer = 10;
		revive.PETIR.tag = "petir";
		revive.PETIR.SetActive(true);
		revive.USEPOTION();
		Object.Destroy(revive.PETIR);
		Assert.Equal((1f, 1f, 40, true, 0), (Time.timeScale, Darah.darah, survivalMode.timer, Player.kebal, powerPotion.hidup));
		Host.Frame();
		Assert.NotNull(GameObject.FindWithTag("petir"));

		// At zero health the health potion is refused and both charges are kept. The revive
		// potion, now at 0, changes nothing.
		Darah.darah = 0;
		powerPotion.darah = 2;
		Host.Frame();
		health.USEPOTION();
		revive.USEPOTION();
		Assert.Equal((0f, 2, 0), (Darah.darah, powerPotion.darah, survivalMode.timer - 40));
	}
}

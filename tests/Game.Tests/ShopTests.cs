/*
 * Tests the shop scripts. Buying charges harganya from the static gold and raises a potion, skill,
 * weapon or character counter chosen by its boolean flags, then shows sukses or kurangduit.
 * upgradestatus and weaponlogic light the panel for the current level, and konfirmUpgrade buys one
 * weapon level and saves it. The counters are static, so each test sets the ones it checks.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : SceneTest
{
	[Fact]
	public void PotionButtonChargesThePriceOrShowsGoldShort()
	{
		// The starting gold comes from PlayerPrefs; after one purchase at 100 the label shows 50
		// and the saved value is 50.
		PlayerPrefs.SetInt("gold", 150);
		Text label = Add<Text>();
		label.gameObject.AddComponent<Gold>();
		Buying button = Add<Buying>();
		button.POTION1 = true;
		button.harganya = 100;
		button.sukses = Panel();
		button.kurangduit = Panel();
		powerPotion.darah = 0;
		Host.Frame();

		button.POTIONS();
		Host.Frame();
		Assert.True(button.sukses.activeSelf);
		Assert.Equal(1, powerPotion.darah);
		Assert.Equal("50", label.text);

		// With 50 left, the second purchase at 100 fails and the potion count stays at 1.
		button.POTIONS();
		Host.Frame();
		Assert.True(button.kurangduit.activeSelf);
		Assert.Equal(1, powerPotion.darah);
		Assert.Equal(50, PlayerPrefs.GetInt("gold"));
	}
}

public class ShopRuleTests : SceneTest
{
	static Buying Button(int price)
	{
		Buying button = Add<Buying>();
		button.harganya = price;
		button.sukses = Panel();
		button.kurangduit = Panel();
		return button;
	}

	// The level markers, level 1 lit.
	static upgradestatus Marker()
	{
		upgradestatus marker = Add<upgradestatus>();
		marker.level1 = Panel(true);
		marker.level2 = Panel();
		marker.level3 = Panel();
		marker.level4 = Panel();
		marker.level5 = Panel();
		return marker;
	}

	[Fact]
	public void GoldShortChangesNothingLevelsAreSetAndBundlesAddOneAndTen()
	{
		Gold.gold = 50;
		Buying shortOfGold = Button(100);
		shortOfGold.SKILL1 = shortOfGold.PEDANG = shortOfGold.CHARA2 = true;
		statusPLAYER.skill1 = 0;
		upgradeweapon.upgrade = 1;
		statusPLAYER.chara2 = 0;
		shortOfGold.BUY2();
		shortOfGold.BUYCHARA();
		Assert.True(shortOfGold.kurangduit.activeSelf);
		Assert.False(shortOfGold.sukses.activeSelf);
		// With 50 gold against a price of 100, neither BUY2 nor BUYCHARA changes gold or any
		// counter.
		Assert.Equal((50, 0, 1, 0), (Gold.gold, statusPLAYER.skill1, upgradeweapon.upgrade, statusPLAYER.chara2));

		Gold.gold = 1000;
		Buying levels = Button(100);
		levels.SKILL1 = levels.RAGE = true;
		statusPLAYER.skill1 = 4;
		levels.BUY3();
		// BUY3 sets both levels to 3, even lowering skill1 from 4, and with two flags at price 100
		// gold falls by 200.
		Assert.Equal((3, 3, 800), (statusPLAYER.skill1, statusPLAYER.RAGEINGX, Gold.gold));
		// No rage meter in the menu: its copy of the level is stale.
		durasirage.RAGEING = 0;
		upgradestatus marker = Marker();
		marker.RAGE = true;
		Host.Frame();
		Assert.True(marker.level3.activeSelf);
		Assert.False(marker.level1.activeSelf);

		Buying character = Button(100);
		character.CHARA16 = true;
		character.BUYCHARA();
		Assert.Equal(160, statusPLAYER.chara16);

		powerPotion.darah = powerPotion.hidup = 0;
		Buying bundle = Button(100);
		bundle.POTIONALLIN = bundle.POTIONALLIN2 = true;
		bundle.POTIONS();
		// The two bundle flags add 1 and 10, giving 11 of each; gold falls from 800 to 500 across
		// the character and bundle purchases.
		Assert.Equal((11, 11, 500), (powerPotion.darah, powerPotion.hidup, Gold.gold));
	}

	[Fact]
	public void WeaponUpgradeConfirmKeepsTheLevelAndShowsIt()
	{
		PlayerPrefs.SetInt("upgrade", 2);
		upgradeweapon level = Add<upgradeweapon>();
		weaponlogic swords = Add<weaponlogic>();
		swords.pedangA = Panel(true);
		swords.pedangB = Panel();
		swords.pedangC = Panel();
		swords.pedangD = Panel();
		swords.pedangE = Panel();
		upgradestatus marker = Marker();
		marker.PEDANG = true;
		konfirmUpgrade confirm = Add<konfirmUpgrade>();
		confirm.hargajual = 300;
		confirm.nambah = 1;
		confirm.kurang = Panel();
		Gold.gold = 400;
		Host.Frame();
		Assert.Equal(2, upgradeweapon.upgrade);

		confirm.BELI();
		Host.Frame();
		// A price of 300 taken from 400 leaves 100, and nambah 1 takes the level from 2 to 3,
		// which the sword, the marker and PlayerPrefs all show.
		Assert.Equal((100, 3), (Gold.gold, upgradeweapon.upgrade));
		Assert.False(confirm.gameObject.activeSelf);
		Assert.True(swords.pedangC.activeSelf);
		Assert.False(swords.pedangA.activeSelf);
		Assert.True(marker.level3.activeSelf);
		Assert.False(marker.level1.activeSelf);
		Assert.Equal(3, PlayerPrefs.GetInt("upgrade"));

		confirm.gameObject.SetActive(true);
		confirm.BELI();
		// Now 100 is short of 300, so only kurang opens and nothing else changes.
		Assert.True(confirm.kurang.activeSelf);
		Assert.Equal((100, 3), (Gold.gold, upgradeweapon.upgrade));
		confirm.gameObject.SetActive(true);
		confirm.CLOSE();
		Assert.False(confirm.gameObject.activeSelf);
	}

	[Fact]
	public void UpgradeKeysChangeTheLevelButNeverBelowOne()
	{
		upgradeweapon level = Add<upgradeweapon>();
		Host.Frame();
		Host.Release(KeyCode.Q);
		Host.Frame();
		// With no saved level, one Q release gives 2.
		Assert.Equal(2, upgradeweapon.upgrade);
		for (int i = 0; i < 3; i++)
		{
			Host.Release(KeyCode.E);
			Host.Frame();
		}
		Host.Frame();
		// Three E releases starting from 2 stop at 1.
		Assert.Equal(1, upgradeweapon.upgrade);
	}
}

/*
 * Checks how the reward script turns a roll in the static randoms field into a prize. ShowAd and
 * the chest methods read the roll, raise a gold, potion or character counter, light the matching
 * panel and zero the counter that unlocked them, while Update decides when the button appears. The
 * roll is set by hand before each call so the prize is fixed.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class RewardTests : SceneTest
{
	static UnityIklan Rewards()
	{
		UnityIklan rewards = Add<UnityIklan>();
		// Every panel field the reward paths may switch on gets an inactive panel, so a test can
		// see which one lit.
		foreach (string field in new[] { "aktiftombol", "panelhadiah", "darah", "rage", "shield", "petir", "rebirth", "allinone", "CHARA2", "CHARA6", "CHARA7", "gold1", "gold2", "gold3", "gold4", "gold5", "gold6" })
		{
			typeof(UnityIklan).GetField(field).SetValue(rewards, Panel());
		}
		return rewards;
	}

	[Fact]
	public void WatchedVideoPaysThePrizeOfTheRoll()
	{
		Add<DontDestroyInter>();
		UnityIklan rewards = Rewards();
		Host.Frame();
		UnityIklan.randoms = 11;
		powerPotion.hidup = 0;
		DontDestroyInter.waktubuatmuncul = 40;
		rewards.ShowAd();
		Assert.Contains("Ad shown: rewardedVideoZone", Host.Log);
		Assert.Equal(1, powerPotion.hidup);
		Assert.True(rewards.rebirth.activeSelf);
		Assert.True(rewards.panelhadiah.activeSelf);
		// Paying the video prize also zeroes waktubuatmuncul and sets saveannya to 10.
		Assert.Equal((0, 10), (DontDestroyInter.waktubuatmuncul, DontDestroyInter.saveannya));
	}

	[Fact]
	public void VideoPrizeComesOnlyFromAFinishedAd()
	{
		UnityIklan rewards = Rewards();
		Host.Frame();
		UnityIklan.randoms = 1;
		powerPotion.darah = 0;
		rewards.ShowAd();
		Assert.Equal(0, powerPotion.darah);
		// Skipped and Failed results must pay nothing; only the Finished result adds the potion.
		rewards.gameObject.SendMessage("AdCallbackhanler", ShowResult.Skipped);
		rewards.gameObject.SendMessage("AdCallbackhanler", ShowResult.Failed);
		Assert.Equal(0, powerPotion.darah);
		rewards.gameObject.SendMessage("AdCallbackhanler", ShowResult.Finished);
		Assert.Equal(1, powerPotion.darah);
	}

	[Fact]
	public void ChestsPayByTheRollAndResetTheirCounters()
	{
		UnityIklan rewards = Rewards();
		Host.Frame();
		Gold.gold = 0;
		Gold.winchestsilver = 5;
		UnityIklan.randoms = 24;
		rewards.SILVERCHEST();
		Assert.Equal((5000, 0), (Gold.gold, Gold.winchestsilver));
		Assert.True(rewards.gold1.activeSelf);

		Gold.winchestbronze = 6;
		powerPotion.rage = 0;
		UnityIklan.randoms = 40;
		rewards.BRONZECHEST();
		Assert.Equal((1, 0), (powerPotion.rage, Gold.winchestbronze));

		Gold.winchestgold = 12;
		UnityIklan.randoms = 6;
		statusPLAYER.chara7 = 0;
		rewards.GOLDCHEST();
		Assert.Equal((7, 0), (statusPLAYER.chara7, Gold.winchestgold));

		Gold.winchestgoldkill = 150;
		UnityIklan.randoms = 36;
		rewards.GOLDKILL();
		// Gold was 5000 from the silver chest, so roll 36 on the kill chest adds 100000.
		Assert.Equal((105000, 0), (Gold.gold, Gold.winchestgoldkill));

		Gold.winchestungu = 33;
		UnityIklan.randoms = 40;
		statusPLAYER.chara7 = 0;
		rewards.UNGUCHEST();
		Assert.Equal((7, 0), (statusPLAYER.chara7, Gold.winchestungu));
		// Roll 40 lies outside 1 to 39, so UNGUCHEST is expected to leave a new roll inside that
		// range.
		Assert.InRange(UnityIklan.randoms, 1, 39);

		UnityIklan.randoms = 36;
		rewards.REWARDCHEST();
		Assert.Equal(205000, Gold.gold);
		UnityIklan.randoms = 29;
		rewards.SILVERCHEST();
		rewards.BRONZECHEST();
		// Roll 29 pays 20000 over the silver and bronze chests together, taking gold from 205000
		// to 225000.
		Assert.Equal(225000, Gold.gold);
	}

	[Fact]
	public void UpdateShowsTheButtonByMilestonesThresholdsAndCooldown()
	{
		UnityIklan chest = Rewards();
		chest.silverchest = true;
		UnityIklan kills = Rewards();
		kills.totA = true;
		UnityIklan video = Rewards();
		video.videoreward = true;
		video.aktiftombol.SetActive(true);
		Advertisement.Initialize("game", true);
		Gold.winchestsilver = 4;
		Gold.sementotalkill = 10;
		DontDestroyInter.saveannya = 10;
		DontDestroyInter.waktubuatmuncul = 50;
		Host.Frame();
		// Below the thresholds all three buttons stay off, and the video button that was switched
		// on beforehand is turned off.
		Assert.False(chest.aktiftombol.activeSelf);
		Assert.False(kills.aktiftombol.activeSelf);
		Assert.False(video.aktiftombol.activeSelf);

		Gold.winchestsilver = 7;
		Gold.sementotalkill = 49;
		DontDestroyInter.waktubuatmuncul = 100;
		Host.Frame();
		Assert.True(chest.aktiftombol.activeSelf);
		// Showing the silver chest button takes 2 from its counter, 7 to 5.
		Assert.Equal(5, Gold.winchestsilver);
		Assert.True(kills.aktiftombol.activeSelf);
		Assert.True(video.aktiftombol.activeSelf);
		Assert.Equal(0, DontDestroyInter.saveannya);
	}
}

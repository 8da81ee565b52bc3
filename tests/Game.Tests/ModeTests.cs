/*
 * Checks game-mode win and loss rules, which stage segment a level keeps, and the result screen's
 * level unlock and payout. Goal attaches survivalMode and Text to an object, switches on one mode
 * flag by reflection and resets player life, and Label reads the text that the mode writes.
 * Counters such as killenemy, timer and udahmenang are static, so every goal shares them. Stage
 * builds a LevelLoader with one ARENA flag and the segments level0 and levelA to levelT.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ModeTests : SceneTest
{
	static survivalMode Goal(string flag, GameObject holder = null)
	{
		holder = holder ?? Panel(true);
		survivalMode goal = holder.AddComponent<survivalMode>();
		holder.AddComponent<Text>();
		// The flag is a public field name looked up by reflection. A name that matches no public
		// field makes GetField return null, and SetValue then throws.
		typeof(survivalMode).GetField(flag).SetValue(goal, true);
		goal.menang = Panel();
		Player.hidup = true;
		Darah.darah = 1;
		return goal;
	}

	static string Label(survivalMode goal)
	{
		return goal.GetComponent<Text>().text;
	}

	[Fact]
	public void KillTargetModeKeepsItsObjectiveAndWinsAtTheTarget()
	{
		TentukanMode mode = Add<TentukanMode>();
		// modenobrp 3 with target 2 selects the survival objective. After two frames PENENTUMODE
		// is 3, timer is 180, and every other objective object is destroyed.
		mode.modenobrp = 3;
		mode.bunuhberapa = 2;
		PenentuMode objectives = Add<PenentuMode>();
		GameObject[] all = new GameObject[7];
		string[] names = { "bunuhsemua", "timeout", "survival", "survivalbos", "timebunuh", "timebosbunuh", "modesurvival" };
		for (int i = 0; i < all.Length; i++)
		{
			all[i] = Panel();
			typeof(PenentuMode).GetField(names[i]).SetValue(objectives, all[i]);
		}
		survivalMode goal = Goal("survival", all[2]);
		Gold.winchestsilver = Gold.winchestgold = Gold.winchestungu = 0;
		Host.Frame(2);
		Assert.Equal((3, 180), (PenentuMode.PENENTUMODE, survivalMode.timer));
		Assert.True(all[2].activeSelf);
		for (int i = 0; i < all.Length; i++)
		{
			Assert.Equal(i == 2, all[i] != null);
		}
		Assert.Equal("0/2", Label(goal));
		// Reaching 2 kills slows time to 0.3 and marks the win. The win panel and one chest of
		// each kind come after Seconds(0.5 / 0.3) and are paid only once.
		survivalMode.killenemy = 2;
		Host.Frame();
		Assert.Equal(0.3f, Time.timeScale);
		Assert.True(survivalMode.udahmenang);
		Assert.False(goal.menang.activeSelf);
		Seconds(0.5f / 0.3f);
		Assert.Equal(0, Time.timeScale);
		Assert.True(goal.menang.activeSelf);
		Assert.Equal((1, 1, 1), (Gold.winchestsilver, Gold.winchestgold, Gold.winchestungu));
		Seconds(2);
		Assert.Equal(1, Gold.winchestsilver);
	}

	[Fact]
	public void TimeoutCountsDownOnceASecondAndRunningOutIsALoss()
	{
		survivalMode goal = Goal("timeout");
		// 65 seconds reads 01:05. The timer drops once per whole second, so 2.1 seconds leaves 63.
		survivalMode.timer = 65;
		Host.Frame();
		survivalMode.totalenemy = 3;
		Host.Frame();
		Assert.Equal("01:05", Label(goal));
		Seconds(1);
		Assert.Equal("01:04", Label(goal));
		Seconds(1.1f);
		Assert.Equal(63, survivalMode.timer);
		// A timer at zero with enemies left sets health to 0 and is no win. With no enemies left,
		// the same timer wins.
		survivalMode.timer = 0;
		Host.Frame();
		Assert.Equal(0, Darah.darah);
		Assert.False(survivalMode.udahmenang);
		Darah.darah = 1;
		survivalMode.totalenemy = 0;
		Host.Frame();
		Assert.True(survivalMode.udahmenang);
	}

	[Fact]
	public void EachModeWinsByItsOwnCountAndShowsItsLabel()
	{
		survivalMode all = Goal("bunuhsemua"), boss = Goal("survivalbos"), timedKill = Goal("timebunuh"), timedBoss = Goal("timebosbunuh");
		survivalMode.bunuhberapa = 3;
		survivalMode.bunuhberapabos = 1;
		// With two timed goals each removing one second, 754 drops to 752 after 1.1 seconds, which
		// reads 12:32.
		survivalMode.timer = 754;
		Host.Frame();
		survivalMode.totalenemy = 2;
		survivalMode.killenemy = 1;
		Seconds(1.1f);
		Assert.Equal("0/1", Label(boss));
		// Both timed goals tick the one shared timer.
		Assert.Equal("12:32    1/3", Label(timedKill));
		Assert.Equal("12:32    0/1", Label(timedBoss));
		survivalMode.timer = 605;
		Host.Frame();
		Assert.Equal(("10:05    1/3", "10:05    0/1"), (Label(timedKill), Label(timedBoss)));
		Assert.False(survivalMode.udahmenang);
		// totalenemy at 0 wins bunuhsemua, and two seconds later its panel shows. The boss goal is
		// still short of its one boss, so its panel stays hidden.
		survivalMode.totalenemy = 0;
		Host.Frame();
		Assert.True(survivalMode.udahmenang);
		Seconds(2);
		Assert.True(all.menang.activeSelf);
		Assert.False(boss.menang.activeSelf);

		// In the second round the static targets of 1 boss and 3 kills are both met, so both goals
		// show their win panels.
		Host.Clear();
		survivalMode bossOnly = Goal("survivalbos"), killOnly = Goal("timebunuh");
		survivalMode.timer = 5;
		Host.Frame();
		survivalMode.killbos = 1;
		survivalMode.killenemy = 3;
		Seconds(2);
		Assert.True(bossOnly.menang.activeSelf);
		Assert.True(killOnly.menang.activeSelf);
	}

	[Fact]
	public void EndlessSurvivalRaisesTheLevelAndTheTarget()
	{
		survivalMode goal = Goal("modesurvival"), level = Goal("levelberapa");
		// Meeting the endless target of 5 slows time to 0.6. A second later the target doubles to
		// 10, kills reset, levelSURV becomes 2, time returns to 1 and no win panel shows.
		survivalMode.bunuhberapa = 5;
		Host.Frame();
		survivalMode.killenemy = 5;
		Host.Frame();
		Assert.Equal(0.6f, Time.timeScale);
		Seconds(1);
		Assert.Equal((10, 0, 2, 1f), (survivalMode.bunuhberapa, survivalMode.killenemy, survivalMode.levelSURV, Time.timeScale));
		Assert.Equal("0/10", Label(goal));
		Assert.Equal("LEVEL - 2", Label(level));
		Assert.False(goal.menang.activeSelf);
	}
}

public class StageTests : SceneTest
{
	static LevelLoader Stage(int arena)
	{
		LevelLoader stage = Add<LevelLoader>();
		typeof(LevelLoader).GetField("ARENA" + arena).SetValue(stage, true);
		stage.level0 = Panel();
		for (char c = 'A'; c <= 'T'; c++)
		{
			typeof(LevelLoader).GetField("level" + c).SetValue(stage, Panel());
		}
		return stage;
	}

	[Fact]
	public void LoaderKeepsOnlyTheSegmentOfTheChosenLevel()
	{
		// PilihLevel 43 in arena 3 keeps levelC active. The other letter segments are destroyed
		// and level0 is only hidden.
		statusPLAYER.PilihLevel = 43;
		LevelLoader stage = Stage(3);
		Host.Frame();
		Assert.True(stage.levelC.activeSelf);
		Assert.True(stage.levelB == null && stage.levelD == null && stage.levelT == null);
		Assert.False(stage.level0.activeSelf);
		Assert.False(stage.level0 == null);

		Host.Clear();
		// Level 0 keeps level0 active and destroys levelA.
		statusPLAYER.PilihLevel = 0;
		stage = Stage(1);
		Host.Frame();
		Assert.True(stage.level0.activeSelf);
		Assert.True(stage.levelA == null);
	}

	/// <summary>
	/// The panel starts inactive and runs one frame, so the result logic runs only when the test
	/// activates it.
	/// </summary>
	static SaveLevel Result()
	{
		GameObject panel = Panel();
		SaveLevel result = panel.AddComponent<SaveLevel>();
		Host.Frame();
		return result;
	}

	[Fact]
	public void NewestLevelUnlocksTheNextAndPaysItsTiers()
	{
		SaveLevel result = Result();
		// Finishing the newest level, 24, unlocks 25, stops time and pays 28000 gold with
		// collectGOLD 16000. Replaying level 3 pays nothing and sets collectGOLD to 0.
		statusPLAYER.LEVEL = statusPLAYER.PilihLevel = 24;
		Gold.gold = 0;
		result.gameObject.SetActive(true);
		Assert.Equal((0f, 25, 28000, 16000), (Time.timeScale, statusPLAYER.LEVEL, Gold.gold, GoldPalsu.collectGOLD));

		result.gameObject.SetActive(false);
		statusPLAYER.PilihLevel = 3;
		result.gameObject.SetActive(true);
		Assert.Equal((25, 28000, 0), (statusPLAYER.LEVEL, Gold.gold, GoldPalsu.collectGOLD));
	}

	[Fact]
	public void NextLevelLoadsTheArenaSceneOrReloadsThisOne()
	{
		// From gameplay, NEXTLEVEL after level 20 stores 21, restores time, shows an interstitial
		// and loads gameplay_2 on the next frame.
		Application.LoadLevel("gameplay");
		Host.Frame();
		SaveLevel result = Result();
		statusPLAYER.LEVEL = statusPLAYER.PilihLevel = 20;
		result.gameObject.SetActive(true);
		result.NEXTLEVEL();
		Assert.Equal((1f, 21), (Time.timeScale, statusPLAYER.PilihLevel));
		Assert.Contains("Interstitial shown", Host.Log);
		Host.Frame();
		Assert.Equal("gameplay_2", Application.loadedLevelName);

		// Now PilihLevel 21 is beyond LEVEL 20, so NEXTLEVEL reloads gameplay, with a single
		// LoadLevel logged within 0.25 seconds.
		Application.LoadLevel("gameplay");
		Host.Frame();
		result = Result();
		result.gameObject.SetActive(true);
		result.NEXTLEVEL();
		Host.Frame();
		Assert.Equal("gameplay", Application.loadedLevelName);
		Host.Log.Clear();
		Seconds(0.25f);
		Assert.Equal(new[] { "LoadLevel gameplay" }, Host.Log);
	}
}

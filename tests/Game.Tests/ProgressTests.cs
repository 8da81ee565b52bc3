/*
 * Checks persistent progress: stamina and video timers that count in whole seconds and survive
 * scene loads, and the status, gold and label components. Those components load stats from
 * PlayerPrefs, save them back and format them as text. Pressing X and P changes the level, gold
 * and kill values. Most values are static fields, so each test sets its keys and fields before the
 * first frame.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TimerTests : SceneTest
{
	[Fact]
	public void StaminaCountdownTicksOnceASecondAndRefillsAcrossSceneLoads()
	{
		// Stamina starts at 0 with 3 seconds left and ticks once per second. At zero, nilai rises
		// to 1, the countdown restarts at 599, and 599 is saved on the next frame.
		PlayerPrefs.SetInt("nilai", 0);
		PlayerPrefs.SetInt("waktuisistamina", 3);
		DontDestroyInter timers = Add<DontDestroyInter>();
		GoldPalsu clock = Add<GoldPalsu>();
		clock.gameObject.AddComponent<Text>();
		clock.waktustaminaSS = true;
		Host.Frame();
		// Loading menu destroys the GoldPalsu clock but keeps the DontDestroyInter object.
		Application.LoadLevel("menu");
		Seconds(1);
		Assert.False(timers.gameObject == null);
		Assert.True(clock.gameObject == null);
		Assert.Equal(2, DontDestroyInter.waktuisistamina);
		Assert.Equal(0, DontDestroyInter.nilai);
		// A second DontDestroyInter is destroyed, and the countdown still drops by one per second.
		DontDestroyInter copy = Add<DontDestroyInter>();
		Seconds(1);
		Assert.True(copy.gameObject == null);
		Assert.Equal(1, DontDestroyInter.waktuisistamina);
		Seconds(1);
		Assert.Equal((1, 599), (DontDestroyInter.nilai, DontDestroyInter.waktuisistamina));
		Host.Frame();
		Assert.Equal(599, PlayerPrefs.GetInt("waktuisistamina"));
		// With nilai at 1 the countdown stays at 599 over two more seconds.
		Seconds(2);
		Assert.Equal(599, DontDestroyInter.waktuisistamina);
	}

	[Fact]
	public void VideoCooldownCountsUpToSixtyThenHoldsAtOneHundred()
	{
		Add<DontDestroyInter>();
		GoldPalsu clock = Add<GoldPalsu>();
		Text label = clock.gameObject.AddComponent<Text>();
		clock.waktustaminaSS = true;
		// After 0.8 seconds waktubuatmuncul is 1 and the label reads 09:59. It reaches 100 after
		// about 0.82 × 60 seconds more and stays there.
		Seconds(0.8f);
		Assert.Equal(1, DontDestroyInter.waktubuatmuncul);
		Assert.Equal("09:59", label.text);
		Seconds(0.82f * 60);
		Assert.Equal(100, DontDestroyInter.waktubuatmuncul);
		Seconds(3);
		Assert.Equal(100, DontDestroyInter.waktubuatmuncul);
	}
}

public class ProgressTests : SceneTest
{
	[Fact]
	public void StatusLoadsAndSavesEveryStatUnderItsKey()
	{
		// RAGEING, LEVEL and chara5 load from their keys and chara1 becomes 1. The X and P presses
		// make LEVEL 17 and gold 100000, and these are saved a frame later along with NPC.
		PlayerPrefs.SetInt("RAGEING", 4);
		PlayerPrefs.SetInt("LEVEL", 7);
		PlayerPrefs.SetInt("chara5", 5);
		statusPLAYER.chara5 = 0;
		Add<statusPLAYER>();
		Host.Frame();
		Assert.Equal((4, 7, 5, 1), (statusPLAYER.RAGEINGX, statusPLAYER.LEVEL, statusPLAYER.chara5, statusPLAYER.chara1));
		statusPLAYER.RAGEINGX = 5;
		statusPLAYER.NPC = 2;
		Gold.gold = 0;
		Host.Press(KeyCode.X);
		Host.Press(KeyCode.P);
		Host.Frame();
		Assert.Equal((17, 100000), (statusPLAYER.LEVEL, Gold.gold));
		Host.Frame();
		Assert.Equal((5, 2, 17), (PlayerPrefs.GetInt("RAGEING"), PlayerPrefs.GetInt("NPC"), PlayerPrefs.GetInt("LEVEL")));
		// randoms becomes 3 within 1.2 seconds.
		UnityIklan.randoms = 0;
		Seconds(1.2f);
		Assert.Equal(3, UnityIklan.randoms);
	}

	[Fact]
	public void GoldSavesCountersKeepsTheBestKillAndShowsTheGold()
	{
		PlayerPrefs.SetInt("gold", 900);
		PlayerPrefs.SetInt("totalkill", 35);
		Text label = Add<Text>();
		label.gameObject.AddComponent<Gold>();
		Host.Frame();
		Assert.Equal("900", label.text);
		// totalkill takes the larger sementotalkill, 40 over the saved 35, and is saved with the
		// bronze chests over two frames.
		Gold.sementotalkill = 40;
		Gold.winchestbronze = 3;
		Host.Frame();
		Host.Frame();
		Assert.Equal(40, Gold.totalkill);
		Assert.Equal((40, 3), (PlayerPrefs.GetInt("totalkill"), PlayerPrefs.GetInt("winchestbronze")));
		// X adds 200 to sementotalkill and sets winchestgold to 10. The new 220 becomes totalkill
		// on the next frame.
		Gold.sementotalkill = 20;
		Host.Press(KeyCode.X);
		Host.Frame();
		Assert.Equal((220, 40, 10), (Gold.sementotalkill, Gold.totalkill, Gold.winchestgold));
		Host.Frame();
		Assert.Equal(220, Gold.totalkill);
	}

	/// <summary>
	/// Builds a GoldPalsu with one display flag set by reflection and returns its Text.
	/// </summary>
	static Text Label(string flag)
	{
		GoldPalsu palsu = Add<GoldPalsu>();
		typeof(GoldPalsu).GetField(flag).SetValue(palsu, true);
		return palsu.gameObject.AddComponent<Text>();
	}

	[Fact]
	public void LabelsShowKillsPotionsChestsAndCollect()
	{
		Gold.sementotalkill = 10;
		Gold.totalkill = 12;
		statusPLAYER.goldkalidua = 10;
		powerPotion.petir = 4;
		Gold.winchestungu = 2;
		Gold.collect = 70;
		GoldPalsu.collectGOLD = 4000;
		Text kills = Label("totalkill"), score = Label("scoresurvival"), petir = Label("potionPETIR"), ungu = Label("CHESTungu");
		Text collected = Label("collectat"), won = Label("collectGold");
		Host.Frame();
		// The expected strings fix each format: kills and best kill on separate lines, the petir
		// count, ungu chests out of 33 wins, and collect amounts with a plus sign.
		Assert.Equal("KILL TODAY : 10\nHIGHEST KILL : 12\nGOLD BONUS : +1980 GOLD", kills.text);
		Assert.Equal("TOTAL KILL : 10", score.text);
		Assert.Equal(("4", "2/33 WIN", "+70", "+4000"), (petir.text, ungu.text, collected.text, won.text));
	}

	[Fact]
	public void BoughtViewsDamageTotalAndCountdownClock()
	{
		kebelidanbelum view = Add<kebelidanbelum>();
		view.GOLDKALIDUA = true;
		view.duakalidahkebeli = Panel(true);
		view.duakalilomkebeli = Panel();
		statusPLAYER.goldkalidua = 0;
		PlayerPrefs.SetFloat("total", 2.5f);
		TextMesh damage = Add<TextMesh>();
		damage.gameObject.AddComponent<kenadamage>();
		waktutext clock = Add<waktutext>();
		clock.tambahwaktu = 30;
		Text time = clock.gameObject.AddComponent<Text>();
		Host.Frame();
		// goldkalidua 0 shows the not-bought view. Set to 10, it shows the bought view within a
		// second.
		Assert.False(view.duakalidahkebeli.activeSelf);
		Assert.True(view.duakalilomkebeli.activeSelf);
		// The saved total of 2.5 is shown, and a new total of 4 is saved. tambahwaktu 30 reads
		// 02:30 and, one second later, 02:29.
		Assert.Equal("2.5", damage.text);
		Assert.Equal("02:30", time.text);
		statusPLAYER.goldkalidua = 10;
		kenadamage.total = 4;
		Seconds(1);
		Assert.True(view.duakalidahkebeli.activeSelf);
		Assert.Equal(4, PlayerPrefs.GetFloat("total"));
		Assert.Equal("02:29", time.text);
	}
}

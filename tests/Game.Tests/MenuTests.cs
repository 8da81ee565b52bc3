/*
 * Checks menu screens. These are main-menu buttons that open links, quit or load scenes and show a
 * daily reward; the character chooser with its stamina cost and purchase panels; and level buttons
 * that lock, refuse or load. Outside calls such as OpenURL, Quit and banner hiding are read from
 * Host.Log, and loaded scenes from Application.loadedLevelName. Choices pass between screens
 * through static fields on SelectChara, statusPLAYER and DontDestroyInter, which the tests set
 * before each action.
 */
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void MainMenuButtonsOpenLinksLoadScenesAndTheDailyRewardShowsOnce()
	{
		klikloadlevel menu = Add<klikloadlevel>();
		menu.rates = "rate-page";
		menu.fb = "fan-page";
		menu.survival = "survival";
		menu.Exitaslli = Panel();
		menu.Exitpalsu = Panel(true);
		menu.DAILYREWARD = Panel();
		Host.Frame();
		// The daily reward is shown on the first frame of a fresh menu.
		Assert.True(menu.DAILYREWARD.activeSelf);

		menu.klikRATE();
		menu.klikFB();
		menu.KLIKexitPalsu();
		menu.EXITAsli();
		// The two exit calls add only Quit to the log and leave Exitaslli shown and Exitpalsu
		// hidden.
		Assert.Equal(new[] { "OpenURL rate-page", "OpenURL fan-page", "Quit" }, Host.Log);
		Assert.True(menu.Exitaslli.activeSelf);
		Assert.False(menu.Exitpalsu.activeSelf);
		menu.INIADEVNTURE();
		Assert.True(SelectChara.iniadventure);
		menu.INISURVIVAL();
		Assert.False(SelectChara.iniadventure);

		menu.klikSURVIVAL();
		Host.Frame();
		Assert.Equal("survival", Application.loadedLevelName);
		// A menu built after the scene load keeps its daily reward hidden over two frames, so the
		// reward shows once.
		klikloadlevel again = Add<klikloadlevel>();
		again.DAILYREWARD = Panel();
		Host.Frame(2);
		Assert.False(again.DAILYREWARD.activeSelf);
	}

	/// <summary>
	/// The mode is set before the frame runs, so the button starts up already knowing it.
	/// </summary>
	SelectChara Chooser(bool adventure)
	{
		SelectChara.iniadventure = adventure;
		SelectChara button = Add<SelectChara>();
		button.surv = "surv";
		button.fadeoutBLACK = Panel();
		button.panelAD = Panel();
		button.panelbeli3 = Panel();
		Host.Frame();
		return button;
	}

	[Fact]
	public void ChoosingAnOwnedCharacterInSurvivalSpendsStaminaAndLoadsTheScene()
	{
		// chara2 at 2 counts as owned. DUA sets PilihLevel to 0, shows the fade and spends the
		// single stamina in nilai. It then loads surv between 0.8 and 1 second later and saves
		// characterno 2.
		SelectChara button = Chooser(false);
		statusPLAYER.chara2 = 2;
		statusPLAYER.PilihLevel = 7;
		DontDestroyInter.nilai = 1;
		button.DUA();
		Assert.Equal(0, statusPLAYER.PilihLevel);
		Assert.True(button.fadeoutBLACK.activeSelf);
		Assert.Equal(0, DontDestroyInter.nilai);
		Seconds(0.8f);
		Assert.Equal("", Application.loadedLevelName);
		Seconds(0.2f);
		Assert.Equal("surv", Application.loadedLevelName);
		Assert.Equal(2, PlayerPrefs.GetInt("characterno"));
	}

	[Fact]
	public void UnownedCharacterOpensItsPurchasePanelAndAdventureOpensTheAdventurePanel()
	{
		// chara3 at 0 opens the purchase panel without choosing 3. In adventure mode SATU opens
		// panelAD instead of fading.
		SelectChara button = Chooser(true);
		statusPLAYER.chara3 = 0;
		button.TIGA();
		Assert.True(button.panelbeli3.activeSelf);
		Assert.NotEqual(3, SelectChara.characterno);
		button.SATU();
		Assert.True(button.panelAD.activeSelf);
		Assert.False(button.fadeoutBLACK.activeSelf);
		Assert.Equal(1, SelectChara.characterno);
	}

	[Fact]
	public void AwakeKeepsOnlyTheChosenCharacter()
	{
		// Only the in-gameplay object numbered 2 survives. Object 1 has the wrong number, and
		// object 3 is marked digamepanel.
		SelectChara.characterno = 2;
		SelectChara[] characters = new SelectChara[3];
		for (int i = 0; i < 3; i++)
		{
			characters[i] = Add<SelectChara>();
			characters[i].digameplay = i != 2;
			characters[i].digamepanel = i == 2;
			characters[i].digameplaycharano = i + 1;
		}
		Host.Frame();
		Assert.True(characters[0].gameObject == null);
		Assert.False(characters[1].gameObject == null);
		Assert.True(characters[2].gameObject == null);
	}

	[Fact]
	public void LevelSelectLoadsOpenLevelsAndRefusesLockedOnes()
	{
		// LEVEL 3 leaves level 5 locked, so it shows Blumkebuka and does not fade. Level 3 stores
		// PilihLevel, fades, hides the banner and loads gameplay within 0.9 seconds.
		statusPLAYER.LEVEL = 3;
		LevelManager[] buttons = new LevelManager[2];
		for (int i = 0; i < 2; i++)
		{
			buttons[i] = Add<LevelManager>();
			buttons[i].levelberapa = i == 0 ? 5 : 3;
			buttons[i].namascene = "gameplay";
			buttons[i].locks = Panel();
			buttons[i].Blumkebuka = Panel();
			buttons[i].fadeoutBLACK = Panel();
		}
		Host.Frame();
		Assert.True(buttons[0].locks.activeSelf);
		Assert.False(buttons[1].locks.activeSelf);

		buttons[0].SELECTLEVEL();
		Assert.True(buttons[0].Blumkebuka.activeSelf);
		Assert.False(buttons[0].fadeoutBLACK.activeSelf);

		buttons[1].SELECTLEVEL();
		Assert.Equal(3, statusPLAYER.PilihLevel);
		Assert.True(buttons[1].fadeoutBLACK.activeSelf);
		Assert.Contains("Banner hidden", Host.Log);
		Seconds(0.9f);
		Assert.Equal("gameplay", Application.loadedLevelName);
	}

	[Fact]
	public void SurvivalLevelChoosesLevelZero()
	{
		LevelManager button = Add<LevelManager>();
		button.namascene = "surv";
		button.fadeoutBLACK = Panel();
		// SURVIVALLEVEL replaces the stored 4 with 0 and loads its scene within 0.9 seconds.
		statusPLAYER.PilihLevel = 4;
		button.SURVIVALLEVEL();
		Seconds(0.9f);
		Assert.Equal(0, statusPLAYER.PilihLevel);
		Assert.Equal("surv", Application.loadedLevelName);
	}
}

// The engine's part for one play-through: it builds the objects that the scenes hold, wires their
// fields as the Inspector would, calls the handlers that clicks call, delivers contacts and runs
// frames on the stand-in. Every number printed comes from the scripts.
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// Counts frames across every Run call, so status lines follow the overall count: the menu runs
	/// 92 frames, so the first status line of play prints at frame 120, the 28th frame of that run.
	/// </summary>
	static int frames;

	/// <summary>
	/// Tag and active state are set before any component exists, so SetActive(false) here calls no
	/// handlers; behaviours added later to an inactive object are awakened only once
	/// SetActive(true) is called.
	/// </summary>
	static GameObject Make(string name, string tag = "Untagged", bool active = true, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		go.SetActive(active);
		if (parent != null)
		{
			go.transform.parent = parent.transform;
		}
		return go;
	}

	static T Make<T>(string name, string tag = "Untagged") where T : Component, new()
	{
		return Make(name, tag).AddComponent<T>();
	}

	static void Run(int count, Func<string> status = null)
	{
		for (int i = 0; i < count; i++)
		{
			Host.Frame();
			// Prints after a frame only when the overall count reaches a multiple of 60, which is
			// one second at 60 frames a second.
			if (++frames % 60 == 0 && status != null)
			{
				Console.WriteLine(status());
			}
		}
	}

	static void Main()
	{
		// Menu scene.
		Make<DontDestroyInter>("timers");
		Make<statusPLAYER>("status");
		Text goldLabel = Make<Text>("gold");
		goldLabel.gameObject.AddComponent<Gold>();
		klikloadlevel menu = Make<klikloadlevel>("menu");
		menu.DAILYREWARD = Make("daily reward", active: false);
		Buying potion = Make<Buying>("potion button");
		potion.POTION1 = true;
		potion.harganya = 500;
		potion.sukses = Make("bought", active: false);
		potion.kurangduit = Make("gold short", active: false);
		LevelManager level1 = Make<LevelManager>("level 1 button");
		level1.levelberapa = 1;
		level1.namascene = "gameplay";
		level1.locks = Make("lock");
		level1.Blumkebuka = Make("still locked", active: false);
		level1.fadeoutBLACK = Make("fade", active: false);
		// Objects made so far get Awake, OnEnable and Start on the first of these frames.
		Run(30);
		Console.WriteLine("Daily reward shown: " + menu.DAILYREWARD.activeSelf);
		// GetKeyDown(P) is true for the next frame only, because Host.Frame clears the pressed set
		// at the end of each frame; the release shows through GetKeyUp on the frame after.
		Host.Press(KeyCode.P);
		Run(1);
		Host.Release(KeyCode.P);
		potion.POTIONS();
		Run(1);
		Console.WriteLine("Gold label: " + goldLabel.text + ", health potions: " + powerPotion.darah + ", bought: " + potion.sukses.activeSelf);
		// Any scene load requested meanwhile happens at the end of its frame, which destroys the
		// root objects that DontDestroyOnLoad did not keep.
		level1.SELECTLEVEL();
		Run(60);
		Console.WriteLine("Scene: " + Application.loadedLevelName);

		// Gameplay scene, kill-target mode.
		Make<statusPLAYER>("status");
		Make<Gold>("gold").gameObject.AddComponent<Text>();
		TentukanMode mode = Make<TentukanMode>("mode");
		mode.modenobrp = 3;
		mode.bunuhberapa = 2;
		PenentuMode objectives = Make<PenentuMode>("objectives");
		objectives.bunuhsemua = Make("kill all", active: false);
		objectives.timeout = Make("timeout", active: false);
		objectives.survival = Make("kill target", active: false);
		objectives.survivalbos = Make("boss target", active: false);
		objectives.timebunuh = Make("timed kill", active: false);
		objectives.timebosbunuh = Make("timed boss", active: false);
		objectives.modesurvival = Make("survival levels", active: false);
		// The kill target object is inactive, so frames pass these components by until something
		// calls SetActive(true) on it, which awakens and enables them at once.
		survivalMode goal = objectives.survival.AddComponent<survivalMode>();
		Text killLabel = objectives.survival.AddComponent<Text>();
		goal.survival = true;
		goal.menang = Make("win panel", active: false);
		goal.menang.AddComponent<SaveLevel>();
		Image health = Make<Image>("health bar");
		Darah darah = health.gameObject.AddComponent<Darah>();
		darah.deaktif = Make("hud");
		darah.aktifgameover = Make("game over", active: false);
		Make<Image>("rage bar").gameObject.AddComponent<durasirage>();
		Player player = Make<Player>("player", "Player");
		player.gameObject.AddComponent<Rigidbody2D>();
		// Placed on a child so that GetComponentInChildren finds it, since that call checks the
		// object first and then its active children.
		Make("body", parent: player.gameObject).AddComponent<Animator>();
		player.efekbos = Make("hit effect", active: false);
		player.shieldest = Make("shield", active: false);
		ControlAnalog pad = Make<ControlAnalog>("joystick");
		pad.bgImg = pad.gameObject.AddComponent<Image>();
		pad.joystickImg = Make<Image>("knob");
		enemycontrol[] enemies = new enemycontrol[2];
		for (int i = 0; i < enemies.Length; i++)
		{
			enemies[i] = Make<enemycontrol>("enemy " + i, "musuh");
			enemies[i].gameObject.AddComponent<Animator>();
			enemies[i].gameObject.AddComponent<Rigidbody2D>();
			enemies[i].darah = Make<SpriteRenderer>("enemy bar").gameObject;
			enemies[i].darahBG = Make<SpriteRenderer>("enemy bar back").gameObject;
			enemies[i].curHealth = 1;
			enemies[i].rangeattack = 3;
			enemies[i].defend = 1;
		}
		Collider2D sword = Make<Collider2D>("sword", "pedang");
		// Read at each call; a label whose text was never set prints as empty.
		Func<string> status = () => "Kills " + killLabel.text + ", health " + health.fillAmount + ", gold " + Gold.gold + ", LEVEL " + statusPLAYER.LEVEL;

		// Play.
		Host.Press(KeyCode.D);
		Run(60, status);
		Host.Release(KeyCode.D);
		Console.WriteLine("Player x after a second to the right: " + player.transform.position.x);
		pad.Attack();
		Run(1, status);
		foreach (enemycontrol enemy in enemies)
		{
			// Each pass sends the sword collider to OnTriggerEnter2D on every behaviour of the
			// enemy, then runs a frame; the loop ends only once curHealth is zero or below.
			while (enemy.curHealth > 0)
			{
				enemy.gameObject.SendMessage("OnTriggerEnter2D", sword);
				Run(1, status);
			}
		}
		// Runs up to 600 frames, ten seconds at 60 a second, and stops after the first frame that
		// leaves the win panel active.
		for (int i = 0; i < 600 && !goal.menang.activeSelf; i++)
		{
			Run(1, status);
		}
		Console.WriteLine(status());
		Console.WriteLine("Win panel shown: " + goal.menang.activeSelf + ", gold won: " + GoldPalsu.collectGOLD);
	}
}

/*
 * Keeps the player's progress in static ints that other scripts read and write directly. Start
 * sets defaults, then overwrites each one with its PlayerPrefs value, so a saved key wins over the
 * default. Update writes them all back every frame, handles two key shortcuts and keeps LEVEL at
 * least 1. A self-restarting coroutine adds one to UnityIklan.randoms every 0.4 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms;

public class statusPLAYER : MonoBehaviour {

	
	/// <summary>
	/// Static fields keep their values across scene loads. Start gives darah and rage no default,
	/// so if a key is missing they keep whatever they already hold.
	/// </summary>
	public static int darah;
	public static int rage;
	public static int skill1;
	public static int skill2;
	public static int skill3;
	public static int skill4;
	public static int LEVEL;
	public static int PilihLevel;
	public static int chara1;
	public static int chara2;
	public static int chara3;
	public static int chara4;
	public static int chara5;
	public static int chara6;
	public static int chara7;
	public static int chara8;
	public static int chara9;
	public static int chara10;
	public static int chara11;
	public static int chara12;
	public static int chara13;
	public static int chara14;
	public static int chara15;
	public static int chara16;
	public static int maksmusuh;
	public static int nilaimusuh;
	public static int goldkalidua;
	public static int NPC;
	public static int Allpower;
	public static int RAGEINGX;
	/// <summary>
	/// Stops Update from starting mulainambah again while a wait is pending. Update clears it when
	/// it starts the coroutine, and the coroutine sets it back after its wait.
	/// </summary>
	bool bisamulai;
	// Use this for initialization
	void Start () 
	{
		Time.timeScale = 1;
		nilaimusuh = 0;
		// PilihLevel is read here before it is reset and reloaded below, so the enemy cap uses the
		// value held from earlier. For example, 0 gives 8 and anything else gives 7.
		if (PilihLevel == 0) 
		{
			maksmusuh = 8;
		}
		else
		{
			maksmusuh = 7;
		}
		bisamulai = true;

		skill1 = 0;
		skill2 = 0;
		skill3 = 0;
		skill4 = 0;

		LEVEL = 1;
		PilihLevel = 0;

		chara1 = 1;
		chara2 = 0;
		chara3 = 0;
		chara4 = 0;
		chara5 = 0;
		chara6 = 0;
		chara7 = 0;
		chara8 = 0;
		chara9 = 0;
		chara10 = 0;
		chara11 = 0;
		chara12 = 0;
		chara13 = 0;
		chara14 = 0;
		chara15 = 0;
		chara16 = 0;

		goldkalidua = 0;

		NPC = 0;
		Allpower = 0;
		RAGEINGX = 1;


		// The second argument is the fallback for a missing key, so on the first run the defaults
		// set just above are kept.
		darah = PlayerPrefs.GetInt("darah",darah);
		rage = PlayerPrefs.GetInt("rage",rage);
		skill1 = PlayerPrefs.GetInt("skill1",skill1);
		skill2 = PlayerPrefs.GetInt("skill2",skill2);
		skill3 = PlayerPrefs.GetInt("skill3",skill3);
		skill4 = PlayerPrefs.GetInt("skill4",skill4);
		goldkalidua = PlayerPrefs.GetInt("goldkalidua",goldkalidua);


		chara1 = PlayerPrefs.GetInt("chara1",chara1);
		chara2 = PlayerPrefs.GetInt("chara2",chara2);
		chara3 = PlayerPrefs.GetInt("chara3",chara3);
		chara4 = PlayerPrefs.GetInt("chara4",chara4);
		chara5 = PlayerPrefs.GetInt("chara5",chara5);
		chara6 = PlayerPrefs.GetInt("chara6",chara6);
		chara7 = PlayerPrefs.GetInt("chara7",chara7);
		chara8 = PlayerPrefs.GetInt("chara8",chara8);
		chara9 = PlayerPrefs.GetInt("chara9",chara9);
		chara10 = PlayerPrefs.GetInt("chara10",chara10);
		chara11 = PlayerPrefs.GetInt("chara11",chara11);
		chara12 = PlayerPrefs.GetInt("chara12",chara12);
		chara13 = PlayerPrefs.GetInt("chara13",chara13);
		chara14 = PlayerPrefs.GetInt("chara14",chara14);
		chara15 = PlayerPrefs.GetInt("chara15",chara15);
		chara16 = PlayerPrefs.GetInt("chara16",chara16);

		NPC = PlayerPrefs.GetInt("NPC",NPC);

		LEVEL = PlayerPrefs.GetInt("LEVEL",LEVEL);
		PilihLevel = PlayerPrefs.GetInt("PilihLevel",PilihLevel);
		Allpower = PlayerPrefs.GetInt("Allpower",Allpower);
		// This value is stored under the key RAGEING, not RAGEINGX.
		RAGEINGX = PlayerPrefs.GetInt("RAGEING",RAGEINGX);
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Pressing X adds 10 to LEVEL, and pressing P adds 100000 to Gold.gold.
		if (Input.GetKeyDown (KeyCode.X)) 
		{
			LEVEL += 10;
		}

		if (Input.GetKeyDown (KeyCode.P)) 
		{
			Gold.gold += 100000;
		}


		// Everything is saved every frame, so a change made by any script is stored by the next
		// frame.
		PlayerPrefs.SetInt("darah",darah);
		PlayerPrefs.SetInt("rage",rage);
		PlayerPrefs.SetInt("skill1",skill1);
		PlayerPrefs.SetInt("skill2",skill2);
		PlayerPrefs.SetInt("skill3",skill3);
		PlayerPrefs.SetInt("skill4",skill4);



		PlayerPrefs.SetInt("chara1",chara1);
		PlayerPrefs.SetInt("chara2",chara2);
		PlayerPrefs.SetInt("chara3",chara3);
		PlayerPrefs.SetInt("chara4",chara4);
		PlayerPrefs.SetInt("chara5",chara5);
		PlayerPrefs.SetInt("chara6",chara6);
		PlayerPrefs.SetInt("chara7",chara7);
		PlayerPrefs.SetInt("chara8",chara8);
		PlayerPrefs.SetInt("chara9",chara9);
		PlayerPrefs.SetInt("chara10",chara10);
		PlayerPrefs.SetInt("chara11",chara11);
		PlayerPrefs.SetInt("chara12",chara12);
		PlayerPrefs.SetInt("chara13",chara13);
		PlayerPrefs.SetInt("chara14",chara14);
		PlayerPrefs.SetInt("chara15",chara15);
		PlayerPrefs.SetInt("chara16",chara16);

		PlayerPrefs.SetInt("RAGEING",RAGEINGX);
		PlayerPrefs.SetInt("NPC",NPC);
		PlayerPrefs.SetInt("LEVEL",LEVEL);
		PlayerPrefs.SetInt("PilihLevel",PilihLevel);
		PlayerPrefs.SetInt("goldkalidua",goldkalidua);
		PlayerPrefs.SetInt("Allpower",Allpower);


		// The clamp runs after saving, so a LEVEL below 1 is stored once and the corrected value
		// is saved on the next frame.
		if (LEVEL < 1) 
		{
			LEVEL = 1;
		}

		if (bisamulai) 
		{
			StartCoroutine("mulainambah");
			bisamulai = false;
		}

	}

	IEnumerator mulainambah()
	{
		// WaitForSeconds uses scaled time, so while Time.timeScale is 0 the counter stops
		// advancing.
		yield return new WaitForSeconds (0.4f);
		UnityIklan.randoms++;
		bisamulai = true;
		StopCoroutine ("mulainambah");
		StartCoroutine ("mulainambah");
	}
}

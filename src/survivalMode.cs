/*
 * Runs a stage's win and lose rules, choosing the mode by which public bool flags are set, and
 * shows a timer or kill count in the attached Text. The kill counts and timer are static, and
 * Update reads them every frame while Player.hidup is true. Reaching a goal starts thematrix,
 * which slows and then freezes time, adds one of each chest and shows menang. When the time runs
 * out, Darah.darah is set to 0. In modesurvival, a goal starts naeklevel instead, which raises the
 * target and resets the count.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class survivalMode : MonoBehaviour {

	public bool bunuhsemua;
	public bool survival;
	public bool survivalbos;
	public bool timeout;
	public bool timebunuh;
	public bool timebosbunuh;
	public bool modesurvival;
	public bool levelberapa;
	public GameObject menang;
    public static int killenemy;
	public static int killbos;
	public static int bunuhberapa;
	public static int bunuhberapabos;
    public static int totalenemy;
	public static int levelSURV;
    /// <summary>
    /// Makes the slow-down to 0.3, or 0.6 in modesurvival, happen only once per goal. naeklevel
    /// sets it back for the next level.
    /// </summary>
    bool sekali;
	public static int timer;
	/// <summary>
	/// Stays false for about a second after the component starts, so a totalenemy of 0 during that
	/// first second is not counted as a win.
	/// </summary>
	bool bisamenang;
	public static bool udahmenang;

	int minutes;
	int seconds;
	Text txt;
	// Use this for initialization
	void Start ()
	{
		if (bunuhsemua) 
		{

		}
		else
		{
			// Only the bunuhsemua mode runs without a Text; every other mode writes to txt.
			txt = GetComponent<Text> ();
		}
		// Start does not set timer, bunuhberapa or bunuhberapabos, so they keep their current
		// static values.
		levelSURV = 1;
		sekali = true;
		bisamenang = false;
		udahmenang = false;
		totalenemy = 0;
		killenemy = 0;
		killbos = 0;		
	}
	
	void Awake () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{

		// For example, a timer of 65 gives minutes 1 and seconds 5, shown as 01:05.
		minutes = timer / 60;
		seconds = timer % 60;

		if (bisamenang) 
		{
		}
		else
		{
			// Started again every frame until bisamenang becomes true.
			StartCoroutine ("bisawin");
		}
		if (Player.hidup)
		{
			if (bunuhsemua && bisamenang) 
			{
				if (totalenemy <= 0) 
				{
					if (sekali) 
					{
						StartCoroutine ("thematrix");
						Time.timeScale = 0.3f;
						sekali = false;
					} 
					else 
					{
						StartCoroutine ("thematrix");
					}
				}
			}

			if (timeout) 
			{
				if (timer <= 0) 
				{
					// When the clock reaches zero, the player's health is set to 0 instead of a
					// win being granted.
					Darah.darah = 0;
				}
				if (timer > 0)
				{
					StartCoroutine ("kurang");
				}
				if (seconds >= 10) 
				{
					txt.text = (minutes >= 10 ? "" : "0") + minutes + ":" + seconds;
				}
				if (seconds < 10) 
				{
					txt.text = (minutes >= 10 ? "" : "0") + minutes + ":0" + seconds;
				}

				if (bisamenang)
				{
					if (totalenemy <= 0) 
					{
						if (sekali) 
						{
							StartCoroutine ("thematrix");
							Time.timeScale = 0.3f;
							sekali = false;
						} 
						else 
						{
							StartCoroutine ("thematrix");
						}
					}
				}
			}
			if (survival) 
			{
				if (killenemy >= bunuhberapa) 
				{
					if (sekali) 
					{
						StartCoroutine ("thematrix");
						Time.timeScale = 0.3f;
						sekali = false;
					} 
					else 
					{
						StartCoroutine ("thematrix");
					}
				}
				txt.text = killenemy + "/" + bunuhberapa;
			}

			if (survivalbos) 
			{
				if (killbos >= bunuhberapabos) 
				{
					if (sekali) 
					{
						StartCoroutine ("thematrix");
						Time.timeScale = 0.3f;
						sekali = false;
					} 
					else 
					{
						StartCoroutine ("thematrix");
					}
				}
				txt.text = killbos + "/" + bunuhberapabos;
			}

			if (timebunuh) 
			{
				if (killenemy >= bunuhberapa) 
				{
					if (sekali) 
					{
						StartCoroutine ("thematrix");
						Time.timeScale = 0.3f;
						sekali = false;
					} 
					else 
					{
						StartCoroutine ("thematrix");
					}
				}

				if (timer <= 0) 
				{
					Darah.darah = 0;
				}
				if (timer > 0)
				{
					StartCoroutine ("kurang");
				}
				if (seconds >= 10) 
				{
					// With 10 or more minutes the leading "0" is dropped, e.g. 754 shows "12:34".
					if (minutes >= 10) {
						txt.text = "" + minutes + ":" + seconds + "    " + killenemy + "/" + bunuhberapa;
					}
					else if (minutes < 10) {
						txt.text = "0" + minutes + ":" + seconds + "    " + killenemy + "/" + bunuhberapa;
					}
				}
				if (seconds < 10) 
				{
					txt.text = (minutes >= 10 ? "" : "0") + minutes + ":0" + seconds + "    " + killenemy + "/" + bunuhberapa;
				}
			}


			if (timebosbunuh) 
			{
				if (killbos >= bunuhberapabos) 
				{
					if (sekali) 
					{
						StartCoroutine ("thematrix");
						Time.timeScale = 0.3f;
						sekali = false;
					} 
					else 
					{
						StartCoroutine ("thematrix");
					}
				}

				if (timer <= 0) 
				{
					Darah.darah = 0;
				}
				if (timer > 0)
				{
					StartCoroutine ("kurang");
				}
				if (seconds >= 10) 
				{
					if (minutes >= 10) {
						txt.text = "" + minutes + ":" + seconds + "    " + killbos + "/" + bunuhberapabos;
					}
					else if (minutes < 10) {
						txt.text = "0" + minutes + ":" + seconds + "    "  + killbos + "/" + bunuhberapabos;
					}
				}
				if (seconds < 10) 
				{
					txt.text = (minutes >= 10 ? "" : "0") + minutes + ":0" + seconds + "    "  + killbos + "/" + bunuhberapabos;
				}
			}

			if (modesurvival) 
			{
				// Unlike the other goals, this one has no else branch, so naeklevel starts only
				// once per level until sekali is reset.
				if (killenemy >= bunuhberapa)
				{
					if (sekali) 
					{
						StartCoroutine ("naeklevel");
						Time.timeScale = 0.6f;
						sekali = false;
					}
				}
				txt.text = "" + killenemy + "/" + bunuhberapa;
			}

			if (levelberapa) 
			{
				txt.text = "LEVEL - " + levelSURV;
			}
		}
	}
	IEnumerator bisawin()
	{
		yield return new WaitForSeconds (1);
		bisamenang = true;
		StopCoroutine ("bisawin");
	}

	IEnumerator kurang()
	{
		yield return new WaitForSeconds (1);
		timer--;
		StopCoroutine ("kurang");
	}

	/// <summary>
	/// udahmenang is set before the wait so other scripts see the win at once. The 0.5 s wait runs
	/// in scaled time, which is about 1.7 s of real time at the 0.3 scale.
	/// </summary>
	IEnumerator thematrix()
	{
		udahmenang = true;
		yield return new WaitForSeconds (0.5f);
		Time.timeScale = 0;
		Gold.winchestsilver += 1;
		Gold.winchestgold += 1;
		Gold.winchestungu += 1;
		menang.SetActive (true);
		StopCoroutine ("thematrix");
	}

	IEnumerator naeklevel()
	{
		yield return new WaitForSeconds (0.5f);
		Time.timeScale = 1;
		// For example, a target of 10 becomes 15, and the kill count starts again from 0.
		levelSURV++;
		bunuhberapa += 5;
		killenemy = 0;
		sekali = true;
		StopCoroutine ("naeklevel");
	}
}

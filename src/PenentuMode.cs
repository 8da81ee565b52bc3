/*
 * Keeps at most one mode object, chosen by the static PENENTUMODE, and destroys the rest when the
 * scene starts. Values 1 to 6 each select one object, any value of 7 or more selects modesurvival,
 * and 0 or below destroys them all.
 */
using UnityEngine;
public class PenentuMode : MonoBehaviour {
	public GameObject bunuhsemua;
	public GameObject survival;
	public GameObject survivalbos;
	public GameObject timeout;
	public GameObject timebunuh;
	public GameObject timebosbunuh;
	public GameObject modesurvival;
	/// <summary>
	/// Being static, it keeps its value across scene loads, so it can be set before this scene
	/// starts.
	/// </summary>
	public static int PENENTUMODE;

	void Start () {
		if(PENENTUMODE == 1)
		{
			bunuhsemua.SetActive(true);
		}else{
			DestroyObject(bunuhsemua);
		}
		if(PENENTUMODE == 2)
		{
			timeout.SetActive(true);
		}else{
			DestroyObject(timeout);
		}
		if(PENENTUMODE == 3)
		{
			survival.SetActive(true);
		}else{
			DestroyObject(survival);
		}
		if(PENENTUMODE == 4)
		{
			survivalbos.SetActive(true);
		}else{
			DestroyObject(survivalbos);
		}
		if(PENENTUMODE == 5)
		{
			timebunuh.SetActive(true);
		}else{
			DestroyObject(timebunuh);
		}
		if(PENENTUMODE == 6)
		{
			timebosbunuh.SetActive(true);
		}else{
			DestroyObject(timebosbunuh);
		}
		if(PENENTUMODE >= 7)
		{
			modesurvival.SetActive(true);
		}else{
			DestroyObject(modesurvival);
		}
	}
}

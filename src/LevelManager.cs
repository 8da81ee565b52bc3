/*
 * Gates one level button on statusPLAYER.LEVEL, showing locks while that level is below
 * levelberapa. On a press it records the choice in statusPLAYER.PilihLevel, shows the fade object
 * and loads namascene 0.9 seconds later.
 */
using System.Collections;
using UnityEngine;

public class LevelManager : MonoBehaviour {
	public int levelberapa;
	public GameObject locks;
	public GameObject Blumkebuka;
	public GameObject fadeoutBLACK;
	public int level;
	public string namascene;
	
	void Update () {
		if(statusPLAYER.LEVEL >= levelberapa)
		{
			locks.SetActive (false);
		}else{
			locks.SetActive (true);
		}
		
		level = statusPLAYER.LEVEL;
	}
	public void SELECTLEVEL(){
		if(statusPLAYER.LEVEL >= levelberapa)
		{
			statusPLAYER.PilihLevel = levelberapa;
			fadeoutBLACK.SetActive (true);
			StartCoroutine ("gantiscene");
			AdmobMIRETRA._hideBanner ();
		}else{
			// A locked press only shows Blumkebuka; nothing is loaded.
			Blumkebuka.SetActive (true);
		}
	}
	public void SURVIVALLEVEL(){
		
		statusPLAYER.PilihLevel = 0;
		fadeoutBLACK.SetActive (true);
		StartCoroutine ("gantiscene");
		AdmobMIRETRA._hideBanner ();
		
	}
	IEnumerator gantiscene ()
	{
		
		yield return new WaitForSeconds (0.9f);
		Application.LoadLevel(namascene);
		StopCoroutine ("gantiscene");
	}
}

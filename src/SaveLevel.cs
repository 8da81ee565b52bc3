/*
 * Enabling the object pauses the game. If the chosen level equals statusPLAYER.LEVEL, it unlocks
 * the next level and pays gold by tier. NEXTLEVEL restarts time and advances the choice, switching
 * to another gameplay scene at each 20-level boundary.
 */
using System.Collections;
using UnityEngine;
public class SaveLevel : MonoBehaviour {

	void Start () {
	
	}
	
	
	void Update () {
	
	}
	void OnEnable(){
		Time.timeScale =0;
		if(statusPLAYER.LEVEL == statusPLAYER.PilihLevel){
			statusPLAYER.LEVEL ++;
			// Tiers add up: a new LEVEL of 25 passes the 0, 10 and 20 tests, so Gold.gold grows by
			// 4000 + 8000 + 16000 = 28000. GoldPalsu.collectGOLD ends as 16000, the last tier
			// assigned.
			if(statusPLAYER.LEVEL >0)
			{
				Gold.gold += 4000;
				GoldPalsu.collectGOLD = 4000;
			}
			if(statusPLAYER.LEVEL >10)
			{
				Gold.gold += 8000;
				GoldPalsu.collectGOLD = 8000;
			}
			if(statusPLAYER.LEVEL >20)
			{
				Gold.gold += 16000;
				GoldPalsu.collectGOLD = 16000;
			}
			if(statusPLAYER.LEVEL >30)
			{
				Gold.gold += 24000;
				GoldPalsu.collectGOLD = 24000;
			}
			if(statusPLAYER.LEVEL >40)
			{
				Gold.gold += 30000;
				GoldPalsu.collectGOLD = 30000;
			}
			if(statusPLAYER.LEVEL >50)
			{
				Gold.gold += 40000;
				GoldPalsu.collectGOLD = 40000;
			}
			if(statusPLAYER.LEVEL >60)
			{
				Gold.gold += 50000;
				GoldPalsu.collectGOLD = 50000;
			}
			if(statusPLAYER.LEVEL >70)
			{
				Gold.gold += 50000;
				GoldPalsu.collectGOLD = 50000;
			}
			if(statusPLAYER.LEVEL >80)
			{
				Gold.gold += 80000;
				GoldPalsu.collectGOLD = 80000;
			}
			if(statusPLAYER.LEVEL >90)
			{
				Gold.gold += 100000;
				GoldPalsu.collectGOLD = 100000;
			}
			if(statusPLAYER.LEVEL >95)
			{
				Gold.gold += 100000;
				GoldPalsu.collectGOLD = 100000;
			}
			if(statusPLAYER.LEVEL >105)
			{
				Gold.gold += 130000;
				GoldPalsu.collectGOLD = 130000;
			}
			if(statusPLAYER.LEVEL >120)
			{
				Gold.gold += 140000;
				GoldPalsu.collectGOLD = 140000;
			}
			if(statusPLAYER.LEVEL >140)
			{
				Gold.gold += 200000;
				GoldPalsu.collectGOLD = 200000;
			}
		}else{
			// Any other choice pays nothing and shows 0 collected.
			GoldPalsu.collectGOLD = 0;
			
		}
	}
	public void NEXTLEVEL()
	{
		// Time must run again, because WaitForSeconds in loadeds counts scaled time and would
		// never finish at a time scale of 0.
		Time.timeScale = 1;
		statusPLAYER.PilihLevel ++;
		
		StartCoroutine ("loadeds");
		if (statusPLAYER.PilihLevel == 21) { Application.LoadLevel ("gameplay_2");}
		if (statusPLAYER.PilihLevel == 41) { Application.LoadLevel ("gameplay_3");}
		if (statusPLAYER.PilihLevel == 61) { Application.LoadLevel ("gameplay_4");}
		if (statusPLAYER.PilihLevel == 81) { Application.LoadLevel ("gameplay_5");}
		if (statusPLAYER.PilihLevel == 101) { Application.LoadLevel ("gameplay_6");}
		if (statusPLAYER.PilihLevel == 121) { Application.LoadLevel ("gameplay_7");}
	}
	IEnumerator loadeds()
	{
		
		Time.timeScale =1;
		AdmobMIRETRA_Interstitial._showInterstitialImmediately();
		
		yield return new WaitForSeconds(0.25f);
		Application.LoadLevel(Application.loadedLevel);
		StopCoroutine("loadeds");
	}
}

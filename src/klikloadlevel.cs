/*
 * Handles main-menu buttons and shows a daily reward panel. Start reads pertamakali and hariini
 * from PlayerPrefs, and Update writes them back every frame. Update moves pertamakali to today's
 * day of the month and, once the two match, sets hariini to today. If no PlayerPrefs key made of
 * "30", the day, "-" and the month exists yet, it opens DAILYREWARD and writes that key, so the
 * panel appears at most once per such day-month key.
 */
using UnityEngine;
using System.Collections;

public class klikloadlevel : MonoBehaviour {

	public string rates,fb,survival,timesurvival;
	
	public GameObject Exitaslli,Exitpalsu;
    int hariini;
    int pertamakali;
    bool sekaliseumurhidup;
    string savesss;

    public GameObject DAILYREWARD;
	// Use this for initialization
	
	void Start () {
        pertamakali = 0;
        pertamakali = PlayerPrefs.GetInt("pertamakali", pertamakali);
        StartCoroutine("detek");

        hariini = 0;
        hariini = System.DateTime.Now.Day;
        // A stored value overrides the current day read just before it.
        hariini = PlayerPrefs.GetInt("hariini", hariini);
        
        savesss = PlayerPrefs.GetString(savesss, savesss);
    }
    IEnumerator detek() {
        yield return new WaitForSeconds(1f);
        if (sekaliseumurhidup && pertamakali==0) {
            pertamakali = System.DateTime.Now.Day;
            sekaliseumurhidup = false;
        }
        StopCoroutine("detek");
    }
	// Update is called once per frame
	void Update () {
        PlayerPrefs.SetString(savesss, savesss);

        PlayerPrefs.SetInt("hariini", hariini);

        PlayerPrefs.SetInt("pertamakali", pertamakali);
        if (pertamakali > 0) {
            sekaliseumurhidup = false;
        }
        // When pertamakali is not today it is moved to today here, so the next frame takes the
        // first branch and hariini catches up.
        if (System.DateTime.Now.Day == pertamakali)
        {
            hariini = System.DateTime.Now.Day;
        }
        else
        {
            pertamakali = System.DateTime.Now.Day;
        }

        if (hariini == System.DateTime.Now.Day)
        {
            // For example, day 7 of month 3 gives the key "307-3".
            if (!PlayerPrefs.HasKey("30" + System.DateTime.Now.Day + "-" + System.DateTime.Now.Month))
            {
                DAILYREWARD.SetActive(true);
                savesss = "30" + System.DateTime.Now;
                PlayerPrefs.SetString("30" + System.DateTime.Now.Day + "-" + System.DateTime.Now.Month, "1");
                

            }
            else
            {
            }
        }
        
    }
	
	public void klikRATE(){
		Application.OpenURL(rates);
	}
	
	public void klikFB(){
		Application.OpenURL(fb);
	}	
	
	public void klikSURVIVAL(){
		// Loads the scene named in the inspector field.
		Application.LoadLevel(survival);
	}
	public void klikTIMESURVIVAL(){
		Application.LoadLevel(timesurvival);
	}
	
	/// <summary>
	/// Swaps the first exit button for the one that actually quits.
	/// </summary>
	public void KLIKexitPalsu(){
		Exitpalsu.SetActive(false);
		Exitaslli.SetActive(true);
		
	}
	
	/// <summary>
	/// Sets the shared mode flag that SelectChara reads as adventure (true) or survival (false).
	/// </summary>
	public void INIADEVNTURE(){
		SelectChara.iniadventure=true;
	}	
	public void INISURVIVAL(){
		SelectChara.iniadventure=false;
	}
	
	public void EXITAsli(){
		Application.Quit();
	}
	
}

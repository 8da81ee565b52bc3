/*
 * Drives a rage meter kept in the static durasistatic, running from 1.0 (full) down to 0. Image
 * instances draw it as fillAmount and each frame start a coroutine that drains it while
 * Player.rage is on or refills it while it is below 1.0, at rates set by RAGEING. Button instances
 * disable their Button until the meter is back above 0.99. Rage switches off when the meter or
 * Darah.darah reaches 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class durasirage : MonoBehaviour {

public static float durasistatic;

	Image img;
	
	public static int RAGEING;
	
	public bool inibutton;
	
	Button btn;

	// Use this for initialization
	void Start () {
	durasistatic = 1.0f;
		
		if (inibutton) {
			btn = GetComponent<Button>();
		} else {
		img = GetComponent<Image>();
		}
	}
	
	void OnDestroy() {
    }
	
	// Update is called once per frame
	void Update () {
		
		RAGEING = statusPLAYER.RAGEINGX;
		
		if (inibutton) {
		    if (durasistatic < 0.99f) {
				
				btn.interactable = false;
				
				
			} else {
				
				btn.interactable = true;
				
			}
		} else {
		img.fillAmount = durasistatic;
		
		if (RAGEING < 1) {
			RAGEING = 1;
		}
		
		// A new coroutine starts every frame and each applies one step after its delay, so steps
		// overlap; at level 1 a drain of 0.012 per step empties a full meter in about 84 steps.
		if (Player.rage) {
			StartCoroutine("durasiberkurang"); 
		    
		} else if (durasistatic < 1.0f) {
		    
		   StartCoroutine("isirage"); 	
		    
		}
		
		if (durasistatic <= 0.00f) {
			Player.rage = false;
		}
		
		if (Darah.darah <= 0.00f) {
			Player.rage = false;
		}
		}
	}
	
	 IEnumerator durasiberkurang () {
	       
        yield return new WaitForSeconds(0.017f);
		
		if (RAGEING <= 1) {
			durasistatic = durasistatic - 0.012f;
		}
		if (RAGEING == 2) {
			durasistatic = durasistatic - 0.011f;
		}
		if (RAGEING == 3) {
			durasistatic = durasistatic - 0.01f;
		}
		if (RAGEING == 4) {
			durasistatic = durasistatic - 0.008f;
		}
		if (RAGEING >= 5) {
			durasistatic = durasistatic - 0.006f;
		}
		
		StopCoroutine("durasiberkurang");
    }
	
	 IEnumerator isirage () {
	       
        yield return new WaitForSeconds(0.15f);
		
		if (RAGEING <= 1) {
			durasistatic = durasistatic + 0.0025f;
		}
		if (RAGEING == 2) {
			durasistatic = durasistatic + 0.0035f;
		}
		if (RAGEING == 3) {
			durasistatic = durasistatic + 0.0045f;
		}
		if (RAGEING == 4) {
			durasistatic = durasistatic + 0.006f;
		}
		if (RAGEING >= 5) {
			durasistatic = durasistatic + 0.008f;
		}
		
		StopCoroutine("isirage");
    }
}

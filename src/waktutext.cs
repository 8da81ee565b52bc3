/*
 * Counts a static timer down from 120 seconds plus tambahwaktu and shows it as minutes and seconds
 * in the attached UI Text.
 */
using UnityEngine;
using System.Collections;

public class waktutext : MonoBehaviour {
	public int tambahwaktu;
	public static int timer;
	int  minutes,seconds;
	UnityEngine.UI.Text text;
	// Use this for initialization
	void  Start () {
		text = GetComponent<UnityEngine.UI.Text>();
		timer = 120;
		timer = timer + tambahwaktu;
	}
	
	// Update is called once per frame
	void Update () {
		// For a timer of 75, minutes is 1 and seconds is 15, so the text reads 01:15.
		minutes = timer / 60;
		seconds = timer % 60;

		if (timer == 0) {
		}
		if (seconds>=10) {
			text.text= "0"+minutes+":"+seconds;
		}
		if (seconds<10) {
			text.text= "0"+minutes+":0"+seconds;
		}
		if (timer > 0) {
			StartCoroutine("kurang");
		}
	}

	IEnumerator kurang(){
		yield return new WaitForSeconds(1);
		timer--;
		StopCoroutine("kurang");
	}


}

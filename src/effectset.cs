/*
 * Hides its GameObject a fixed time after each enable: 0.05 s for petir, 9 s for shield (clearing
 * Player.kebal first), 1 s for lama, otherwise 0.33 s. The flags are tested in that order, so
 * petir wins if several are set.
 */
using UnityEngine;
using System.Collections;

public class effectset : MonoBehaviour {
	
	public bool lama;
	public bool shield;
	public bool petir;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnEnable(){
		
		
        StartCoroutine("deak");
    }
    IEnumerator deak () {
        
		if (petir) {
		     yield return new WaitForSeconds(0.05f);
		}
		else if (shield) {
			
			yield return new WaitForSeconds(9f);
			Player.kebal = false;
		} else
		if (lama) {
        yield return new WaitForSeconds(1f);
		} else {
			yield return new WaitForSeconds(0.33f);
		}
        gameObject.SetActive(false);
		
		StopCoroutine("deak");
    }
}

/*
 * Brings back one reusable enemy object. While bisahiduplagi is set and statusPLAYER.nilaimusuh is
 * below statusPLAYER.maksmusuh, Update starts waktunya every frame. After 2, 3 or 4 seconds,
 * waktunya reactivates bawahini if it is inactive and adds it to the shared count.
 */
using UnityEngine;
using System.Collections;

public class enemymanager : MonoBehaviour {

	
	public bool bisahiduplagi;
	
	public GameObject bawahini;
    float Ynya;

    public bool flyenemy;
	
	// Use this for initialization
	void Start () {
		Ynya = bawahini.transform.position.y;
	}
	
	// Update is called once per frame
	void Update () {
		
		if(bisahiduplagi){
			if(statusPLAYER.maksmusuh<=statusPLAYER.nilaimusuh){
				StopCoroutine("waktunya");
			}else{
				StartCoroutine("waktunya");
			}
		}
		
	}
	IEnumerator waktunya(){
		
		
		// The integer Random.Range excludes 5, so the wait is 2, 3 or 4 seconds.
		yield return new WaitForSeconds(Random.Range(2,5));
		
		
		
		if(bawahini.gameObject.activeSelf==false){
			
			bawahini.gameObject.SetActive(true);
			
			
			statusPLAYER.nilaimusuh+=1;
			
		}
		
		StopCoroutine("waktunya");
		
	}
}

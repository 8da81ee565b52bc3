using UnityEngine;
using System.Collections;

/// <summary>
/// Turns target off berapadetik seconds after each enable.
/// </summary>
public class deaktive : MonoBehaviour {

/*non-aktif ke GameObject / prefab*/	
public float berapadetik;

public GameObject target;


	// Use this for initialization
	void Start () {
		
	}
	
	void OnEnable () {
		
		// Runs on every enable, so an object that is reused restarts its timer.
		StartCoroutine("Nonaktif");
		
	}
	
	 IEnumerator Nonaktif () {
	       
        yield return new WaitForSeconds(berapadetik);
		
		this.target.SetActive(false);
		
		StopCoroutine("Nonaktif");
    }
	
	
	
	// Update is called once per frame
	void Update () {
	
	
	}
}

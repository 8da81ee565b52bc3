/*
 * Button handler that shows aktif and hides nonaktif.
 */
using UnityEngine;

public class kliktruefalse : MonoBehaviour {
	
	public GameObject nonaktif,aktif;
	// Use this for initialization
	void Start () {
		
	}
	
	public void CLICK(){
		aktif.SetActive(true);
		nonaktif.SetActive(false);
	}
}

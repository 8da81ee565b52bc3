using UnityEngine;

/// <summary>
/// Opens the confirmation panel.
/// </summary>
public class klikakti : MonoBehaviour {

	public GameObject tabkonfirm;
	// Use this for initialization
	void Start () {
		
	}
	
	public void KLIKU(){
		tabkonfirm.SetActive(true);
	}
}

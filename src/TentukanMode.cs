/*
 * Each time the object is enabled, copies its mode number, kill targets and timer, 180 by default,
 * into static fields of PenentuMode and survivalMode.
 */
using UnityEngine;

public class TentukanMode : MonoBehaviour {
	public int modenobrp;
	public int bunuhberapa;
	public int bunuhberapabos;
	public int waktu = 180;

	void Start () {
		
	}
	

	void Update () {
		
	}
	void OnEnable(){
		PenentuMode.PENENTUMODE = modenobrp;
		survivalMode.bunuhberapa = bunuhberapa;
		survivalMode.bunuhberapabos = bunuhberapabos;
		survivalMode.timer = waktu;
	}
}

/*
 * Each frame activates the one sword matching upgradeweapon.upgrade and hides the others: pedangA
 * at 1 or below, pedangB to pedangD at 2 to 4, pedangE from 5 up.
 */
using UnityEngine;

public class weaponlogic : MonoBehaviour {
	public GameObject pedangA;
	public GameObject pedangB;
	public GameObject pedangC;
	public GameObject pedangD;
	public GameObject pedangE;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (upgradeweapon.upgrade <= 1) {
            pedangA.SetActive(true);
        }
		else{pedangA.SetActive(false);}
		if (upgradeweapon.upgrade == 2) {
            pedangB.SetActive(true);
        }
		else{pedangB.SetActive(false);}
		if (upgradeweapon.upgrade == 3) {
            pedangC.SetActive(true);
        }
		else{pedangC.SetActive(false);}
		if (upgradeweapon.upgrade == 4) {
            pedangD.SetActive(true);
        }
		else{pedangD.SetActive(false);}
		if (upgradeweapon.upgrade == 5) {
            pedangE.SetActive(true);
        }
		else{pedangE.SetActive(false);}
		// Decides pedangE's final state, so level 7 still shows it after the equality check above
		// hid it.
		if (upgradeweapon.upgrade >= 5) {
            pedangE.SetActive(true);
        }
		else{pedangE.SetActive(false);}
	}
}

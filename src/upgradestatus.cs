/*
 * Shows a level indicator for one upgrade track by switching a row of level GameObjects every
 * frame. Each boolean flag selects a source value (upgradeweapon.upgrade, statusPLAYER.RAGEINGX,
 * or one of statusPLAYER.skill1 to skill4), and its block activates the one level object for that
 * value while deactivating the others it handles. Blocks run in a fixed order, so if several flags
 * are true, the calls from the last enabled block win.
 */
using UnityEngine;

public class upgradestatus : MonoBehaviour {
	/// <summary>
	/// Inspector switches that choose which value this component displays. Each enabled block needs
	/// every level object it touches to be assigned.
	/// </summary>
	public bool PEDANG;
	public bool RAGE;

	public bool SKILL1;
	public bool SKILL2;
	public bool SKILL3;
	public bool SKILL4;

	/// <summary>
	/// Only the skill blocks use level0; the weapon and rage blocks leave it untouched.
	/// </summary>
	public GameObject level0;
	public GameObject level1;
	public GameObject level2;
	public GameObject level3;
	public GameObject level4;
	public GameObject level5;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (PEDANG) {
			// Out-of-range values go to the ends: 0 or a negative value shows level1 and 7 shows
			// level5, so exactly one of level1 to level5 is active.
			if (upgradeweapon.upgrade <= 1) {
				level1.SetActive (true);
	
			}else {
				level1.SetActive (false);
	
			}
			if (upgradeweapon.upgrade == 2) {
				level2.SetActive (true);
	
			}else {
				level2.SetActive (false);
	
			}
			if (upgradeweapon.upgrade == 3) {
				level3.SetActive (true);
	
			}else {
				level3.SetActive (false);
	
			}
			if (upgradeweapon.upgrade == 4) {
				level4.SetActive (true);
	
			}else {
				level4.SetActive (false);
	
			}
			if (upgradeweapon.upgrade >= 5) {
				level5.SetActive (true);
	
			}else {
				level5.SetActive (false);
	
			}
		} 
		// Same mapping as the weapon block, read from statusPLAYER.RAGEINGX, which the shop sets.
		if (RAGE) {
			if (statusPLAYER.RAGEINGX <= 1) {
				level1.SetActive (true);
	
			}else {
				level1.SetActive (false);
	
			}
			if (statusPLAYER.RAGEINGX == 2) {
				level2.SetActive (true);
	
			}else {
				level2.SetActive (false);
	
			}
			if (statusPLAYER.RAGEINGX == 3) {
				level3.SetActive (true);
	
			}else {
				level3.SetActive (false);
	
			}
			if (statusPLAYER.RAGEINGX == 4) {
				level4.SetActive (true);
	
			}else {
				level4.SetActive (false);
	
			}
			if (statusPLAYER.RAGEINGX >= 5) {
				level5.SetActive (true);
	
			}else {
				level5.SetActive (false);
	
			}
		}
		if (SKILL1) {
			// Skills start at level0: 0 or less lights level0, 1 to 4 light the object with the
			// same number, and 5 or more lights level5. Example: skill1 = 3 leaves only level3
			// active among level0 to level5.
			if (statusPLAYER.skill1 <= 0) {
				level0.SetActive (true);
	
			}else {
				level0.SetActive (false);
	
			}
			if (statusPLAYER.skill1 == 1) {
				level1.SetActive (true);
	
			}else {
				level1.SetActive (false);
	
			}
			if (statusPLAYER.skill1 == 2) {
				level2.SetActive (true);
	
			}else {
				level2.SetActive (false);
	
			}
			if (statusPLAYER.skill1 == 3) {
				level3.SetActive (true);
	
			}else {
				level3.SetActive (false);
	
			}
			if (statusPLAYER.skill1 == 4) {
				level4.SetActive (true);
	
			}else {
				level4.SetActive (false);
	
			}
			if (statusPLAYER.skill1 >= 5) {
				level5.SetActive (true);
	
			}else {
				level5.SetActive (false);
	
			}
		}
		// Same thresholds as the skill1 block, read from statusPLAYER.skill2.
		if (SKILL2) {
			if (statusPLAYER.skill2 <= 0) {
				level0.SetActive (true);
	
			}else {
				level0.SetActive (false);
	
			}
			if (statusPLAYER.skill2 == 1) {
				level1.SetActive (true);
	
			}else {
				level1.SetActive (false);
	
			}
			if (statusPLAYER.skill2 == 2) {
				level2.SetActive (true);
	
			}else {
				level2.SetActive (false);
	
			}
			if (statusPLAYER.skill2 == 3) {
				level3.SetActive (true);
	
			}else {
				level3.SetActive (false);
	
			}
			if (statusPLAYER.skill2 == 4) {
				level4.SetActive (true);
	
			}else {
				level4.SetActive (false);
	
			}
			if (statusPLAYER.skill2 >= 5) {
				level5.SetActive (true);
	
			}else {
				level5.SetActive (false);
	
			}
		}
		// Same thresholds again, read from statusPLAYER.skill3.
		if (SKILL3) {
			if (statusPLAYER.skill3 <= 0) {
				level0.SetActive (true);
	
			}else {
				level0.SetActive (false);
	
			}
			if (statusPLAYER.skill3 == 1) {
				level1.SetActive (true);
	
			}else {
				level1.SetActive (false);
	
			}
			if (statusPLAYER.skill3 == 2) {
				level2.SetActive (true);
	
			}else {
				level2.SetActive (false);
	
			}
			if (statusPLAYER.skill3 == 3) {
				level3.SetActive (true);
	
			}else {
				level3.SetActive (false);
	
			}
			if (statusPLAYER.skill3 == 4) {
				level4.SetActive (true);
	
			}else {
				level4.SetActive (false);
	
			}
			if (statusPLAYER.skill3 >= 5) {
				level5.SetActive (true);
	
			}else {
				level5.SetActive (false);
	
			}
		}
		// Runs last, so when SKILL4 is set, its choice overrides any earlier enabled block on this
		// component.
		if (SKILL4) {
			if (statusPLAYER.skill4 <= 0) {
				level0.SetActive (true);
	
			}else {
				level0.SetActive (false);
	
			}
			if (statusPLAYER.skill4 == 1) {
				level1.SetActive (true);
	
			}else {
				level1.SetActive (false);
	
			}
			if (statusPLAYER.skill4 == 2) {
				level2.SetActive (true);
	
			}else {
				level2.SetActive (false);
	
			}
			if (statusPLAYER.skill4 == 3) {
				level3.SetActive (true);
	
			}else {
				level3.SetActive (false);
	
			}
			if (statusPLAYER.skill4 == 4) {
				level4.SetActive (true);
	
			}else {
				level4.SetActive (false);
	
			}
			// Any value of 5 or more, e.g. 9, still lights only level5.
			if (statusPLAYER.skill4 >= 5) {
				level5.SetActive (true);
	
			}else {
				level5.SetActive (false);
	
			}
		}
	}
}

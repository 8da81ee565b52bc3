/*
 * Plays a skill's animation when a static request flag is raised, and shows or hides this object
 * by whether its skill slot is filled. Each instance watches the slots whose STATUSskill flag is
 * set. Other code raises satu, dua, tiga or empat, and the next Update sets the trigger named
 * after that slot's statusPLAYER value and lowers the flag. Triggers still pending from an earlier
 * frame are reset first, so a request the Animator has not consumed is dropped on the following
 * Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class SkillCooldown : MonoBehaviour {

	/// <summary>
	/// Slot selectors set in the Inspector; if more than one is true, each matching block runs in
	/// turn in Update.
	/// </summary>
	public bool STATUSskill1, STATUSskill2, STATUSskill3, STATUSskill4;
	Animator anim;
	int detek;
	/// <summary>
	/// Request flags shared by every instance; the first Update that handles one clears it, so each
	/// raise plays only once even if several objects watch the same slot.
	/// </summary>
	public static bool satu;
	public static bool dua;
	public static bool tiga;
	public static bool empat;

	void Start () {
		// Statics outlive scene loads, so requests are lowered here to stop one left over from
		// firing on load.
		satu = false;
		dua = false;
		tiga = false;
		empat = false;
		anim = GetComponent<Animator> ();
	}
	
	void Update () {
		if (STATUSskill1 == true) {
			// GetBool on a trigger reports whether it is still pending; stale triggers are cleared
			// before any new one is set below, so a trigger set this frame survives until the next
			// Update.
			if (anim.GetBool ("use1")) {
				anim.ResetTrigger ("use1");
			}
			if (anim.GetBool ("use2")) {
				anim.ResetTrigger ("use2");
			}
			if (anim.GetBool ("use3")) {
				anim.ResetTrigger ("use3");
			}
			if (anim.GetBool ("use4")) {
				anim.ResetTrigger ("use4");
			}
			if (anim.GetBool ("use5")) {
				anim.ResetTrigger ("use5");
			}
			if (satu == true) {
				// The slot value picks the trigger: skill1 = 3 sets use3; a value outside 1 to 5
				// sets none, but the request is still cleared.
				if (statusPLAYER.skill1 == 1) {
					anim.SetTrigger ("use1");
				}
				if (statusPLAYER.skill1 == 2) {
					anim.SetTrigger ("use2");
				}
				if (statusPLAYER.skill1 == 3) {
					anim.SetTrigger ("use3");
				}
				if (statusPLAYER.skill1 == 4) {
					anim.SetTrigger ("use4");
				}
				if (statusPLAYER.skill1 == 5) {
					anim.SetTrigger ("use5");
				}
				satu = false;
			}
		}
		if (STATUSskill2 == true) {
			if (anim.GetBool ("use1")) {
				anim.ResetTrigger ("use1");
			}
			if (anim.GetBool ("use2")) {
				anim.ResetTrigger ("use2");
			}
			if (anim.GetBool ("use3")) {
				anim.ResetTrigger ("use3");
			}
			if (anim.GetBool ("use4")) {
				anim.ResetTrigger ("use4");
			}
			if (anim.GetBool ("use5")) {
				anim.ResetTrigger ("use5");
			}
			if (dua == true) {
				if (statusPLAYER.skill2 == 1) {
					anim.SetTrigger ("use1");
				}
				if (statusPLAYER.skill2 == 2) {
					anim.SetTrigger ("use2");
				}
				if (statusPLAYER.skill2 == 3) {
					anim.SetTrigger ("use3");
				}
				if (statusPLAYER.skill2 == 4) {
					anim.SetTrigger ("use4");
				}
				if (statusPLAYER.skill2 == 5) {
					anim.SetTrigger ("use5");
				}
				dua = false;
			}
		}
		if (STATUSskill3 == true) {
			if (anim.GetBool ("use1")) {
				anim.ResetTrigger ("use1");
			}
			if (anim.GetBool ("use2")) {
				anim.ResetTrigger ("use2");
			}
			if (anim.GetBool ("use3")) {
				anim.ResetTrigger ("use3");
			}
			if (anim.GetBool ("use4")) {
				anim.ResetTrigger ("use4");
			}
			if (anim.GetBool ("use5")) {
				anim.ResetTrigger ("use5");
			}
			if (tiga == true) {
				if (statusPLAYER.skill3 == 1) {
					anim.SetTrigger ("use1");
				}
				if (statusPLAYER.skill3 == 2) {
					anim.SetTrigger ("use2");
				}
				if (statusPLAYER.skill3 == 3) {
					anim.SetTrigger ("use3");
				}
				if (statusPLAYER.skill3 == 4) {
					anim.SetTrigger ("use4");
				}
				if (statusPLAYER.skill3 == 5) {
					anim.SetTrigger ("use5");
				}
				tiga = false;
			}
		}
		if (STATUSskill4 == true) {
			if (anim.GetBool ("use1")) {
				anim.ResetTrigger ("use1");
			}
			if (anim.GetBool ("use2")) {
				anim.ResetTrigger ("use2");
			}
			if (anim.GetBool ("use3")) {
				anim.ResetTrigger ("use3");
			}
			if (anim.GetBool ("use4")) {
				anim.ResetTrigger ("use4");
			}
			if (anim.GetBool ("use5")) {
				anim.ResetTrigger ("use5");
			}
			if (empat == true) {
				if (statusPLAYER.skill4 == 1) {
					anim.SetTrigger ("use1");
				}
				if (statusPLAYER.skill4 == 2) {
					anim.SetTrigger ("use2");
				}
				if (statusPLAYER.skill4 == 3) {
					anim.SetTrigger ("use3");
				}
				if (statusPLAYER.skill4 == 4) {
					anim.SetTrigger ("use4");
				}
				if (statusPLAYER.skill4 == 5) {
					anim.SetTrigger ("use5");
				}
				empat = false;
			}
		}
		// A slot value below 1 means empty and hides this object; any positive value shows it.
		if (STATUSskill1 == true) {
			if (statusPLAYER.skill1 < 1) {
				gameObject.SetActive (false);
			}
			if (statusPLAYER.skill1 > 0) {
				gameObject.SetActive (true);
			}
		}
		if (STATUSskill2 == true) {
			if (statusPLAYER.skill2 < 1) {
				gameObject.SetActive (false);
			}
			if (statusPLAYER.skill2 > 0) {
				gameObject.SetActive (true);
			}
		}
		if (STATUSskill3 == true) {
			if (statusPLAYER.skill3 < 1) {
				gameObject.SetActive (false);
			}
			if (statusPLAYER.skill3 > 0) {
				gameObject.SetActive (true);
			}
		}
		if (STATUSskill4 == true) {
			if (statusPLAYER.skill4 < 1) {
				gameObject.SetActive (false);
			}
			if (statusPLAYER.skill4 > 0) {
				gameObject.SetActive (true);
			}
		}
	}

	public void USESKILL(){
		if (Player.bisa == true) {
			if (Player.nolstatic == true) {
			} else {
				if (STATUSskill1) {
				}
				if (STATUSskill2) {
				}
				if (STATUSskill3) {
				}
				if (STATUSskill4) {
				}
			}
		}
	}
}

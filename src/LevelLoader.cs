/*
 * Picks which level object to show when the scene loads, from the shared number
 * statusPLAYER.PilihLevel. Awake first shows level0 only when that number is 0. Then, for every
 * arena flag set in the Inspector, it walks the twenty slots levelA to levelT and compares the
 * number with that arena's block of twenty values. The matching slot is activated and every other
 * slot in that block is destroyed, so each block that runs leaves at most one of its slots in the
 * scene. No method in this class touches the fields after Awake, and Start does nothing.
 */
using UnityEngine;

public class LevelLoader : MonoBehaviour {

	/// <summary>
	/// Each flag picks the block of twenty level numbers that the slots levelA to levelT stand for:
	/// ARENA1 covers 1 to 20, ARENA2 covers 21 to 40, and so on up to ARENA8 at 141 to 160. Awake
	/// tests every flag on its own with a plain if, so each flag left true runs its own block of
	/// checks. If all flags are false, the twenty slots are left as the scene had them.
	/// </summary>
	public bool ARENA1;
	public bool ARENA2;
	public bool ARENA3;
	public bool ARENA4;
	public bool ARENA5;
	public bool ARENA6;
	public bool ARENA7;
	public bool ARENA8;

	/// <summary>
	/// Shown only for level number 0 and hidden for anything else. Unlike the lettered slots it is
	/// only deactivated, never destroyed, so it stays in the scene as an inactive object.
	/// </summary>
	public GameObject level0;
	/// <summary>
	/// The twenty slots, in order: levelA is the first level of the enabled block and levelT the
	/// twentieth. A slot's number is (arena - 1) * 20 + position, with position 1 for A through 20
	/// for T. For example, levelE under ARENA3 is 2 * 20 + 5 = 45. The matching slot must be
	/// assigned, since SetActive is called on it directly.
	/// </summary>
	public GameObject levelA;
	public GameObject levelB;
	public GameObject levelC;
	public GameObject levelD;
	public GameObject levelE;
	public GameObject levelF;
	public GameObject levelG;
	public GameObject levelH;
	public GameObject levelI;
	public GameObject levelJ;
	public GameObject levelK;
	public GameObject levelL;
	public GameObject levelM;
	public GameObject levelN;
	public GameObject levelO;
	public GameObject levelP;
	public GameObject levelQ;
	public GameObject levelR;
	public GameObject levelS;
	public GameObject levelT;

	/// <summary>
	/// Left empty. All selection happens in Awake, which Unity calls before Start on this object.
	/// </summary>
	void Start () {

	}
	
	/// <summary>
	/// Runs once when the component is loaded. It reads statusPLAYER.PilihLevel again for each
	/// check without storing it, so the value must already be set before this scene loads; whatever
	/// it holds at that moment decides the layout.
	/// </summary>
	void Awake(){

		// Level 0 lies outside every arena block. For 0, level0 is shown, and any arena block that
		// runs destroys all twenty of its slots, because no slot number equals 0.
		if (statusPLAYER.PilihLevel == 0) {
			level0.SetActive (true);
		} else {
			// Any non-zero number hides level0, including one that no enabled block covers. For
			// example, PilihLevel 7 with only ARENA3 set hides level0 and destroys all twenty
			// slots, leaving no level object visible.
			level0.SetActive (false);
				
		}
	//	Arena 1
			if (ARENA1) {
				// Each check compares against a fixed literal rather than a computed value, so the
				// slot-to-number mapping lives in these literals. Changing how many levels an
				// arena holds means editing every literal in every block below.
				if (statusPLAYER.PilihLevel == 1) {
					levelA.SetActive (true);
				} else {
					// DestroyObject removes the unused slot instead of just hiding it. Unity
					// carries out the destruction after the current update loop rather than at
					// once, so the object still exists for the rest of this Awake.
					DestroyObject (levelA);
				}

				// The twenty checks are independent ifs rather than an else-if chain, so each slot
				// is handled once. At most one slot matches the single PilihLevel value and gets
				// shown; the other nineteen go to DestroyObject.
				if (statusPLAYER.PilihLevel == 2) {
					levelB.SetActive (true);
				} else {
					DestroyObject (levelB);
				}

				if (statusPLAYER.PilihLevel == 3) {
					levelC.SetActive (true);
				} else {
					DestroyObject (levelC);
				}

				if (statusPLAYER.PilihLevel == 4) {
					levelD.SetActive (true);
				} else {
					DestroyObject (levelD);
				}

				if (statusPLAYER.PilihLevel == 5) {
					levelE.SetActive (true);
				} else {
					DestroyObject (levelE);
				}

				if (statusPLAYER.PilihLevel == 6) {
					levelF.SetActive (true);
				} else {
					DestroyObject (levelF);
				}

				if (statusPLAYER.PilihLevel == 7) {
					levelG.SetActive (true);
				} else {
					DestroyObject (levelG);
				}

				if (statusPLAYER.PilihLevel == 8) {
					levelH.SetActive (true);
				} else {
					DestroyObject (levelH);
				}

				// levelI is the ninth slot, so under ARENA1 it matches 9; the same slot stands for
				// 29, 49 and so on in the later blocks.
				if (statusPLAYER.PilihLevel == 9) {
					levelI.SetActive (true);
				} else {
					DestroyObject (levelI);
				}

				if (statusPLAYER.PilihLevel == 10) {
					levelJ.SetActive (true);
				} else {
					DestroyObject (levelJ);
				}

				if (statusPLAYER.PilihLevel == 11) {
					levelK.SetActive (true);
				} else {
					DestroyObject (levelK);
				}

				if (statusPLAYER.PilihLevel == 12) {
					levelL.SetActive (true);
				} else {
					DestroyObject (levelL);
				}

				if (statusPLAYER.PilihLevel == 13) {
					levelM.SetActive (true);
				} else {
					DestroyObject (levelM);
				}

				if (statusPLAYER.PilihLevel == 14) {
					levelN.SetActive (true);
				} else {
					DestroyObject (levelN);
				}

				if (statusPLAYER.PilihLevel == 15) {
					levelO.SetActive (true);
				} else {
					DestroyObject (levelO);
				}

				if (statusPLAYER.PilihLevel == 16) {
					levelP.SetActive (true);
				} else {
					DestroyObject (levelP);
				}

				if (statusPLAYER.PilihLevel == 17) {
					levelQ.SetActive (true);
				} else {
					DestroyObject (levelQ);
				}

				if (statusPLAYER.PilihLevel == 18) {
					levelR.SetActive (true);
				} else {
					DestroyObject (levelR);
				}

				if (statusPLAYER.PilihLevel == 19) {
					levelS.SetActive (true);
				} else {
					DestroyObject (levelS);
				}

				// Last slot of the first block: 20 is the highest number ARENA1 can show, and 21
				// or above destroys all twenty slots here.
				if (statusPLAYER.PilihLevel == 20) {
					levelT.SetActive (true);
				} else {
					DestroyObject (levelT);
				}
			}
		
		// Arena 2
		if (ARENA2) {
			// Same pattern shifted by 20: levelA now matches 21 and levelT matches 40. A value
			// such as 25 shows levelE, because 25 - 20 = 5 is the fifth slot.
			if (statusPLAYER.PilihLevel == 21) {
				levelA.SetActive (true);
			} else {
				DestroyObject (levelA);
			}

			if (statusPLAYER.PilihLevel == 22) {
				levelB.SetActive (true);
			} else {
				DestroyObject (levelB);
			}

			if (statusPLAYER.PilihLevel == 23) {
				levelC.SetActive (true);
			} else {
				DestroyObject (levelC);
			}

			if (statusPLAYER.PilihLevel == 24) {
				levelD.SetActive (true);
			} else {
				DestroyObject (levelD);
			}

			if (statusPLAYER.PilihLevel == 25) {
				levelE.SetActive (true);
			} else {
				DestroyObject (levelE);
			}

			if (statusPLAYER.PilihLevel == 26) {
				levelF.SetActive (true);
			} else {
				DestroyObject (levelF);
			}

			if (statusPLAYER.PilihLevel == 27) {
				levelG.SetActive (true);
			} else {
				DestroyObject (levelG);
			}

			if (statusPLAYER.PilihLevel == 28) {
				levelH.SetActive (true);
			} else {
				DestroyObject (levelH);
			}

			if (statusPLAYER.PilihLevel == 29) {
				levelI.SetActive (true);
			} else {
				DestroyObject (levelI);
			}

			if (statusPLAYER.PilihLevel == 30) {
				levelJ.SetActive (true);
			} else {
				DestroyObject (levelJ);
			}

			if (statusPLAYER.PilihLevel == 31) {
				levelK.SetActive (true);
			} else {
				DestroyObject (levelK);
			}

			if (statusPLAYER.PilihLevel == 32) {
				levelL.SetActive (true);
			} else {
				DestroyObject (levelL);
			}

			if (statusPLAYER.PilihLevel == 33) {
				levelM.SetActive (true);
			} else {
				DestroyObject (levelM);
			}

			if (statusPLAYER.PilihLevel == 34) {
				levelN.SetActive (true);
			} else {
				DestroyObject (levelN);
			}

			if (statusPLAYER.PilihLevel == 35) {
				levelO.SetActive (true);
			} else {
				DestroyObject (levelO);
			}

			if (statusPLAYER.PilihLevel == 36) {
				levelP.SetActive (true);
			} else {
				DestroyObject (levelP);
			}

			if (statusPLAYER.PilihLevel == 37) {
				levelQ.SetActive (true);
			} else {
				DestroyObject (levelQ);
			}

			if (statusPLAYER.PilihLevel == 38) {
				levelR.SetActive (true);
			} else {
				DestroyObject (levelR);
			}

			if (statusPLAYER.PilihLevel == 39) {
				levelS.SetActive (true);
			} else {
				DestroyObject (levelS);
			}

			if (statusPLAYER.PilihLevel == 40) {
				levelT.SetActive (true);
			} else {
				DestroyObject (levelT);
			}
		}
		
		// Arena 3
		if (ARENA3) {
			// Third block, covering 41 to 60. Worked case: PilihLevel 45 gives 45 - 40 = 5, so
			// levelE is shown here and levelA to levelD and levelF to levelT are destroyed. level0
			// was already hidden, since 45 is non-zero.
			if (statusPLAYER.PilihLevel == 41) {
				levelA.SetActive (true);
			} else {
				DestroyObject (levelA);
			}

			if (statusPLAYER.PilihLevel == 42) {
				levelB.SetActive (true);
			} else {
				DestroyObject (levelB);
			}

			if (statusPLAYER.PilihLevel == 43) {
				levelC.SetActive (true);
			} else {
				DestroyObject (levelC);
			}

			if (statusPLAYER.PilihLevel == 44) {
				levelD.SetActive (true);
			} else {
				DestroyObject (levelD);
			}

			if (statusPLAYER.PilihLevel == 45) {
				levelE.SetActive (true);
			} else {
				DestroyObject (levelE);
			}

			if (statusPLAYER.PilihLevel == 46) {
				levelF.SetActive (true);
			} else {
				DestroyObject (levelF);
			}

			if (statusPLAYER.PilihLevel == 47) {
				levelG.SetActive (true);
			} else {
				DestroyObject (levelG);
			}

			if (statusPLAYER.PilihLevel == 48) {
				levelH.SetActive (true);
			} else {
				DestroyObject (levelH);
			}

			if (statusPLAYER.PilihLevel == 49) {
				levelI.SetActive (true);
			} else {
				DestroyObject (levelI);
			}

			// levelJ is position 10, so under ARENA3 it needs 40 + 10 = 50.
			if (statusPLAYER.PilihLevel == 50) {
				levelJ.SetActive (true);
			} else {
				DestroyObject (levelJ);
			}

			if (statusPLAYER.PilihLevel == 51) {
				levelK.SetActive (true);
			} else {
				DestroyObject (levelK);
			}

			if (statusPLAYER.PilihLevel == 52) {
				levelL.SetActive (true);
			} else {
				DestroyObject (levelL);
			}

			if (statusPLAYER.PilihLevel == 53) {
				levelM.SetActive (true);
			} else {
				DestroyObject (levelM);
			}

			if (statusPLAYER.PilihLevel == 54) {
				levelN.SetActive (true);
			} else {
				DestroyObject (levelN);
			}

			if (statusPLAYER.PilihLevel == 55) {
				levelO.SetActive (true);
			} else {
				DestroyObject (levelO);
			}

			if (statusPLAYER.PilihLevel == 56) {
				levelP.SetActive (true);
			} else {
				DestroyObject (levelP);
			}

			if (statusPLAYER.PilihLevel == 57) {
				levelQ.SetActive (true);
			} else {
				DestroyObject (levelQ);
			}

			if (statusPLAYER.PilihLevel == 58) {
				levelR.SetActive (true);
			} else {
				DestroyObject (levelR);
			}

			if (statusPLAYER.PilihLevel == 59) {
				levelS.SetActive (true);
			} else {
				DestroyObject (levelS);
			}

			if (statusPLAYER.PilihLevel == 60) {
				levelT.SetActive (true);
			} else {
				DestroyObject (levelT);
			}
		}
		
		// Arena 4
		if (ARENA4) {
			// Fourth block, covering 61 to 80. The offset is (4 - 1) * 20 = 60, so levelA matches
			// 61.
			if (statusPLAYER.PilihLevel == 61) {
				levelA.SetActive (true);
			} else {
				DestroyObject (levelA);
			}

			if (statusPLAYER.PilihLevel == 62) {
				levelB.SetActive (true);
			} else {
				DestroyObject (levelB);
			}

			if (statusPLAYER.PilihLevel == 63) {
				levelC.SetActive (true);
			} else {
				DestroyObject (levelC);
			}

			if (statusPLAYER.PilihLevel == 64) {
				levelD.SetActive (true);
			} else {
				DestroyObject (levelD);
			}

			if (statusPLAYER.PilihLevel == 65) {
				levelE.SetActive (true);
			} else {
				DestroyObject (levelE);
			}

			if (statusPLAYER.PilihLevel == 66) {
				levelF.SetActive (true);
			} else {
				DestroyObject (levelF);
			}

			if (statusPLAYER.PilihLevel == 67) {
				levelG.SetActive (true);
			} else {
				DestroyObject (levelG);
			}

			if (statusPLAYER.PilihLevel == 68) {
				levelH.SetActive (true);
			} else {
				DestroyObject (levelH);
			}

			if (statusPLAYER.PilihLevel == 69) {
				levelI.SetActive (true);
			} else {
				DestroyObject (levelI);
			}

			if (statusPLAYER.PilihLevel == 70) {
				levelJ.SetActive (true);
			} else {
				DestroyObject (levelJ);
			}

			if (statusPLAYER.PilihLevel == 71) {
				levelK.SetActive (true);
			} else {
				DestroyObject (levelK);
			}

			if (statusPLAYER.PilihLevel == 72) {
				levelL.SetActive (true);
			} else {
				DestroyObject (levelL);
			}

			if (statusPLAYER.PilihLevel == 73) {
				levelM.SetActive (true);
			} else {
				DestroyObject (levelM);
			}

			if (statusPLAYER.PilihLevel == 74) {
				levelN.SetActive (true);
			} else {
				DestroyObject (levelN);
			}

			if (statusPLAYER.PilihLevel == 75) {
				levelO.SetActive (true);
			} else {
				DestroyObject (levelO);
			}

			if (statusPLAYER.PilihLevel == 76) {
				levelP.SetActive (true);
			} else {
				DestroyObject (levelP);
			}

			if (statusPLAYER.PilihLevel == 77) {
				levelQ.SetActive (true);
			} else {
				DestroyObject (levelQ);
			}

			if (statusPLAYER.PilihLevel == 78) {
				levelR.SetActive (true);
			} else {
				DestroyObject (levelR);
			}

			if (statusPLAYER.PilihLevel == 79) {
				levelS.SetActive (true);
			} else {
				DestroyObject (levelS);
			}

			if (statusPLAYER.PilihLevel == 80) {
				levelT.SetActive (true);
			} else {
				DestroyObject (levelT);
			}
		}
		
		// Arena 5
		if (ARENA5) {
			// Fifth block, covering 81 to 100. The offset is 80, so levelT closes the block at
			// 100.
			if (statusPLAYER.PilihLevel == 81) {
				levelA.SetActive (true);
			} else {
				DestroyObject (levelA);
			}

			if (statusPLAYER.PilihLevel == 82) {
				levelB.SetActive (true);
			} else {
				DestroyObject (levelB);
			}

			if (statusPLAYER.PilihLevel == 83) {
				levelC.SetActive (true);
			} else {
				DestroyObject (levelC);
			}

			if (statusPLAYER.PilihLevel == 84) {
				levelD.SetActive (true);
			} else {
				DestroyObject (levelD);
			}

			if (statusPLAYER.PilihLevel == 85) {
				levelE.SetActive (true);
			} else {
				DestroyObject (levelE);
			}

			if (statusPLAYER.PilihLevel == 86) {
				levelF.SetActive (true);
			} else {
				DestroyObject (levelF);
			}

			if (statusPLAYER.PilihLevel == 87) {
				levelG.SetActive (true);
			} else {
				DestroyObject (levelG);
			}

			if (statusPLAYER.PilihLevel == 88) {
				levelH.SetActive (true);
			} else {
				DestroyObject (levelH);
			}

			if (statusPLAYER.PilihLevel == 89) {
				levelI.SetActive (true);
			} else {
				DestroyObject (levelI);
			}

			if (statusPLAYER.PilihLevel == 90) {
				levelJ.SetActive (true);
			} else {
				DestroyObject (levelJ);
			}

			if (statusPLAYER.PilihLevel == 91) {
				levelK.SetActive (true);
			} else {
				DestroyObject (levelK);
			}

			if (statusPLAYER.PilihLevel == 92) {
				levelL.SetActive (true);
			} else {
				DestroyObject (levelL);
			}

			if (statusPLAYER.PilihLevel == 93) {
				levelM.SetActive (true);
			} else {
				DestroyObject (levelM);
			}

			if (statusPLAYER.PilihLevel == 94) {
				levelN.SetActive (true);
			} else {
				DestroyObject (levelN);
			}

			if (statusPLAYER.PilihLevel == 95) {
				levelO.SetActive (true);
			} else {
				DestroyObject (levelO);
			}

			if (statusPLAYER.PilihLevel == 96) {
				levelP.SetActive (true);
			} else {
				DestroyObject (levelP);
			}

			if (statusPLAYER.PilihLevel == 97) {
				levelQ.SetActive (true);
			} else {
				DestroyObject (levelQ);
			}

			if (statusPLAYER.PilihLevel == 98) {
				levelR.SetActive (true);
			} else {
				DestroyObject (levelR);
			}

			if (statusPLAYER.PilihLevel == 99) {
				levelS.SetActive (true);
			} else {
				DestroyObject (levelS);
			}

			// 100 is the top of the fifth block. A value of 101 belongs to the sixth block, so
			// with only ARENA5 set it destroys every slot here.
			if (statusPLAYER.PilihLevel == 100) {
				levelT.SetActive (true);
			} else {
				DestroyObject (levelT);
			}
		}
		
		// Arena 6
		if (ARENA6) {
			// Sixth block, covering 101 to 120, with offset 100.
			if (statusPLAYER.PilihLevel == 101) {
				levelA.SetActive (true);
			} else {
				DestroyObject (levelA);
			}

			if (statusPLAYER.PilihLevel == 102) {
				levelB.SetActive (true);
			} else {
				DestroyObject (levelB);
			}

			if (statusPLAYER.PilihLevel == 103) {
				levelC.SetActive (true);
			} else {
				DestroyObject (levelC);
			}

			if (statusPLAYER.PilihLevel == 104) {
				levelD.SetActive (true);
			} else {
				DestroyObject (levelD);
			}

			if (statusPLAYER.PilihLevel == 105) {
				levelE.SetActive (true);
			} else {
				DestroyObject (levelE);
			}

			if (statusPLAYER.PilihLevel == 106) {
				levelF.SetActive (true);
			} else {
				DestroyObject (levelF);
			}

			if (statusPLAYER.PilihLevel == 107) {
				levelG.SetActive (true);
			} else {
				DestroyObject (levelG);
			}

			if (statusPLAYER.PilihLevel == 108) {
				levelH.SetActive (true);
			} else {
				DestroyObject (levelH);
			}

			if (statusPLAYER.PilihLevel == 109) {
				levelI.SetActive (true);
			} else {
				DestroyObject (levelI);
			}

			if (statusPLAYER.PilihLevel == 110) {
				levelJ.SetActive (true);
			} else {
				DestroyObject (levelJ);
			}

			if (statusPLAYER.PilihLevel == 111) {
				levelK.SetActive (true);
			} else {
				DestroyObject (levelK);
			}

			if (statusPLAYER.PilihLevel == 112) {
				levelL.SetActive (true);
			} else {
				DestroyObject (levelL);
			}

			if (statusPLAYER.PilihLevel == 113) {
				levelM.SetActive (true);
			} else {
				DestroyObject (levelM);
			}

			if (statusPLAYER.PilihLevel == 114) {
				levelN.SetActive (true);
			} else {
				DestroyObject (levelN);
			}

			if (statusPLAYER.PilihLevel == 115) {
				levelO.SetActive (true);
			} else {
				DestroyObject (levelO);
			}

			if (statusPLAYER.PilihLevel == 116) {
				levelP.SetActive (true);
			} else {
				DestroyObject (levelP);
			}

			if (statusPLAYER.PilihLevel == 117) {
				levelQ.SetActive (true);
			} else {
				DestroyObject (levelQ);
			}

			if (statusPLAYER.PilihLevel == 118) {
				levelR.SetActive (true);
			} else {
				DestroyObject (levelR);
			}

			if (statusPLAYER.PilihLevel == 119) {
				levelS.SetActive (true);
			} else {
				DestroyObject (levelS);
			}

			if (statusPLAYER.PilihLevel == 120) {
				levelT.SetActive (true);
			} else {
				DestroyObject (levelT);
			}
		}
		
		// Arena 7
		if (ARENA7) {
			// Seventh block, covering 121 to 140, with offset 120. For example, 133 - 120 = 13
			// selects levelM.
			if (statusPLAYER.PilihLevel == 121) {
				levelA.SetActive (true);
			} else {
				DestroyObject (levelA);
			}

			if (statusPLAYER.PilihLevel == 122) {
				levelB.SetActive (true);
			} else {
				DestroyObject (levelB);
			}

			if (statusPLAYER.PilihLevel == 123) {
				levelC.SetActive (true);
			} else {
				DestroyObject (levelC);
			}

			if (statusPLAYER.PilihLevel == 124) {
				levelD.SetActive (true);
			} else {
				DestroyObject (levelD);
			}

			if (statusPLAYER.PilihLevel == 125) {
				levelE.SetActive (true);
			} else {
				DestroyObject (levelE);
			}

			if (statusPLAYER.PilihLevel == 126) {
				levelF.SetActive (true);
			} else {
				DestroyObject (levelF);
			}

			if (statusPLAYER.PilihLevel == 127) {
				levelG.SetActive (true);
			} else {
				DestroyObject (levelG);
			}

			if (statusPLAYER.PilihLevel == 128) {
				levelH.SetActive (true);
			} else {
				DestroyObject (levelH);
			}

			if (statusPLAYER.PilihLevel == 129) {
				levelI.SetActive (true);
			} else {
				DestroyObject (levelI);
			}

			if (statusPLAYER.PilihLevel == 130) {
				levelJ.SetActive (true);
			} else {
				DestroyObject (levelJ);
			}

			if (statusPLAYER.PilihLevel == 131) {
				levelK.SetActive (true);
			} else {
				DestroyObject (levelK);
			}

			if (statusPLAYER.PilihLevel == 132) {
				levelL.SetActive (true);
			} else {
				DestroyObject (levelL);
			}

			if (statusPLAYER.PilihLevel == 133) {
				levelM.SetActive (true);
			} else {
				DestroyObject (levelM);
			}

			if (statusPLAYER.PilihLevel == 134) {
				levelN.SetActive (true);
			} else {
				DestroyObject (levelN);
			}

			if (statusPLAYER.PilihLevel == 135) {
				levelO.SetActive (true);
			} else {
				DestroyObject (levelO);
			}

			if (statusPLAYER.PilihLevel == 136) {
				levelP.SetActive (true);
			} else {
				DestroyObject (levelP);
			}

			if (statusPLAYER.PilihLevel == 137) {
				levelQ.SetActive (true);
			} else {
				DestroyObject (levelQ);
			}

			if (statusPLAYER.PilihLevel == 138) {
				levelR.SetActive (true);
			} else {
				DestroyObject (levelR);
			}

			if (statusPLAYER.PilihLevel == 139) {
				levelS.SetActive (true);
			} else {
				DestroyObject (levelS);
			}

			if (statusPLAYER.PilihLevel == 140) {
				levelT.SetActive (true);
			} else {
				DestroyObject (levelT);
			}
		}
		
		// Arena 8
		if (ARENA8) {
			// Eighth and last block, covering 141 to 160, with offset 140. No block covers values
			// above 160, so such a value, like a negative one, shows no slot in whichever block
			// runs and hides level0.
			if (statusPLAYER.PilihLevel == 141) {
				levelA.SetActive (true);
			} else {
				DestroyObject (levelA);
			}

			if (statusPLAYER.PilihLevel == 142) {
				levelB.SetActive (true);
			} else {
				DestroyObject (levelB);
			}

			if (statusPLAYER.PilihLevel == 143) {
				levelC.SetActive (true);
			} else {
				DestroyObject (levelC);
			}

			if (statusPLAYER.PilihLevel == 144) {
				levelD.SetActive (true);
			} else {
				DestroyObject (levelD);
			}

			if (statusPLAYER.PilihLevel == 145) {
				levelE.SetActive (true);
			} else {
				DestroyObject (levelE);
			}

			if (statusPLAYER.PilihLevel == 146) {
				levelF.SetActive (true);
			} else {
				DestroyObject (levelF);
			}

			if (statusPLAYER.PilihLevel == 147) {
				levelG.SetActive (true);
			} else {
				DestroyObject (levelG);
			}

			if (statusPLAYER.PilihLevel == 148) {
				levelH.SetActive (true);
			} else {
				DestroyObject (levelH);
			}

			if (statusPLAYER.PilihLevel == 149) {
				levelI.SetActive (true);
			} else {
				DestroyObject (levelI);
			}

			if (statusPLAYER.PilihLevel == 150) {
				levelJ.SetActive (true);
			} else {
				DestroyObject (levelJ);
			}

			if (statusPLAYER.PilihLevel == 151) {
				levelK.SetActive (true);
			} else {
				DestroyObject (levelK);
			}

			if (statusPLAYER.PilihLevel == 152) {
				levelL.SetActive (true);
			} else {
				DestroyObject (levelL);
			}

			if (statusPLAYER.PilihLevel == 153) {
				levelM.SetActive (true);
			} else {
				DestroyObject (levelM);
			}

			if (statusPLAYER.PilihLevel == 154) {
				levelN.SetActive (true);
			} else {
				DestroyObject (levelN);
			}

			if (statusPLAYER.PilihLevel == 155) {
				levelO.SetActive (true);
			} else {
				DestroyObject (levelO);
			}

			if (statusPLAYER.PilihLevel == 156) {
				levelP.SetActive (true);
			} else {
				DestroyObject (levelP);
			}

			if (statusPLAYER.PilihLevel == 157) {
				levelQ.SetActive (true);
			} else {
				DestroyObject (levelQ);
			}

			if (statusPLAYER.PilihLevel == 158) {
				levelR.SetActive (true);
			} else {
				DestroyObject (levelR);
			}

			if (statusPLAYER.PilihLevel == 159) {
				levelS.SetActive (true);
			} else {
				DestroyObject (levelS);
			}

			// Final check of the method. Once it runs, each slot in the enabled blocks has been
			// either shown or queued for destruction, and Awake returns without keeping any state
			// in this component.
			if (statusPLAYER.PilihLevel == 160) {
				levelT.SetActive (true);
			} else {
				DestroyObject (levelT);
			}

		}
		
		
	}
}

/*
 * Checks a typed code against a fixed list of literal codes and grants the matching reward, in
 * most cases only once per device. The shared static buffer tulisan is copied into this object's
 * Text every frame, and the nonaktifkan overlay is shown while that text is empty. CEK compares
 * tulisan against each code in turn. Most branches look up a PlayerPrefs key equal to the code to
 * choose between granting the reward and showing the already-used panel, then write that key so
 * later tries are refused. Every outcome of CEK clears tulisan, and RESET clears it without
 * checking anything.
 */
using UnityEngine;
using UnityEngine.UI;


public class target : MonoBehaviour {

	/// <summary>
	/// Cached in Start and written every frame by Update, so this component needs a Text on the
	/// same GameObject; without one, Update fails on its first frame.
	/// </summary>
	Text text;
	/// <summary>
	/// Static, so every instance of this script and any other script share one input buffer. It
	/// starts as null, which Update shows as empty text and CEK treats as an invalid code.
	/// </summary>
	public static string tulisan;
	/// <summary>
	/// Display string of the gold just granted, with dots grouping thousands, e.g. "50.000" for
	/// 50000. Only the gold-granting branches assign it, so it otherwise keeps its previous value.
	/// </summary>
	public static string hadiah;
	/// <summary>
	/// Activated when the input matches no code. This script never deactivates it, nor SUCCES or
	/// alreadyuse.
	/// </summary>
	public GameObject INVALID;
	public GameObject SUCCES;
	/// <summary>
	/// Active exactly while the displayed text is empty. Update re-evaluates it every frame.
	/// </summary>
	public GameObject nonaktifkan;
	/// <summary>
	/// Shown when a once-only code's PlayerPrefs key already exists, meaning it was redeemed before
	/// on this device.
	/// </summary>
	public GameObject alreadyuse;
	/// <summary>
	/// Assigned the redeemed code by a few early branches in CEK. Update uses it as both key and
	/// value when it reads and rewrites PlayerPrefs each frame.
	/// </summary>
	string saved;


	// Use this for initialization
	void Start () {
		// Update depends on this reference, so Start has to run before the first Update, which
		// Unity guarantees for an enabled component.
		text = GetComponent<Text> ();
	}	
	// Update is called once per frame
	void Update () {
		// Concatenating with an empty string turns a null tulisan into "", so the text is never
		// null and the empty check below works before anything is typed.
		text.text = string.Empty + tulisan ;
		// Recomputed every frame, so the overlay reappears on the frame after CEK or RESET clears
		// the buffer.
		if (text.text == string.Empty) {
			nonaktifkan.SetActive (true);
		} else {
			nonaktifkan.SetActive (false);
		}

		saved = PlayerPrefs.GetString (saved, saved);
		PlayerPrefs.SetString (saved, saved);



	}
void OnDestroy(){
	}
	/// <summary>
	/// Tests tulisan with exact, case-sensitive string equality against each literal, top to
	/// bottom; the first match wins and the rest are skipped. Extra spaces, other characters, null
	/// or empty input all fall through to the final else. Every branch ends with tulisan cleared,
	/// so the next code starts from an empty buffer.
	/// </summary>
	public void CEK(){
		// This branch has no PlayerPrefs guard, so each matching submission shows SUCCES and
		// grants again.
		if (tulisan == "24492413") {

			SUCCES.SetActive (true);
			// Incremented by one per submission; submitting this code three times raises
			// statusPLAYER.NPC by 3.
			statusPLAYER.NPC ++;
			tulisan = string.Empty; 


		} else if (tulisan == "23392313") {
			// Existence of the key is the only once-only check, and the stored value "1" is never
			// read. Deleting the device's PlayerPrefs data makes the code usable again.
			if (!PlayerPrefs.HasKey ("23392313")) {
				SUCCES.SetActive (true);
				// Assigned, not added, so redeeming leaves goldkalidua at 10 whatever it held
				// before. hadiah is not set in this branch.
				statusPLAYER.goldkalidua = 10;
				saved = "23392313";
				tulisan = string.Empty; 

				// The key is written after the reward is applied. Any value would do, since only
				// its presence is tested.
				PlayerPrefs.SetString ("23392313", "1");
			}else {
				// Already redeemed: no reward is granted, and the buffer is cleared so the player
				// has to type a new code.
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}

		} else if (tulisan == "22292213") {
			if (!PlayerPrefs.HasKey ("22292213")) {
				SUCCES.SetActive (true);
				// The display string matches the amount added on the next line: "50.000" shows as
				// 50,000,000 gold added.
				hadiah = "50.000.000";
				Gold.gold += 50000000;
				// LEVEL is set to exactly 149 whatever its current value, unlike gold, which is
				// added.
				statusPLAYER.LEVEL = 149;
				saved = "22292213";
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("22292213", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}

		} else if (tulisan == "45632178") {
			// From here on, each once-only branch follows the same order: show SUCCES, set hadiah,
			// add to Gold.gold, clear tulisan, write the key. Example: the first submission of
			// this code adds 50000 gold and stores the key; the second finds the key and only
			// shows alreadyuse.
			if (!PlayerPrefs.HasKey ("45632178")) {
				SUCCES.SetActive (true);
				hadiah = "50.000";
				Gold.gold += 50000;
				saved = "45632178";
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("45632178", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}

		}else if (tulisan == "45645785") {
			// From this branch onward, saved is not assigned, so Update keeps using whichever code
			// was last stored there.
			if (!PlayerPrefs.HasKey ("45645785")) {
				SUCCES.SetActive (true);
				hadiah = "50.000";
				Gold.gold += 50000;
				tulisan = string.Empty; 

				// Each code has its own key, so redeeming one code does not block any other.
				PlayerPrefs.SetString ("45645785", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "33314567") {
			if (!PlayerPrefs.HasKey ("33314567")) {
				SUCCES.SetActive (true);
				hadiah = "50.000";
				Gold.gold += 50000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("33314567", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "96453123") {
			if (!PlayerPrefs.HasKey ("96453123")) {
				SUCCES.SetActive (true);
				hadiah = "50.000";
				Gold.gold += 50000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("96453123", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "55423121") {
			if (!PlayerPrefs.HasKey ("55423121")) {
				SUCCES.SetActive (true);
				hadiah = "50.000";
				Gold.gold += 50000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("55423121", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "32131455") {
			if (!PlayerPrefs.HasKey ("32131455")) {
				SUCCES.SetActive (true);
				hadiah = "50.000";
				Gold.gold += 50000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("32131455", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "69877785") {
			if (!PlayerPrefs.HasKey ("69877785")) {
				SUCCES.SetActive (true);
				hadiah = "50.000";
				Gold.gold += 50000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("69877785", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "45322123") {
			if (!PlayerPrefs.HasKey ("45322123")) {
				SUCCES.SetActive (true);
				hadiah = "50.000";
				Gold.gold += 50000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("45322123", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "78978564") {
			if (!PlayerPrefs.HasKey ("78978564")) {
				SUCCES.SetActive (true);
				hadiah = "50.000";
				Gold.gold += 50000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("78978564", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "66452378") {
			if (!PlayerPrefs.HasKey ("66452378")) {
				SUCCES.SetActive (true);
				hadiah = "50.000";
				Gold.gold += 50000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("66452378", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "14661998") {
			if (!PlayerPrefs.HasKey ("14661998")) {
				SUCCES.SetActive (true);
				// Start of the codes that grant 10000 gold, with hadiah "10.000"; these branches
				// differ only in the literal code and key.
				hadiah = "10.000";
				Gold.gold += 10000;
				tulisan = string.Empty; 

				// The key literal matches the compared code in each branch, so the HasKey check
				// and this write refer to the same entry.
				PlayerPrefs.SetString ("14661998", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "15151515") {
			if (!PlayerPrefs.HasKey ("15151515")) {
				SUCCES.SetActive (true);
				hadiah = "10.000";
				Gold.gold += 10000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("15151515", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "11535156") {
			if (!PlayerPrefs.HasKey ("11535156")) {
				SUCCES.SetActive (true);
				hadiah = "10.000";
				Gold.gold += 10000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("11535156", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "11136118") {
			if (!PlayerPrefs.HasKey ("11136118")) {
				SUCCES.SetActive (true);
				hadiah = "10.000";
				Gold.gold += 10000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("11136118", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "85519628") {
			if (!PlayerPrefs.HasKey ("85519628")) {
				SUCCES.SetActive (true);
				hadiah = "10.000";
				Gold.gold += 10000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("85519628", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "66321564") {
			if (!PlayerPrefs.HasKey ("66321564")) {
				SUCCES.SetActive (true);
				hadiah = "10.000";
				Gold.gold += 10000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("66321564", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "85376544") {
			if (!PlayerPrefs.HasKey ("85376544")) {
				SUCCES.SetActive (true);
				hadiah = "10.000";
				Gold.gold += 10000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("85376544", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "32564485") {
			if (!PlayerPrefs.HasKey ("32564485")) {
				SUCCES.SetActive (true);
				hadiah = "10.000";
				Gold.gold += 10000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("32564485", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "86276656") {
			if (!PlayerPrefs.HasKey ("86276656")) {
				SUCCES.SetActive (true);
				hadiah = "10.000";
				Gold.gold += 10000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("86276656", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "21238855") {
			if (!PlayerPrefs.HasKey ("21238855")) {
				SUCCES.SetActive (true);
				hadiah = "10.000";
				Gold.gold += 10000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("21238855", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "68554554") {
			if (!PlayerPrefs.HasKey ("68554554")) {
				SUCCES.SetActive (true);
				// Start of the codes that grant 15000 gold, with hadiah "15.000".
				hadiah = "15.000";
				Gold.gold += 15000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("68554554", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "45646778") {
			if (!PlayerPrefs.HasKey ("45646778")) {
				SUCCES.SetActive (true);
				hadiah = "15.000";
				Gold.gold += 15000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("45646778", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "33212122") {
			if (!PlayerPrefs.HasKey ("33212122")) {
				SUCCES.SetActive (true);
				hadiah = "15.000";
				Gold.gold += 15000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("33212122", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "66554554") {
			if (!PlayerPrefs.HasKey ("66554554")) {
				// Two codes in this group differ only in their second digit, and each is matched
				// and recorded separately by exact equality.
				SUCCES.SetActive (true);
				hadiah = "15.000";
				Gold.gold += 15000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("66554554", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "69555454") {
			if (!PlayerPrefs.HasKey ("69555454")) {
				SUCCES.SetActive (true);
				hadiah = "15.000";
				Gold.gold += 15000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("69555454", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "66633123") {
			if (!PlayerPrefs.HasKey ("66633123")) {
				SUCCES.SetActive (true);
				hadiah = "15.000";
				Gold.gold += 15000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("66633123", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "85775454") {
			if (!PlayerPrefs.HasKey ("85775454")) {
				SUCCES.SetActive (true);
				hadiah = "15.000";
				Gold.gold += 15000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("85775454", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "21376754") {
			if (!PlayerPrefs.HasKey ("21376754")) {
				SUCCES.SetActive (true);
				hadiah = "15.000";
				Gold.gold += 15000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("21376754", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "66645421") {
			if (!PlayerPrefs.HasKey ("66645421")) {
				SUCCES.SetActive (true);
				hadiah = "15.000";
				Gold.gold += 15000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("66645421", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "66666669") {
			if (!PlayerPrefs.HasKey ("66666669")) {
				SUCCES.SetActive (true);
				hadiah = "15.000";
				Gold.gold += 15000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("66666669", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "42421121") {
			if (!PlayerPrefs.HasKey ("42421121")) {
				SUCCES.SetActive (true);
				// Start of the codes that grant 20000 gold, with hadiah "20.000".
				hadiah = "20.000";
				Gold.gold += 20000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("42421121", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "23314654") {
			if (!PlayerPrefs.HasKey ("23314654")) {
				SUCCES.SetActive (true);
				hadiah = "20.000";
				Gold.gold += 20000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("23314654", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "32131545") {
			if (!PlayerPrefs.HasKey ("32131545")) {
				SUCCES.SetActive (true);
				hadiah = "20.000";
				Gold.gold += 20000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("32131545", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "31231455") {
			if (!PlayerPrefs.HasKey ("31231455")) {
				SUCCES.SetActive (true);
				hadiah = "20.000";
				Gold.gold += 20000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("31231455", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "66423789") {
			if (!PlayerPrefs.HasKey ("66423789")) {
				SUCCES.SetActive (true);
				hadiah = "20.000";
				Gold.gold += 20000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("66423789", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "21245665") {
			if (!PlayerPrefs.HasKey ("21245665")) {
				SUCCES.SetActive (true);
				hadiah = "20.000";
				Gold.gold += 20000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("21245665", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "75788542") {
			if (!PlayerPrefs.HasKey ("75788542")) {
				SUCCES.SetActive (true);
				hadiah = "20.000";
				Gold.gold += 20000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("75788542", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "34221212") {
			if (!PlayerPrefs.HasKey ("34221212")) {
				SUCCES.SetActive (true);
				// The dots in hadiah are part of the display text only; the amount added is the
				// plain integer on the next line.
				hadiah = "20.000";
				Gold.gold += 20000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("34221212", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "65467787") {
			if (!PlayerPrefs.HasKey ("65467787")) {
				SUCCES.SetActive (true);
				hadiah = "20.000";
				Gold.gold += 20000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("65467787", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "65422122") {
			if (!PlayerPrefs.HasKey ("65422122")) {
				SUCCES.SetActive (true);
				hadiah = "20.000";
				Gold.gold += 20000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("65422122", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "45644321") {
			if (!PlayerPrefs.HasKey ("45644321")) {
				SUCCES.SetActive (true);
				// Start of the codes that grant 100000 gold, with hadiah "100.000".
				hadiah = "100.000";
				Gold.gold += 100000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("45644321", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "12345774") {
			if (!PlayerPrefs.HasKey ("12345774")) {
				SUCCES.SetActive (true);
				hadiah = "100.000";
				Gold.gold += 100000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("12345774", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "65332125") {
			if (!PlayerPrefs.HasKey ("65332125")) {
				SUCCES.SetActive (true);
				hadiah = "100.000";
				Gold.gold += 100000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("65332125", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "98787888") {
			if (!PlayerPrefs.HasKey ("98787888")) {
				SUCCES.SetActive (true);
				hadiah = "100.000";
				Gold.gold += 100000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("98787888", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "66363366") {
			if (!PlayerPrefs.HasKey ("66363366")) {
				SUCCES.SetActive (true);
				hadiah = "100.000";
				Gold.gold += 100000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("66363366", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "21354612") {
			if (!PlayerPrefs.HasKey ("21354612")) {
				SUCCES.SetActive (true);
				hadiah = "100.000";
				Gold.gold += 100000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("21354612", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "96456454") {
			if (!PlayerPrefs.HasKey ("96456454")) {
				SUCCES.SetActive (true);
				hadiah = "100.000";
				Gold.gold += 100000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("96456454", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "86568669") {
			if (!PlayerPrefs.HasKey ("86568669")) {
				SUCCES.SetActive (true);
				hadiah = "100.000";
				Gold.gold += 100000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("86568669", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "11112452") {
			if (!PlayerPrefs.HasKey ("11112452")) {
				SUCCES.SetActive (true);
				hadiah = "100.000";
				Gold.gold += 100000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("11112452", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "97645583") {
			if (!PlayerPrefs.HasKey ("97645583")) {
				SUCCES.SetActive (true);
				hadiah = "100.000";
				Gold.gold += 100000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("97645583", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "12711921") {
			if (!PlayerPrefs.HasKey ("12711921")) {
				SUCCES.SetActive (true);
				// Start of the codes that grant 30000 gold, with hadiah "30.000"; this is the last
				// group before the fallback.
				hadiah = "30.000";
				Gold.gold += 30000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("12711921", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "12918771") {
			if (!PlayerPrefs.HasKey ("12918771")) {
				SUCCES.SetActive (true);
				hadiah = "30.000";
				Gold.gold += 30000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("12918771", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "18992128") {
			if (!PlayerPrefs.HasKey ("18992128")) {
				SUCCES.SetActive (true);
				hadiah = "30.000";
				Gold.gold += 30000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("18992128", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "98787118") {
			if (!PlayerPrefs.HasKey ("98787118")) {
				SUCCES.SetActive (true);
				hadiah = "30.000";
				Gold.gold += 30000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("98787118", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "11919911") {
			if (!PlayerPrefs.HasKey ("11919911")) {
				SUCCES.SetActive (true);
				hadiah = "30.000";
				Gold.gold += 30000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("11919911", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "21927112") {
			if (!PlayerPrefs.HasKey ("21927112")) {
				SUCCES.SetActive (true);
				hadiah = "30.000";
				Gold.gold += 30000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("21927112", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "91127127") {
			if (!PlayerPrefs.HasKey ("91127127")) {
				SUCCES.SetActive (true);
				hadiah = "30.000";
				Gold.gold += 30000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("91127127", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "81278119") {
			if (!PlayerPrefs.HasKey ("81278119")) {
				SUCCES.SetActive (true);
				hadiah = "30.000";
				Gold.gold += 30000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("81278119", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "11112182") {
			if (!PlayerPrefs.HasKey ("11112182")) {
				SUCCES.SetActive (true);
				hadiah = "30.000";
				Gold.gold += 30000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("11112182", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		}else if (tulisan == "97118889") {
			if (!PlayerPrefs.HasKey ("97118889")) {
				// Last once-only code; any input that reaches past this test is invalid.
				SUCCES.SetActive (true);
				hadiah = "30.000";
				Gold.gold += 30000;
				tulisan = string.Empty; 

				PlayerPrefs.SetString ("97118889", "1");
			}else {
				alreadyuse.SetActive (true);
				tulisan = string.Empty; 

			}
		} else {

			// Reached for null, empty or unmatched input; no reward is granted and PlayerPrefs is
			// untouched.
			INVALID.SetActive (true);
			// Clearing here too means a wrong entry has to be retyped from scratch.
			tulisan = string.Empty; 
		}
	}

	/// <summary>
	/// Clears the buffer without evaluating it. On the next frame, Update shows empty text and
	/// activates nonaktifkan.
	/// </summary>
	public void RESET(){

		tulisan = string.Empty; 
	}


}

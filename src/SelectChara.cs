using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

/// <summary>
/// Character picker button handler that also culls non-selected character objects; characterno is
/// static, so every instance and scene shares the one selected number.
/// </summary>
public class SelectChara : MonoBehaviour {

	public static int characterno; //parameter karakter yg dipilih
	public bool digameplay; //Karakter ini wajib ada di gameplay
	public bool digamepanel; //Karakter ini wajib ada di panel yg paling utama
	public int digameplaycharano; //nomor karakter
	public GameObject fadeoutBLACK;
	public GameObject panelbeli2; //panel beli karakter ke-x
	public GameObject panelbeli3;
	public GameObject panelbeli4;
	public GameObject panelbeli5;
	public GameObject panelbeli6;
	public GameObject panelbeli7;
	public GameObject panelbeli8;
	public GameObject panelbeli9;
	public GameObject panelbeli10;
	public GameObject panelbeli11;
	public GameObject panelbeli12;
	public GameObject panelbeli13;
	public GameObject panelbeli14;
	public GameObject panelbeli15;
	public GameObject panelbeli16;
	public GameObject panelAD; //Panel yg ke muncul apabila saat pencet tombol mode adventure
	public static bool iniadventure; //Mengecek apakah sedang di mode adventure?
	public bool modsurvival; //Mengecek apakah di mode survival? Sebenarnya ngga dibutuhkan sih, tapi hapus akan error.
	public string surv; //Scene tujuan ketika karakter di pilih di mode survival

	/// <summary>
	/// Reads the saved choice, falling back to 1 when no key exists yet.
	/// </summary>
	void Start(){
		characterno = 1;
		characterno = PlayerPrefs.GetInt ("characterno", characterno); //mengambil parameter karakter yg di pilih
	}

	/// <summary>
	/// Saves characterno every frame, so a choice made by any button is persisted without a
	/// separate save call.
	/// </summary>
	void Update(){
		PlayerPrefs.SetInt ("characterno", characterno);

		// modsurvival is recomputed each frame from the static iniadventure, so setting it in the
		// Inspector has no lasting effect.
		if (iniadventure == true) { // Yg dilakukan karakter terpilih di mode adventure
			modsurvival = false; //Mengatur agar tidak di mode survival
		} else { //Yg dilakukan karakter terpilih di mode survival
			modsurvival = true;
		}

	}

	/// <summary>
	/// Runs before Start, so characterno here still holds the static value from an earlier scene,
	/// not the PlayerPrefs value read in Start.
	/// </summary>
	void Awake(){ //deteksi karakter mana yg digunakaan. Mempersingkat penggunaan kode dan penggunaan memory
		// Only the object whose digameplaycharano equals characterno survives; if characterno is
		// outside 1 to 16, no branch matches and every object is kept.
		if (digameplay == true) { //Apabila > Digameplay on, akan di cek apakah karakternya sesuai, apabila ngga bakal di destroy
			if(characterno==1){ 
				if(digameplaycharano==1){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==2){
				if(digameplaycharano==2){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==3){
				if(digameplaycharano==3){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==4){
				if(digameplaycharano==4){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==5){
				if(digameplaycharano==5){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==6){
				if(digameplaycharano==6){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==7){
				if(digameplaycharano==7){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==8){
				if(digameplaycharano==8){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==9){
				if(digameplaycharano==9){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==10){
				if(digameplaycharano==10){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==11){
				if(digameplaycharano==11){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==12){
				if(digameplaycharano==12){
				}else{
					Destroy(gameObject);
				}
			}if(characterno==13){
				if(digameplaycharano==13){
				}else{
					Destroy(gameObject);
				}
			}if(characterno==14){
				if(digameplaycharano==14){
				}else{
					Destroy(gameObject);
				}
			}if(characterno==15){
				if(digameplaycharano==15){
				}else{
					Destroy(gameObject);
				}
			}if(characterno==16){
				if(digameplaycharano==16){
				}else{
					Destroy(gameObject);
				}
			}

		}
		// Same culling as above, applied to objects flagged for the main panel; an object with
		// both flags is checked twice, with the same result.
		if (digamepanel == true) { //Cara kerja kode sama, tapi ini di prosesnya pas di panel
			if(characterno==1){
				if(digameplaycharano==1){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==2){
				if(digameplaycharano==2){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==3){
				if(digameplaycharano==3){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==4){
				if(digameplaycharano==4){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==5){
				if(digameplaycharano==5){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==6){
				if(digameplaycharano==6){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==7){
				if(digameplaycharano==7){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==8){
				if(digameplaycharano==8){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==9){
				if(digameplaycharano==9){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==10){
				if(digameplaycharano==10){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==11){
				if(digameplaycharano==11){
				}else{
					Destroy(gameObject);
				}
			}
			if(characterno==12){
				if(digameplaycharano==12){
				}else{
					Destroy(gameObject);
				}
			}if(characterno==13){
				if(digameplaycharano==13){
				}else{
					Destroy(gameObject);
				}
			}if(characterno==14){
				if(digameplaycharano==14){
				}else{
					Destroy(gameObject);
				}
			}if(characterno==15){
				if(digameplaycharano==15){
				}else{
					Destroy(gameObject);
				}
			}if(characterno==16){
				if(digameplaycharano==16){
				}else{
					Destroy(gameObject);
				}
			}
		}
	}

	/// <summary>
	/// Character 1 needs no ownership check and never opens a purchase panel.
	/// </summary>
	public void SATU(){ //fungi yg dimasukan ke dalam button utk mengatur char no 1
		characterno=1; //merubah parameter ke no 1
		// Adventure only opens panelAD; the scene load happens later, from that panel.
		if (iniadventure == true) { //kondisi apabila di adnetur
			panelAD.SetActive (true); //akan beralih ke panel berikutnya
		} else {
		}

		// modsurvival is set in Update, so a click before the first Update on this object can see
		// the default false.
		if (modsurvival == true) { // kondisi apabila di survival
			// Survival always starts at level index 0, whichever character is chosen.
			statusPLAYER.PilihLevel = 0; //karakter kembali dimulai di level pertama yg dilawan bos
			fadeoutBLACK.SetActive(true);
			// This counter is decremented once per selection that loads a scene; repeated clicks
			// during the fade decrement it again and start another coroutine.
			DontDestroyInter.nilai--;
			StartCoroutine ("gantiscene");
		}
	}

	/// <summary>
	/// Ownership rule: character N counts as owned when statusPLAYER.charaN is at least N, e.g.
	/// chara2 must be 2 or more and chara16 must be 16 or more.
	/// </summary>
	public void DUA(){ //fungi yg dimasukan ke dalam button utk mengatur char no 2 Harus memiliki uang
		if (statusPLAYER.chara2 >= 2) { //kondisi apabila memiliki uang
			characterno=2; //merubah paramter ke no 2
			// The survival check comes before the adventure check here, unlike SATU; the two flags
			// are opposite, so only one branch runs.
			if (modsurvival == true) { //kondisi apabila di survival
				statusPLAYER.PilihLevel = 0; //karakter kembali dimulai di level pertama yg dilawan bos
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) { //kondisi apabila di adventure
				panelAD.SetActive (true); //akan beralih ke panel berikutnya
			} else {
			}
		} else { //kondisi apabila TIDAK memiliki uang
			panelbeli2.SetActive(true); //Akan muncul panel pembelian skin
		}
	}

	/// <summary>
	/// Same flow as DUA with ownership threshold 3; the methods up to ENAMBELAS repeat it with
	/// threshold and panel equal to their character number.
	/// </summary>
	public void TIGA(){
		if (statusPLAYER.chara3 >= 3) {
			characterno = 3;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli3.SetActive(true);
		}
	}

	public void EMPAT(){
		if (statusPLAYER.chara4 >= 4) {
			characterno = 4;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli4.SetActive(true);
		}
	}

	public void LIMA(){
		if (statusPLAYER.chara5 >= 5) {
			characterno = 5;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli5.SetActive(true);
		}
	}

	public void ENAM(){
		if (statusPLAYER.chara6 >= 6) {
			characterno = 6;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli6.SetActive(true);
		}
	}

	public void TUJUH(){
		if (statusPLAYER.chara7 >= 7) {
			characterno = 7;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli7.SetActive(true);
		}
	}

	public void DELAPAN(){
		if (statusPLAYER.chara8 >= 8) {
			characterno = 8;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli8.SetActive(true);
		}
	}

	public void SEMBILAN(){
		if (statusPLAYER.chara9 >= 9) {
			characterno = 9;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli9.SetActive(true);
		}
	}

	public void SEPULUH(){
		if (statusPLAYER.chara10 >= 10) {
			characterno = 10;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli10.SetActive(true);
		}
	}

	public void SEBELAS(){
		if (statusPLAYER.chara11 >= 11) {
			characterno = 11;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli11.SetActive(true);
		}
	}

	public void DUABELAS(){
		if (statusPLAYER.chara12 >= 12) {
			characterno = 12;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli12.SetActive(true);
		}
	}

	public void TIGABELAS(){
		if (statusPLAYER.chara13 >= 13) {
			characterno = 13;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli13.SetActive(true);
		}
	}

	public void EMPATBELAS(){
		if (statusPLAYER.chara14 >= 14) {
			characterno = 14;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli14.SetActive(true);
		}
	}

	public void LIMABELAS(){
		if (statusPLAYER.chara15 >= 15) {
			characterno = 15;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli15.SetActive(true);
		}
	}

	public void ENAMBELAS(){
		if (statusPLAYER.chara16 >= 16) {
			characterno = 16;
			if (modsurvival == true) {
				statusPLAYER.PilihLevel = 0;
				fadeoutBLACK.SetActive(true);
				DontDestroyInter.nilai--;
				StartCoroutine ("gantiscene");
			}
			if (iniadventure == true) {
				panelAD.SetActive (true);
			} else {
			}
		} else {
			panelbeli16.SetActive(true);
		}
	}
	public void SURVIVALLEVEL(){

	}

	/// <summary>
	/// Waits 0.9 seconds so the fade object enabled above can play before the scene named in surv
	/// loads.
	/// </summary>
	IEnumerator gantiscene(){ //fading scene ke skin awal
		yield return new WaitForSeconds(0.9f);
		Application.LoadLevel(surv);
		StopCoroutine ("gantiscene");
	}
}

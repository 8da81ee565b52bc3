/*
 * Controls the player character from the A and D keys plus static flags that other code sets,
 * turning them each frame into movement, jumps, animator triggers and one-shot effect spawns.
 * Health lives in Darah.darah: trigger contacts with enemy tags subtract from it, and a value of 0
 * or less plays the death animation once. Start resets the static state so values from an earlier
 * scene do not carry over, and OnEnable re-arms the death handling.
 */
using System.Collections;
using UnityEngine;
public class Player : MonoBehaviour {
	public static bool hidup = true;
	public static bool kiri;
	public static bool kanan;
	bool penandakanan;
	public GameObject prefab;
	public GameObject prefabB;
	public GameObject prefabC;
	public GameObject prefabD;
	public bool splashA;
	public bool splashB;
	public bool splashC;
	public bool splashD;
	float kecepatan = 15f;
	
	
	/// <summary>
	/// Jump permission: cleared on takeoff and on death, and set again by ground contact.
	/// </summary>
	public static bool bisa = true;
	
	public bool mulainol;
	public bool rush;
	
	public bool bisanyerang = true;
	public bool bisagerak = true;
	
	public bool nyerang;
	public bool kebalnyerang;
	
	public bool bisakk = true;
	
	bool bisakirikanan = true;
	
	Animator animator;
	
	public static bool rage;
	public static int jumlah;
	public static int jumlahb;
	public static int jumlahc;
	public static int jumlahd;
	
	public static float merah;
	public static float merahB;
	
	public GameObject efekbos;
	
	
	bool animbisarun;
	
	public bool majudikit;

	public static bool kebal;
	
	bool nyingkir;
	
	Rigidbody2D rigi;
	public static int nol;
	public static bool nolstatic;
	
	public bool skillspecialreset;
	
	public GameObject shieldest;
	
	public static bool Jumpbutton;
	public static bool RageButton;
	
	bool bisatanah;
	
	bool sekali;
	
	void Start () {
		bisatanah = true;
		animbisarun = true;
		jumlah = 0;
		jumlahb = 0;
		jumlahc = 0;
		jumlahd = 0;
		merah = 1f;
		merahB = 1f;
		nol = 0;
		kebal = false;
		rage = false;
		kiri = false;
		kanan = false;
		Jumpbutton = false;
		RageButton = false; 
		
		rigi = GetComponent<Rigidbody2D>();
		
		animator = GetComponentInChildren<Animator> (); 
		
	}
	void OnEnable(){
		sekali = true;
	}
	
	// Update is called once per frame
	void Update () {
		
		// The press is consumed in this frame whatever happens, so rage starts only if, at that
		// moment, health is above 0, durasirage.durasistatic is at least 0.95 and bisanyerang is
		// set.
		if(RageButton){
			if(Darah.darah <= 0){
				
			} else if(durasirage.durasistatic >= 0.95f && bisanyerang)
				{
					animator.SetTrigger ("rage");
					rage = true;
					
				}
			RageButton = false;
		}
		if(Jumpbutton){
			if(nyerang){
				
			}else{
				if(bisa)
				{
					// bisatanah stays false for 0.4 seconds so that a ground contact at takeoff
					// cannot set bisa again mid-jump.
					bisatanah = false;
					StartCoroutine("bisafalsetanah");
					animator.SetBool ("jump",true);
					animator.SetBool ("run",false);
					rigi.velocity = new Vector3 (0,20f,0);
					bisa = false;
				}
			}
			Jumpbutton = false;
		}
		
		if(mulainol)
		{
			nolstatic = true;
		}else{
			nolstatic = false;
		}
		if(kebal)
		{
			shieldest.SetActive(true);
		}
		
		if(majudikit)
		{
			transform.Translate(Vector3.right * Time.deltaTime * 9f);
		}
		// A hit sets merah to 0; it then rises by 0.06 a frame and reaches 1 again after about 17
		// frames.
		if(merah < 1f)
		{
			merah += 0.06f;
		}
		
		// The counter works as a latch: the first frame with splashA set spawns one prefab and
		// sets jumlah to 10. Nothing more spawns until splashA goes false and jumlah is reset to
		// 0. B, C and D work the same way.
		if(splashA){
			if(jumlah == 0){
				jumlah +=10;
				Instantiate(prefab, transform.position, transform.rotation);
			}
		}else{
			jumlah = 0;
		}

		if(splashB){
			if(jumlahb == 0){
				jumlahb +=10;
				Instantiate(prefabB, transform.position, transform.rotation);
			}
		}else{
			jumlahb = 0;
		}
		
		if(splashC){
			if(jumlahc == 0){
				jumlahc +=10;
				Instantiate(prefabC, transform.position, transform.rotation);
			}
		}else{
			jumlahc = 0;
		}
		
		if(splashD){
			if(jumlahd == 0){
				jumlahd +=10;
				Instantiate(prefabD, transform.position, transform.rotation);
			}
		}else{
			jumlahd = 0;
		}
		
		if(bisakk){
			bisakirikanan = true;
		}else{
			bisakirikanan = false;
		}
		if(bisagerak)
		{
			kecepatan = 15f;
		}else{
			kecepatan = 0f;
		}
		if(rage)
		{
			animator.speed = 1.7f;
		}else{
			animator.speed = 1f;
		}
		// Held keys set the direction flags and releasing them clears them; when both are set,
		// kiri wins below.
		if(Input.GetKey(KeyCode.D) && hidup){
			kanan = true;
		}
		if(Input.GetKeyUp(KeyCode.D) && hidup){
			kanan = false;
		}
		
		if(Input.GetKey(KeyCode.A) && hidup){
			kiri = true;
		}
		if(Input.GetKeyUp(KeyCode.A) && hidup){
			kiri = false;
		}
		// Clears the attack selector and any pending attack triggers, so queued attacks don't fire
		// later.
		if(mulainol)
		{
			nol = 0;
		
			if(animator.GetBool("attack1"))
			{
				animator.ResetTrigger ("attack1");
			}
			if(animator.GetBool("attack2"))
			{
				animator.ResetTrigger ("attack2");
			}
			if(animator.GetBool("attack3"))
			{
				animator.ResetTrigger ("attack3");
			}
			if(animator.GetBool("attack4"))
			{
				animator.ResetTrigger ("attack4");
			}
			if(animator.GetBool("attack5"))
			{
				animator.ResetTrigger ("attack5");
			}
			
		}
		
		// Does the same clearing but leaves attack1, so only the special attacks are dropped.
		if(skillspecialreset)
		{

			if(animator.GetBool("attack2"))
			{
				animator.ResetTrigger ("attack2");
			}
			if(animator.GetBool("attack3"))
			{
				animator.ResetTrigger ("attack3");
			}
			if(animator.GetBool("attack4"))
			{
			animator.ResetTrigger ("attack4");
			}
			if(animator.GetBool("attack5"))
			{
				animator.ResetTrigger ("attack5");
			}
			
		}
		if(Darah.darah <= 0)
		{
			
			bisa = false;
			// sekali limits the death trigger and the Gold.winchestbronze increment to once per
			// enable.
			if(sekali)
			{
				animator.SetTrigger ("mati");
				Gold.winchestbronze++;
				kanan = false;
				kiri = false;
				sekali = false;
			}
		}else{
			
			// nol picks the attack: 1 plays attack1 if bisanyerang is set, and 2 to 5 mark skill
			// slots in skillnocooldown. For 3 to 5, SkillCooldown is marked only while bisa is
			// set. nol is not cleared here, so its trigger is set again every frame it keeps its
			// value.
			if(nol == 1 && bisanyerang)
			{
				
				animator.SetTrigger ("attack1");
			}
			if(nol == 2)
			{
				skillnocooldown.satu = true;
				SkillCooldown.satu = true;
				animator.SetTrigger ("attack2");
			}
			if(nol == 3)
			{
				skillnocooldown.dua = true;
				if(bisa)
				{
					 SkillCooldown.dua = true;
				}
			
				animator.SetTrigger ("attack3");
			}
			if(nol == 4)
			{
					skillnocooldown.tiga = true;
				if(bisa)
				{
					 SkillCooldown.tiga = true;
				}
				animator.SetTrigger ("attack4");
			}
			if(nol == 5)
			{
				skillnocooldown.empat = true;
				if(bisa)
				{
					 SkillCooldown.empat = true;
				}
				animator.SetTrigger ("attack5");
			}
			
			
		}
		// Both branches move along local right, which the current rotation already points the way
		// the player faces.
		if(rush)
		{
			if(penandakanan)
			{
				transform.Translate(Vector3.right * Time.deltaTime * 12f);	
			}else{
				transform.Translate(Vector3.right * Time.deltaTime * 12f);
			}
		
		}
		if(bisakirikanan){
			
		if(kiri){
			if(hidup)
			{
				// A local-space Translate under a 180 degree y rotation moves the player toward
				// world left.
				transform.Translate(Vector3.right * Time.deltaTime * kecepatan);
				if(animbisarun)
				{
					animator.SetBool ("run", true);
				}
				transform.rotation = Quaternion.Euler(0,180,0);
				penandakanan = false;
			}
		} else if(kanan){
			if(hidup)
			{
				transform.Translate(Vector3.right * Time.deltaTime * kecepatan);
				if(animbisarun)
				{
					animator.SetBool ("run", true);
				}
				transform.rotation = Quaternion.Euler(0,0,0);
				penandakanan = true;
			}
			
			
		}else{
			animator.SetBool ("run", false);
		}
		
		
		}
		
		
		
	}
	public void JUMPING(){
	}
	public void BERUBAH() {
		// Stops running and clears both direction flags before the transform trigger, so movement
		// doesn't carry on through it.
		animator.SetBool ("run", false);
		kiri = false;
		kanan = false;
		animator.SetTrigger ("berubah");
	}
	void OnTriggerEnter2D(Collider2D col)
	{
		// No damage is taken while kebal or kebalnyerang is set. Otherwise each tag costs a fixed
		// amount, from 0.015 for Enemy up to 0.1 for EnemyGolem4, sets merah to 0 and shows
		// efekbos.
		if(kebal){}else{
		
		if(kebalnyerang)
		{
			
		}else{
		if(col.gameObject.tag =="Enemy"){	
			Darah.darah -= 0.015f;
			merah = 0f;
			efekbos.SetActive(true);
			
		}
		if(col.gameObject.tag =="EnemyRB1"){	
			Darah.darah -= 0.02f;
			merah = 0f;
			efekbos.SetActive(true);
			
		}
		if(col.gameObject.tag =="EnemyRB2"){	
			Darah.darah -= 0.025f;
			merah = 0f;
			efekbos.SetActive(true);
			
		}
		if(col.gameObject.tag =="EnemyRB3"){	
			Darah.darah -= 0.03f;
			merah = 0f;
			efekbos.SetActive(true);
			
		}
		if(col.gameObject.tag =="EnemyRB4"){	
			Darah.darah -= 0.035f;
			merah = 0f;
			efekbos.SetActive(true);
			
		}
		if(col.gameObject.tag =="EnemyGolem"){	
			efekbos.SetActive(true);
			
			Darah.darah -= 0.04f;
			
			merah = 0f;
			efekbos.SetActive(true);
		}
		if(col.gameObject.tag =="EnemyGolem2"){	
			efekbos.SetActive(true);
			Darah.darah -= 0.05f;
			
			merah = 0f;
			efekbos.SetActive(true);
		}
		if(col.gameObject.tag =="EnemyGolem3"){	
			efekbos.SetActive(true);
			Darah.darah -= 0.07f;
			
			merah = 0f;
			efekbos.SetActive(true);
		}
		if(col.gameObject.tag =="EnemyGolem4"){	
			Darah.darah -= 0.1f;
			
			merah = 0f;
			efekbos.SetActive(true);
		
			efekbos.SetActive(true);
		}
		}
		}
	}
	void OnTriggerExit2D(Collider2D col)
	{
	}
	
	IEnumerator bisafalsetanah ()
	{
		yield return new WaitForSeconds(0.4f);
		bisatanah = true;
		StopCoroutine ("bisafalsetanah");
		
	}
	
	void OnCollisionEnter2D(Collision2D col)
	{
		// Ground contact counts only after bisatanah is back, and it restores running, jumping and
		// bisa.
		if(col.gameObject.tag =="Tanah" && bisatanah){	
			animbisarun = true;
			animator.SetBool ("jump",false);
			bisa = true;
		}
	}
}

/*
 * Runs one reusable enemy: it finds the player, walks toward it or attacks depending on distance,
 * takes damage from tagged trigger hits, and on death updates shared counters and switches itself
 * off. Each hit lowers curHealth, and Update also uses curHealth as the x-scale of the health bar
 * sprite darah. A hit also raises kena through the effect coroutine, and while kena is positive
 * Update stops walking and chasing and plays the hit reaction. On death, matiZZ moves the object
 * far above the scene and deactivates it; the next OnEnable restores health and position, so the
 * same object can come back. The counters it changes are statics in survivalMode, statusPLAYER and
 * Gold.
 */
using UnityEngine;
using System.Collections;

public class enemycontrol : MonoBehaviour {
	
	/// <summary>
	/// When true, Update moves the enemy and sets "run"; jalancan sets it after its wait, and it is
	/// cleared in attack range and during hit stun.
	/// </summary>
	public bool bisajalan;
	
	/// <summary>
	/// kanan is set by the "kanan"/"kiri" trigger tags and decides the knockback direction; both
	/// walking branches translate along local right, and the Y rotation does the turning.
	/// </summary>
	private bool kanan,panjang;
	private int kecepatan;
	
	private GameObject wayPoint,wayPointNPCA;
	
	/// <summary>
	/// Both are rerolled every frame in Update, so jalancan and waitattack use whichever value is
	/// current when they start waiting.
	/// </summary>
	private float randrange,randrangeattack;
	
	private Animator anim;
	
	/// <summary>
	/// Starts from the inspector value adjusted in Awake, doubles as the health bar width, and only
	/// a value below zero counts as death.
	/// </summary>
	public float curHealth;
	/// <summary>
	/// Health after the Awake adjustment, restored on every OnEnable.
	/// </summary>
	private float curHealthsave;
	
    /// <summary>
    /// Values 1 to 5 pick the bar colour and the damage row in OnTriggerEnter2D; any other value
    /// leaves the colour unchanged and makes every tagged hit deal no damage.
    /// </summary>
    public int defend;
	
	public GameObject darah,darahBG;
	
	/// <summary>
	/// While false, Update skips the distance check entirely; it is false during hit stun.
	/// </summary>
	private bool pendetek;


    public bool nyerang;
    /// <summary>
    /// Incremented by tambah 0.6 s after the last hit and wrapped to 1 in Update once it passes 3.
    /// </summary>
    private int efek;
    /// <summary>
    /// Hit-stun counter: effect adds 2, Update caps it at 1 and then subtracts 1, so a single hit
    /// stuns for about one frame unless hits keep arriving.
    /// </summary>
    private float kena;
    /// <summary>
    /// 1 means the next in-range frame attacks at once and starts the waitattack loop; set back to
    /// 1 whenever the player leaves range.
    /// </summary>
    private int bisaattackpertama;
    private SpriteRenderer spriteini;
    /// <summary>
    /// Selects the trigger "attack1" to "attack5"; other values fire no attack.
    /// </summary>
    public int gayabertarung=1;

    /// <summary>
    /// Distance where walking stops and attacking starts. Start adds a random offset, so 3 becomes
    /// something between 2.6 and 5; above 4 it also selects the slowest attack timing row.
    /// </summary>
    public float rangeattack;
    /// <summary>
    /// Set on death; it makes triggers ignored and freezes the kena countdown until the next
    /// OnEnable.
    /// </summary>
    private bool mati;
    public bool enemyfly;
    public bool kuat;
    public bool golem;
    /// <summary>
    /// Only Awake sets this, so the one-time count in Update happens once per object lifetime, not
    /// once per activation.
    /// </summary>
    private bool plussekali;
    public int testets;

    /// <summary>
    /// Height captured once and reused for every respawn position.
    /// </summary>
    private float posisiawalY;
    private Rigidbody2D rigi;

	/// <summary>
	/// Flyers lose 0.2 of their starting health and others gain 0.35, so an inspector value of 1
	/// becomes 0.8 or 1.35.
	/// </summary>
	void Awake(){
        efek = 1;
        kena = 0;
        if (enemyfly) {
            curHealth = curHealth - 0.2f;
        } else {
            curHealth = curHealth + 0.35f;
        }
		curHealthsave=curHealth;
		pendetek=true;
        plussekali = true;
		bisaattackpertama=1;

        posisiawalY = transform.position.y;
        anim = GetComponent<Animator> ();
        rigi = GetComponent<Rigidbody2D>();
		
		// This renderer belongs to the health bar and is tinted by defend in Update.
		spriteini=darah.GetComponent<SpriteRenderer>();
		
	}

	void Start () {
		StartCoroutine("mulaifollow");
        // Runs once per object, so the random attack range stays the same across respawns.
        rangeattack = rangeattack+ Random.Range(-0.4f, 2f);

    }
	/// <summary>
	/// The player is looked up after a short delay; until then wayPoint is null and Update skips
	/// the distance check.
	/// </summary>
	IEnumerator mulaifollow(){
		yield return new WaitForSeconds(0.1f);
		wayPoint = GameObject.FindWithTag ("Player");
		StopCoroutine ("mulaifollow");
	}


	/// <summary>
	/// Runs on every activation, including the first one right after Awake. It clears death,
	/// restores health, sizes the background bar to full health and places the enemy at a random x
	/// from -60 to 69 (the integer Random.Range excludes its maximum).
	/// </summary>
	void OnEnable(){
		anim.SetTrigger ("back");
		mati = false;
		curHealth = curHealthsave;
        if (golem)
        {
            darahBG.transform.localScale = new Vector2(curHealth, 2.5f);
        } else
        {
            darahBG.transform.localScale = new Vector2(curHealth, 1.3f);
        }
		
		// The shared enemy total is raised after a 0.01 s delay through plustotalenemy.
		StartCoroutine("plustotalenemy");

        transform.position = new Vector3(Random.Range(-60, 70), posisiawalY, 0);
    }

    /// <summary>
    /// Flyers shift up to 5 units sideways with slight height jitter; other enemies go to a random
    /// x from -15 to 14 at the starting height.
    /// </summary>
    void OnDisable()
    {
        if (enemyfly)
        {
            transform.position = new Vector3(transform.position.x + Random.Range(-5, 5), posisiawalY + Random.Range(-0.4f, 0.4f), 0);
        } else
        {
            transform.position = new Vector3(Random.Range(-15, 15), posisiawalY, 0);
        }
        
    }

    IEnumerator plustotalenemy(){
		yield return new WaitForSeconds(0.01f);
		survivalMode.totalenemy+=1;
		StopCoroutine("plustotalenemy");
	}

	void Update () {

        // Counts this enemy into statusPLAYER.nilaimusuh on the first Update only.
        if (plussekali)
        {
            statusPLAYER.nilaimusuh += 1;
            plussekali = false;
        }
        // Copies the shared count into a public field on this component every frame.
        testets = statusPLAYER.nilaimusuh;

        // The bar width follows curHealth each frame; golem bars are drawn thicker (2.5 instead of
        // 1.3).
        if (golem)
        {
            darah.transform.localScale = new Vector2(curHealth, 2.5f);
        } else
        {
            darah.transform.localScale = new Vector2(curHealth, 1.3f);
        }

		if(defend==1){
			spriteini.color = new Color(1,0,0,1);
		}	
		if(defend==2){
			spriteini.color = new Color(1,0.85f,0,1);
		}	
		if(defend==3){
			spriteini.color = new Color(0.2f,1,0,1);
		}	
		if(defend==4){
			spriteini.color = new Color(0,0.8f,1,1);
		}	
		if(defend==5){
			spriteini.color = new Color(0.6f,0,1,1);
		}
        // The cap keeps several quick hits from stacking more than one frame of stun.
        if (kena > 1) {
            kena = 1;
        }
        // efek cycles 1, 2, 3, then wraps back to 1 when it reaches 4.
        if (efek > 3) {
            efek = 1;
        }

        // randrange is 1 or 2 seconds (int 1 plus int 0 or 1). randrangeattack is 1.9 to 12 s when
        // rangeattack exceeds 4, 3 to 11 s for kuat enemies, and 1 to 10 s otherwise.
        if (rangeattack > 4f)
        {
            randrange = Random.Range(1, 2) + Random.Range(0, 2);
            randrangeattack = Random.Range(1, 7) + Random.Range(0.9f, 6f);
        } else if (kuat)
        {
            randrange = Random.Range(1, 2) + Random.Range(0, 2);
            randrangeattack = Random.Range(1.5f, 5.5f)+ Random.Range(1.5f, 5.5f);
        } else
        {
            randrange = Random.Range(1, 2) + Random.Range(0, 2);
            randrangeattack = Random.Range(0f, 5.5f) + Random.Range(1f, 4.5f);
        }
		
		// Setting curHealth to 0 at the end of this block stops the strict below-zero test from
		// firing again, so the counters change once per death.
		if(curHealth<0){
            mati = true;
			survivalMode.totalenemy-=1;
            statusPLAYER.nilaimusuh -= 1;
            survivalMode.killenemy += 1;
            Gold.winchestgoldkill = Gold.winchestgoldkill + 1;
            StartCoroutine ("matiZZ");

            anim.SetTrigger ("dead");
			
			Gold.sementotalkill+=1;
			
			if(kuat){
				survivalMode.killbos+=1;
			}
			
			curHealth=0;
		}

        // kena counts down one per frame, and is held while dead; while positive the enemy neither
        // walks nor chases.
        if (kena > 0)
        {

            if (!mati)
                kena -=1;
            bisajalan = false;
            pendetek = false;

            // kuat enemies get no hit animation or knockback; others fire "kena1" only if it is
            // not already pending.
            if (curHealth > 0)
            {
                if (kuat)
                {
                }
                else if (!anim.GetBool("kena1"))
                {

                    anim.SetTrigger("kena1");
                    
                    // Ground enemies get a small random x velocity, positive when kanan is set and
                    // toward negative x otherwise; flyers are not pushed.
                    if (!enemyfly) {
                        if (kanan)
                        {
                            rigi.velocity = new Vector3(Random.Range(0, 5), 0, 0);
                        }
                        else
                        {
                            rigi.velocity = new Vector3(Random.Range(0, -5), 0, 0);
                        }
                    }
                    
                }
            } else
            {
                if (anim.GetBool("kena1"))
                {
                    anim.ResetTrigger("kena1");
                }
            }
        } else
        {
            // Outside stun, any pending hit trigger is cleared and the distance check resumes.
            if (anim.GetBool("kena1"))
            {
                anim.ResetTrigger("kena1");
            }
            pendetek = true;
        }
		
		
		
		// Moves at 8 units per second along local right, which the facing rotation already points
		// the right way.
		if(bisajalan){
			
			
			anim.SetBool("run",true);
			
			kecepatan=8;
			
			if(kanan){
				transform.Translate (Vector3.right*Time.deltaTime*kecepatan);
			}else{
				transform.Translate (Vector3.right*Time.deltaTime*kecepatan);
			}
		}else{
			kecepatan=0;
			anim.SetBool("run",false);
		}
		
		// wayPoint stays null for the first 0.1 s, until mulaifollow finds the player.
		if(pendetek && wayPoint != null){
			
			// A new jalancan starts on every out-of-range frame, so walking begins once the
			// earliest one finishes its wait; leaving range also stops the attack loop.
			if(Vector3.Distance(transform.position,wayPoint.transform.position)>rangeattack){
				
                StartCoroutine("jalancan");
				StopCoroutine("waitattack");
				bisaattackpertama=1;
				
			}else{
				
				// In range, walking stops and any pending jalancan is cancelled; only the first
				// in-range frame attacks at once, and waitattack repeats the attack after that.
				bisajalan=false;
                StopCoroutine("jalancan");
				if(bisaattackpertama==1){
					
                    if (gayabertarung == 1)
                        anim.SetTrigger("attack1");
                    if (gayabertarung == 2)
                        anim.SetTrigger("attack2");
                    if (gayabertarung == 3)
                        anim.SetTrigger("attack3");
                    if (gayabertarung == 4)
                        anim.SetTrigger("attack4");
                    if (gayabertarung == 5)
                        anim.SetTrigger("attack5");

                    StartCoroutine ("waitattack");
					bisaattackpertama=0;

                    
                }
            }
        }
    }
    /// <summary>
    /// Stops the attack loop and holds kena at 1. It waits 2 s for the death animation, parks the
    /// enemy at (0, 100), waits 2 more seconds, then deactivates it so OnDisable and a later
    /// OnEnable can reuse it.
    /// </summary>
    IEnumerator matiZZ() {
        StopCoroutine("waitattack");
        kena = 1;
        yield return new WaitForSeconds(2f);
        transform.position = new Vector3(0, 100, 0);
        kena = 1;
        yield return new WaitForSeconds(2f);
        kena = 1;
        gameObject.SetActive(false);
        StopCoroutine ("matiZZ");
    }
    /// <summary>
    /// After randrange seconds it allows walking, unless nyerang is set.
    /// </summary>
    IEnumerator jalancan(){
        
        yield return new WaitForSeconds (randrange);
		
		if(nyerang){
			
			
		}else{
			
			bisajalan=true;
			
		}
		
		StopCoroutine ("jalancan");
    }
	
	/// <summary>
	/// An endless loop: it waits randrangeattack, fires the attack trigger and restarts itself. It
	/// ends only when Update or matiZZ stops it by name.
	/// </summary>
	IEnumerator waitattack(){
        
        yield return new WaitForSeconds (randrangeattack);

        if (gayabertarung == 1)
            anim.SetTrigger("attack1");
        if (gayabertarung == 2)
            anim.SetTrigger("attack2");
        if (gayabertarung == 3)
            anim.SetTrigger("attack3");
        if (gayabertarung == 4)
            anim.SetTrigger("attack4");
        if (gayabertarung == 5)
            anim.SetTrigger("attack5");

        StopCoroutine("waitattack");
        StartCoroutine ("waitattack");
		
		
    }

    /// <summary>
    /// effect stops any pending tambah first, so rapid hits push the efek increase back until 0.6 s
    /// after the last hit.
    /// </summary>
    IEnumerator tambah(){
		 yield return new WaitForSeconds (0.6f);
        efek+=1;
		StopCoroutine ("tambah");
    }

    /// <summary>
    /// A dead enemy ignores every trigger, including damage and turn markers.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col){
		if(mati){
			
		}else{
			
			// Turn markers are ignored while nyerang is set; "kanan" turns the enemy 180 degrees
			// on Y, and "kiri" turns it back.
			if(nyerang){
				
			}else{
			
				if(col.gameObject.tag=="kanan"){
                    kanan = true;
					transform.rotation = Quaternion.Euler(0,180,0);
				}
				if(col.gameObject.tag=="kiri"){
                    kanan = false;
                    transform.rotation = Quaternion.Euler(0,0,0);
				}
				
			}
            // Each weapon tag has five damages, one per defend level. For example, "pedang"
            // against defend 3 takes 0.02, so 1.35 starting health needs 68 hits to drop below
            // zero. Every tagged hit then starts effect.
            if (col.gameObject.tag == "pedang")
            {

                if (defend == 1) { 
                    curHealth -= 0.03f;

                }
                if (defend == 2) { 
                    curHealth -= 0.024f;
                }

                if (defend == 3) { 
                    curHealth -= 0.02f;
                }
                if (defend == 4) { 
                    curHealth -= 0.016f;
                }
                if (defend == 5) { 
                    curHealth -= 0.015f;
                }
                StartCoroutine("effect");
            }
            if (col.gameObject.tag == "pedang2")
            {

                if (defend == 1) { curHealth -= 0.017f; }
                if (defend == 2) { curHealth -= 0.013f; }

                if (defend == 3) { curHealth -= 0.009f;
                }
                if (defend == 4) { curHealth -= 0.007f;
                }
                if (defend == 5) { curHealth -= 0.006f;
                }
                StartCoroutine("effect");
            }
            // "pedang3" deals the same row as "pedang".
            if (col.gameObject.tag == "pedang3")
            {

                if (defend == 1) { curHealth -= 0.03f; }
                if (defend == 2) { curHealth -= 0.024f; }

                if (defend == 3) { curHealth -= 0.02f;
                }
                if (defend == 4) { curHealth -= 0.016f;
                }
                if (defend == 5) { curHealth -= 0.015f;
                }
                StartCoroutine("effect");
            }
            if (col.gameObject.tag == "pedang4")
            {

                if (defend == 1) { curHealth -= 0.037f; }
                if (defend == 2) { curHealth -= 0.035f; }

                if (defend == 3) { curHealth -= 0.032f;
                }
                if (defend == 4) { curHealth -= 0.03f;
                }
                if (defend == 5) { curHealth -= 0.03f;
                }
                StartCoroutine("effect");
            }
            // "pedang5", "pedangbonus", "splash" and "Sattack1" share one damage row.
            if (col.gameObject.tag == "pedang5")
            {

                if (defend == 1) { curHealth -= 0.13f; }
                if (defend == 2) { curHealth -= 0.098f; }

                if (defend == 3) { curHealth -= 0.074f;
                }
                if (defend == 4) { curHealth -= 0.061f;
                }
                if (defend == 5) { curHealth -= 0.059f;
                }
                StartCoroutine("effect");
            }

            if (col.gameObject.tag == "pedangbonus")
            {

                if (defend == 1) { curHealth -= 0.13f; }
                if (defend == 2) { curHealth -= 0.098f; }

                if (defend == 3) { curHealth -= 0.074f;
                }
                if (defend == 4) { curHealth -= 0.061f;
                }
                if (defend == 5) { curHealth -= 0.059f;
                }
                StartCoroutine("effect");
            }

            if (col.gameObject.tag == "splash")
            {

                if (defend == 1) { curHealth -= 0.13f; }
                if (defend == 2) { curHealth -= 0.098f; }

                if (defend == 3) { curHealth -= 0.074f;
                }
                if (defend == 4) { curHealth -= 0.061f;
                }
                if (defend == 5) { curHealth -= 0.059f;
                }
                StartCoroutine("effect");
            }

            if (col.gameObject.tag == "Sattack1")
            {

                if (defend == 1) { curHealth -= 0.13f; }
                if (defend == 2) { curHealth -= 0.098f; }

                if (defend == 3) { curHealth -= 0.074f;
                }
                if (defend == 4) { curHealth -= 0.061f;
                }
                if (defend == 5) { curHealth -= 0.059f;
                }
                StartCoroutine("effect");
            }

            // This is the heaviest row, 0.39 down to 0.2.
            if (col.gameObject.tag == "Specialattack1")
            {

                if (defend == 1) { curHealth -= 0.39f; }
                if (defend == 2) { curHealth -= 0.34f; }

                if (defend == 3) { curHealth -= 0.3f;
                }
                if (defend == 4) { curHealth -= 0.25f;
                }
                if (defend == 5) { curHealth -= 0.2f;
                }
                StartCoroutine("effect");
            }

            if (col.gameObject.tag == "splash2")
            {

                if (defend == 1) { curHealth -= 0.22f; }
                if (defend == 2) { curHealth -= 0.19f; }

                if (defend == 3) { curHealth -= 0.17f;
                }
                if (defend == 4) { curHealth -= 0.15f;
                }
                if (defend == 5) { curHealth -= 0.13f;
                }
                StartCoroutine("effect");

                
            }
            if (col.gameObject.tag == "splashb")
            {

                if (defend == 1) { curHealth -= 0.3f; }
                if (defend == 2) { curHealth -= 0.27f; }

                if (defend == 3) { curHealth -= 0.25f;
                }
                if (defend == 4) { curHealth -= 0.22f;
                }
                if (defend == 5) { curHealth -= 0.18f;
                }
                StartCoroutine("effect");

                
            }

            if (col.gameObject.tag == "petir")
            {

                if (defend == 1) { curHealth -= 0.25f; }
                if (defend == 2) { curHealth -= 0.23f; }

                if (defend == 3) { curHealth -= 0.21f;
                }
                if (defend == 4) { curHealth -= 0.19f;
                }
                if (defend == 5) { curHealth -= 0.17f;
                }
                StartCoroutine("effect");

                
            }



        }
    }
    /// <summary>
    /// The zero-second wait moves the kena increase to a later frame; tambah is then restarted so
    /// efek advances 0.6 s after this hit.
    /// </summary>
    IEnumerator effect()
    {
        StopCoroutine("tambah");
        yield return new WaitForSeconds(0f);
        kena += 2f;
        StartCoroutine("tambah");
        StopCoroutine("effect");
    }
    void OnCollision2D(Collision2D col){
		
	}
	
	
}

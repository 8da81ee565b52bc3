/*
 * Drives a companion fighter that exists only while statusPLAYER.NPC covers its slot flag. It
 * finds a "musuh"-tagged target, walks toward it and, once close, attacks on randomly timed
 * coroutines. Distance decides the mode: beyond 5.1 units it chases, and nearer than that it stops
 * and attacks when the target is more than 2 units away. Each attack sets majudikit for a short
 * lunge, and bisakk locks the facing until the lunge and a 0.2 second pause are over.
 */
using System.Collections;
using UnityEngine;
public class NPCAI : MonoBehaviour {
	public bool bisajalan;
	bool kanan;
	bool panjang;
	int kecepatan;
	GameObject wayPoint;
	GameObject wayPointenemy;
	Animator anim;
	bool pendetek;
	public bool nyerang;
	/// <summary>
	/// 1 lets the first attack fire at once on reaching range; it goes back to 1 whenever the
	/// target moves beyond 5.1 units.
	/// </summary>
	int bisaattackpertama;
	
	public int testets;
	
	Rigidbody2D rigi;
	public bool npcA;
	public bool npcB;
	public bool npcC;
	public bool npcD;
	
	bool bisacarimusuh;
	bool majudikit;
	
	bool bisakk;
	bool special;
	
	void Awake () {
		bisacarimusuh = false;
		pendetek = true;
		
		bisaattackpertama = 1;
		rigi = GetComponent<Rigidbody2D>();
		
		anim = GetComponent <Animator> ();
		
	}
	void Start () {
		StartCoroutine ("mulaifollow");
		bisakk = true;
		special = false;
		
	}
	
	
	IEnumerator mulaifollow ()
	{
		
		// The int overload excludes its maximum, so the delay is 0 or 1 second.
		yield return new WaitForSeconds(Random.Range(0,2));
		wayPointenemy = GameObject.FindWithTag ("musuh");
		bisacarimusuh = true;
		
		StopCoroutine ("mulaifollow");
	}
	IEnumerator falseinmajudikit ()
	{
		bisakk = false;
		
		// Special attacks lunge for 1 second and normal ones for 0.28 seconds; facing stays locked
		// until bisakktrue restores bisakk 0.2 seconds later.
		if(special){
		yield return new WaitForSeconds(1f);
			}
		else{
			yield return new WaitForSeconds(0.28f);
		}
		majudikit = false;
		nyerang = false;
		StartCoroutine ("bisakktrue");
		StopCoroutine ("falseinmajudikit");
		
	}
	IEnumerator bisakktrue ()
	{
		StopCoroutine ("falseinmajudikit");
		yield return new WaitForSeconds(0.2f);
		bisakk = true;
		special = false;
		StopCoroutine ("bisakktrue");
		
		
	}
	
	
	// Update is called once per frame
	void Update () {
		testets = statusPLAYER.nilaimusuh;
		// The slot flags need rising counts: with statusPLAYER.NPC at 2, npcA and npcB stay while
		// npcC and npcD are destroyed.
		if(npcA){
			if(statusPLAYER.NPC >= 1){	
			}else{
				Destroy(gameObject);
			}
		}
		if(npcB){
			if(statusPLAYER.NPC >= 2){	
			}else{
				Destroy(gameObject);
			}
		}
		if(npcC){
			if(statusPLAYER.NPC >= 3){	
			}else{
				Destroy(gameObject);
			}
		}
		if(npcD){
			if(statusPLAYER.NPC >= 4){	
			}else{
				Destroy(gameObject);
			}
		}
		if(transform.position.y >= 2.5f)
		{
			anim.SetTrigger("attack1");
		}
		
		// The lunge sets a speed of 10 along world x, its sign chosen by kanan, and keeps setting
		// it each frame until a falseinmajudikit run clears majudikit.
		if(majudikit){
				if(kanan)
				{
					rigi.velocity = new Vector3(10f,0,0);
				}else{
					rigi.velocity = new Vector3(-10f,0,0);
				}
			StartCoroutine ("falseinmajudikit");
		}
		if (bisajalan)
		{
			anim.SetBool ("run",true);
			kecepatan = 8;
		
			// Translate works in local space, so the same local right becomes world left once the
			// body is turned 180 degrees about y.
			if(kanan)
			{
				transform.Translate(Vector3.right * Time.deltaTime * kecepatan);
			}else{	
				transform.Translate(Vector3.right * Time.deltaTime * kecepatan);
			}
		}else{
			kecepatan = 0;
			anim.SetBool ("run",false);
			
		}
		if(Player.rage)
		{
			anim.speed = 1.7f;
		}else{
			anim.speed = 1f;
		}
		// No enemy was up at the first lookup: keep looking.
		if(bisacarimusuh && wayPointenemy == null)
		{
			wayPointenemy = GameObject.FindWithTag ("musuh");
		}
		if(pendetek && wayPointenemy != null){
			
			
			// While chasing, jalancan resumes walking after its wait, which is always 1 second
			// because the int range excludes 2, unless an attack is under way.
			if(Vector3.Distance(transform.position, wayPointenemy.transform.position)> 5.1f)
			{
				
				StartCoroutine ("jalancan");
				StopCoroutine ("waitattack");
				bisaattackpertama = 1;
				// With no enemy left the last target is kept, until one is found again.
				if(bisacarimusuh)
				{
					wayPointenemy = GameObject.FindWithTag ("musuh") ?? wayPointenemy;
				}
				if(bisakk)
				{
					if(wayPointenemy.transform.position.x > transform.position.x)
					{
						transform.rotation = Quaternion.Euler(0, 0, 0);
						kanan = true;
					}else {
						
						transform.rotation = Quaternion.Euler(0, 180, 0);
						kanan = false;
					}
				}
			}else{
				bisajalan = false;
				StopCoroutine("jalancan");
				// Reached only within 5.1 units, so attacks start between 2 and 5.1 units; a
				// target within 2 units only causes a new lookup.
				if(Vector3.Distance(transform.position, wayPointenemy.transform.position)> 2f && Vector3.Distance(transform.position, wayPointenemy.transform.position) < 6.5f )
				{
					if(bisakk)
					{
						if(wayPointenemy.transform.position.x > transform.position.x)
						{
							transform.rotation = Quaternion.Euler(0, 0, 0);
							kanan = true;
						}else {
							
							transform.rotation = Quaternion.Euler(0, 180, 0);
							kanan = false;
						}
					}
					StartCoroutine("JUMPING");
					StartCoroutine ("waitattack");
					StartCoroutine ("waitattack2");
					StartCoroutine ("waitattack5");
					if(bisaattackpertama == 1)
					{
						anim.SetTrigger ("attack1");
						majudikit = true;
						bisaattackpertama = 0;
					}
				
				}else{
					if(bisacarimusuh)
					{
						wayPointenemy = GameObject.FindWithTag("musuh") ?? wayPointenemy;
					}
				}
			}
		}
	}
	IEnumerator JUMPING ()
	{
		// With the int overload, the jump comes after 5 to 9 whole seconds.
		yield return new WaitForSeconds(Random.Range(5,10));
		anim.SetBool ("jump",true);
		anim.SetBool("run",false);
		rigi.velocity = new Vector3(0f,18f,0);
		StopCoroutine("JUMPING");
	}
	IEnumerator jalancan ()
	{
		
		yield return new WaitForSeconds(Random.Range(1,2));
		if(nyerang)
		{

		}else{
			bisajalan = true;
		}
		 StopCoroutine("jalancan");
	}
	IEnumerator waitattack ()
	{
		yield return new WaitForSeconds(Random.Range(0.4f,2f));
		anim.SetTrigger ("attack1");
		nyerang = true;
		majudikit = true;
		
		StopCoroutine("waitattack");
	}
	IEnumerator waitattack2 ()
	{
		// attack2 and attack4 set special, which makes the lunge in falseinmajudikit last 1
		// second.
		yield return new WaitForSeconds(Random.Range(8f,40f));
		anim.SetTrigger ("attack2");
		special = true;
		nyerang = true;
		majudikit = true;
		StopCoroutine("waitattack2");
	}
	IEnumerator waitattack5 ()
	{
		yield return new WaitForSeconds(Random.Range(13f,50f));
		anim.SetTrigger ("attack4");
		special = true;
		nyerang = true;
		majudikit = true;
		StopCoroutine("waitattack5");
	}
	void OnTriggerEnter2D(Collider2D col)
	{
		
	}
	void OnCollisionEnter2D(Collision2D col)
	{
		// Landing on "Tanah" ends the jump animation that JUMPING started.
		if(col.gameObject.tag =="Tanah"){
			anim.SetBool ("jump",false);
		}
	}
}

/*
 * Shows the pending bonus amount and pays it into Gold.collect and Gold.gold when terima is
 * raised, then clears both. bonbon and terima are static, so one pending bonus is shared by every
 * instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class bonus : MonoBehaviour
{

	public static int bonbon;

	
	Animator anim;
	
	public static bool terima;
	
    public GameObject textanim;
	
	Text txt;

    void Start()
    {
        txt = textanim.GetComponent<Text>();
        anim = GetComponent<Animator>();
        
    }
    void Update()
    {
	txt.text = "+" + bonbon + "";
	
	if (terima) {
		// WaitForSeconds runs on scaled time, so at a timeScale of 0 the delayed payout would not
		// complete; this branch pays at once instead of waiting.
		if (Time.timeScale <= 0.50) {
		    Gold.collect = Gold.collect + bonbon;
		    Gold.gold = Gold.gold + bonbon;
		    bonbon = 0;
		    if (anim.GetBool("aktif")) {
			    anim.ResetTrigger("aktif");
		    }
		} else {
			
			StartCoroutine("kenolin"); 
			
		   
        anim.SetTrigger("aktif");
		}
		
		terima = false;
		
	}
	
	
	if (bonbon == 0) {
		if (anim.GetBool("aktif")) {
			anim.ResetTrigger("aktif");
		}
	}
	
	
    }
	
	void OnEnable(){
		
		
    }


    IEnumerator kenolin()
    {
        
        yield return new WaitForSeconds(1.5f);
		Gold.collect = Gold.collect + bonbon;
		    Gold.gold = Gold.gold + bonbon;
        bonbon = 0;
		
		
        StopCoroutine("kenolin");
    }
}

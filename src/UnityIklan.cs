/*
 * Grants random rewards from chests and rewarded ads, and decides each frame when the reward
 * button aktiftombol is shown. A static roll, randoms, picks one band in each reward method's 1 to
 * 40 table. Each band adds gold, potions or a character unlock to static counters in other classes
 * and activates a matching icon after panelhadiah. Update turns aktiftombol on once this
 * instance's mode flags are met: a kill-count milestone, a chest counter in Gold reaching its cap,
 * or the ad cooldown in DontDestroyInter running out. Rewarded ads go through ShowAd, whose
 * callback pays out only on a finished view and then starts that cooldown.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public class UnityIklan : MonoBehaviour
{
	
	/// <summary>
	/// Button object that Update shows when this instance's unlock condition is met and hides
	/// during the ad cooldown; no reward method changes it.
	/// </summary>
	public GameObject aktiftombol;


	/// <summary>
	/// Static, so one roll is shared by every UnityIklan instance. Each instance's Start overwrites
	/// it, and among the reward methods only UNGUCHEST draws a new value, so the others reuse
	/// whatever roll is current.
	/// </summary>
	public static int randoms;
	/// <summary>
	/// Copy of randoms refreshed every Update, so each instance holds its own view of the shared
	/// roll.
	/// </summary>
	public int nilairandom;

	
    /// <summary>
    /// Reward panel; every reward method activates it first, then activates one of the icon objects
    /// below.
    /// </summary>
    public GameObject panelhadiah;
	
	/// <summary>
	/// Potion icons; each branch activates the icon for the powerPotion counter it raised, and
	/// allinone is used when all five counters rise by one.
	/// </summary>
	public GameObject darah;
	public GameObject rage;
	public GameObject shield;
	public GameObject petir;
	public GameObject rebirth;
	public GameObject allinone;
	
	/// <summary>
	/// Character icons; a branch that sets statusPLAYER.charaN to N activates CHARAN with it, for
	/// example chara7 = 7 with CHARA7.
	/// </summary>
	public GameObject CHARA2;
	public GameObject CHARA3;
	public GameObject CHARA4;
	public GameObject CHARA5;
	public GameObject CHARA6;
	public GameObject CHARA7;
	public GameObject CHARA8;
	public GameObject CHARA9;
	public GameObject CHARA10;
	public GameObject CHARA11;
	public GameObject CHARA12;
	public GameObject CHARA13;
	public GameObject CHARA14;
	public GameObject CHARA15;
	public GameObject CHARA16;
	
	/// <summary>
	/// Gold icons matched to payout size in the tables below: gold1 5000, gold2 10000, gold3 20000,
	/// gold4 30000, gold5 50000, gold6 100000.
	/// </summary>
	public GameObject gold1;
	public GameObject gold2;
	public GameObject gold3;
	public GameObject gold4;
	public GameObject gold5;
	public GameObject gold6;
	
	/// <summary>
	/// Per-instance mode flags that choose which checks in Update apply to aktiftombol. Several may
	/// be set at once, and a later check in Update can turn the button back on after an earlier one
	/// turned it off in the same frame.
	/// </summary>
	public bool videoreward;
	public bool silverchest;
	public bool goldchest;
	public bool unguchest;
	public bool bronzechest;
	public bool goldkill;
	
	/// <summary>
	/// Kill milestone modes; each compares Gold.sementotalkill against its own threshold in Update,
	/// guarded by the matching sekali flag.
	/// </summary>
	public bool totA;
	public bool totB;
	public bool totC;
	
	public bool totCA;
	public bool totCB;
	public bool totCC;
	public bool totCD;
	public bool totCE;
	
	/// <summary>
	/// One-shot guards for the milestone modes, set true only in Start, so each milestone can show
	/// the button at most once per component.
	/// </summary>
	private bool sekaliA;
	private bool sekaliB;
	private bool sekaliC;
	
	private bool sekaliCA;
	private bool sekaliCB;
	private bool sekaliCC;
	private bool sekaliCD;
	private bool sekaliCE;
	
	
	

    void Awake()
    {
	
	}
	
	void Start() 
	{
		// Start runs once per component lifetime, so disabling and re-enabling the object does not
		// re-arm these guards; OnEnable is empty.
		sekaliA = true;
		sekaliB = true;
		sekaliC = true;
		
		sekaliCA = true;
		sekaliCB = true;
		sekaliCC = true;
		sekaliCD = true;
		sekaliCE = true;
		
		
		 
		// The int overload of Random.Range excludes its upper bound, so this roll lands in 1 to
		// 39. Because randoms is static, the last instance to run Start sets the roll that all
		// instances share.
		randoms = Random.Range(1, 40);
	
	}
	
	
	void OnEnable() {
	}
	
	
	/// <summary>
	/// Shows the ad only when the SDK reports the zone ready; otherwise nothing happens,
	/// AdCallbackhanler is not called and no reward is given.
	/// </summary>
	public void ShowAd(string zone = "rewardedVideoZone")
	{
		ShowOptions options = new ShowOptions();
		options.resultCallback = AdCallbackhanler;
		if(Advertisement.isReady(zone))
		{	
			Advertisement.Show(zone, options);
		}
	}
	
	/// <summary>
	/// Pays one reward from a table keyed by randoms, without touching any chest counter or rolling
	/// again; for example randoms 27 falls in 26 to 30 and adds 30000 gold with gold4 shown.
	/// </summary>
	public void REWARDCHEST() {
		panelhadiah.SetActive(true);
		
		// The bands are separate ifs but never overlap, so for any randoms from 1 to 40 exactly
		// one branch runs; a band such as 6 to 6 matches just that number.
		if (randoms >= 1 && randoms <= 5) {
		    Gold.gold = Gold.gold + 10000;
		    gold2.SetActive(true);
		}
		if (randoms >= 6 && randoms <= 6) {
		    statusPLAYER.chara7 = 7;
		    CHARA7.SetActive(true);
		}
		if (randoms >= 7 && randoms <= 7) {
		    statusPLAYER.chara8 = 8;
		    CHARA8.SetActive(true);
		}
		if (randoms >= 8 && randoms <= 8) {
		    Gold.gold = Gold.gold + 10000;
		    gold2.SetActive(true);
		}
		if (randoms >= 9 && randoms <= 9) {
		    Gold.gold = Gold.gold + 20000;
		    gold3.SetActive(true);
		}
		if (randoms >= 10 && randoms <= 10) {
		    Gold.gold = Gold.gold + 50000;
		    gold5.SetActive(true);
		}
		if (randoms >= 11 && randoms <= 15) {
		    statusPLAYER.chara6 = 6;
		    CHARA6.SetActive(true);
		}
		if (randoms >= 16 && randoms <= 20) {
		    Gold.gold = Gold.gold + 10000;
		    gold2.SetActive(true);
		}
		if (randoms >= 21 && randoms <= 25) {
		    Gold.gold = Gold.gold + 20000;
		    gold3.SetActive(true);
		}
		if (randoms >= 26 && randoms <= 30) {
		    Gold.gold = Gold.gold + 30000;
		    gold4.SetActive(true);
		}
		if (randoms >= 31 && randoms <= 35) {
		    Gold.gold = Gold.gold + 50000;
		    gold5.SetActive(true);
		}
		if (randoms >= 36 && randoms <= 40) {
		    Gold.gold = Gold.gold + 100000;
		    gold6.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Result handler passed to Advertisement.Show. Only ShowResult.Finished pays out; any other
	/// result leaves the switch with no reward and no cooldown change.
	/// </summary>
	void AdCallbackhanler(ShowResult result)
	{
		switch(result)
		{
			case ShowResult.Finished:
				Debug.Log("Ad Finished. Rewarding player...");
                panelhadiah.SetActive(true);
		
		// Same banding as the chests but a different table; for example randoms 15 lands in 14 to
		// 16 and raises all five potion counters by one.
		if (randoms >= 1 && randoms <= 5) {
		    powerPotion.darah = powerPotion.darah + 1;
		    
		    darah.SetActive(true);
		}
		if (randoms >= 6 && randoms <= 9) {
		    powerPotion.rage = powerPotion.rage + 1;
		    
		    rage.SetActive(true);
		}
		if (randoms >= 10 && randoms <= 13) {
		    powerPotion.hidup = powerPotion.hidup + 1;
		   
		    rebirth.SetActive(true);
		}
		if (randoms >= 14 && randoms <= 16) {
		           powerPotion.shield = powerPotion.shield + 1;
		           powerPotion.rage = powerPotion.rage + 1;
		           powerPotion.darah = powerPotion.darah + 1;
		           powerPotion.hidup = powerPotion.hidup + 1;
		           powerPotion.petir = powerPotion.petir + 1;
		  
		    allinone.SetActive(true);
		}
		if (randoms >= 17 && randoms <= 20) {
		    Gold.gold = Gold.gold + 10000;
		     gold2.SetActive(true);
		}
		if (randoms >= 21 && randoms <= 23) {
		    Gold.gold = Gold.gold + 20000;
		     gold3.SetActive(true);
		}
		if (randoms >= 24 && randoms <= 26) {
		    Gold.gold = Gold.gold + 30000;
		     gold4.SetActive(true);
		}
		if (randoms >= 27 && randoms <= 29) {
		    Gold.gold = Gold.gold + 50000;
		     gold5.SetActive(true);
		}
		if (randoms >= 30 && randoms <= 32) {
		    Gold.gold = Gold.gold + 100000;
		     gold6.SetActive(true);
		}
		if (randoms >= 33 && randoms <= 33) {
		    statusPLAYER.chara2 = 2;
		    CHARA2.SetActive(true);
		}
		if (randoms >= 34 && randoms <= 34) {
		    statusPLAYER.chara3 = 3;
		    CHARA3.SetActive(true);
		}
		if (randoms >= 35 && randoms <= 35) {
		    statusPLAYER.chara4 = 4;
		    CHARA4.SetActive(true);
		}
		if (randoms >= 36 && randoms <= 36) {
		   statusPLAYER.chara5 = 5;
		   CHARA5.SetActive(true);
		}
		if (randoms >= 37 && randoms <= 37) {
		   statusPLAYER.chara6 = 6;
		   CHARA6.SetActive(true);
		}
		if (randoms >= 38 && randoms <= 40) {
		        powerPotion.shield = powerPotion.shield + 1;
		           powerPotion.rage = powerPotion.rage + 1;
		           powerPotion.darah = powerPotion.darah + 1;
		           powerPotion.hidup = powerPotion.hidup + 1;
		           powerPotion.petir = powerPotion.petir + 1;
		  
		    allinone.SetActive(true);
		}
		
		// Starts the ad cooldown: with saveannya at 10, Update hides aktiftombol on video-reward
		// instances until waktubuatmuncul reaches 100.
		DontDestroyInter.waktubuatmuncul = 0;
		
		DontDestroyInter.saveannya = 10;
		        break;
		}
	}




/// <summary>
/// Resets the counter that Update compares against 5, then pays a potion or small gold reward from
/// randoms; for example randoms 30 falls in 29 to 33 and gives 10000 gold.
/// </summary>
public void SILVERCHEST() 
	{
		     Gold.winchestsilver = 0;
	
	
        panelhadiah.SetActive(true);
		
		if (randoms >= 1 && randoms <= 5) {
		    powerPotion.darah = powerPotion.darah + 1;
		    
		    darah.SetActive(true);
		}
		if (randoms >= 6 && randoms <= 10) {
		    powerPotion.rage = powerPotion.rage + 1;
		    
		    rage.SetActive(true);
		}
		if (randoms >= 11 && randoms <= 13) {
		    powerPotion.shield = powerPotion.shield + 1;
		   
		    shield.SetActive(true);
		}
		if (randoms >= 14 && randoms <= 18) {
		    powerPotion.petir = powerPotion.petir + 1;
		    
		   petir.SetActive(true);
		}
		if (randoms >= 19 && randoms <= 21) {
		         powerPotion.hidup = powerPotion.hidup + 1;
		  
		  rebirth.SetActive(true);
		}
		if (randoms >= 22 && randoms <= 23) {
		        powerPotion.shield = powerPotion.shield + 1;
		           powerPotion.rage = powerPotion.rage + 1;
		           powerPotion.darah = powerPotion.darah + 1;
		           powerPotion.hidup = powerPotion.hidup + 1;
		           powerPotion.petir = powerPotion.petir + 1;
		  
		    allinone.SetActive(true);
		}
		
		if (randoms >= 24 && randoms <= 28) {
		    Gold.gold = Gold.gold + 5000;
		    gold1.SetActive(true);
		}
		if (randoms >= 29 && randoms <= 33) {
		    Gold.gold = Gold.gold + 10000;
		   gold2.SetActive(true);
		}
		// This band repeats the darah reward of 1 to 5, so darah covers 12 of the 40 values in
		// this table.
		if (randoms >= 34 && randoms <= 40) {
		    powerPotion.darah = powerPotion.darah + 1;
		    
		    darah.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Same table as SILVERCHEST except that the last band, 34 to 40, gives rage instead of darah;
	/// it resets Gold.winchestbronze, which Update compares against 6.
	/// </summary>
	public void BRONZECHEST() 
	{
		     Gold.winchestbronze = 0;
	
	
        panelhadiah.SetActive(true);
		
		if (randoms >= 1 && randoms <= 5) {
		    powerPotion.darah = powerPotion.darah + 1;
		    
		    darah.SetActive(true);
		}
		if (randoms >= 6 && randoms <= 10) {
		    powerPotion.rage = powerPotion.rage + 1;
		    
		    rage.SetActive(true);
		}
		if (randoms >= 11 && randoms <= 13) {
		    powerPotion.shield = powerPotion.shield + 1;
		   
		    shield.SetActive(true);
		}
		if (randoms >= 14 && randoms <= 18) {
		    powerPotion.petir = powerPotion.petir + 1;
		    
		   petir.SetActive(true);
		}
		if (randoms >= 19 && randoms <= 21) {
		         powerPotion.hidup = powerPotion.hidup + 1;
		  
		  rebirth.SetActive(true);
		}
		if (randoms >= 22 && randoms <= 23) {
		        powerPotion.shield = powerPotion.shield + 1;
		           powerPotion.rage = powerPotion.rage + 1;
		           powerPotion.darah = powerPotion.darah + 1;
		           powerPotion.hidup = powerPotion.hidup + 1;
		           powerPotion.petir = powerPotion.petir + 1;
		  
		    allinone.SetActive(true);
		}
		
		if (randoms >= 24 && randoms <= 28) {
		    Gold.gold = Gold.gold + 5000;
		    gold1.SetActive(true);
		}
		if (randoms >= 29 && randoms <= 33) {
		    Gold.gold = Gold.gold + 10000;
		   gold2.SetActive(true);
		}
		if (randoms >= 34 && randoms <= 40) {
		    powerPotion.rage = powerPotion.rage + 1;
		    
		    rage.SetActive(true);
		}
		
	}
	
	/// <summary>
	/// Same table as REWARDCHEST, after resetting Gold.winchestgold, the counter Update compares
	/// against 12.
	/// </summary>
	public void GOLDCHEST() 
	{
		     Gold.winchestgold = 0;
        panelhadiah.SetActive(true);
		
		if (randoms >= 1 && randoms <= 5) {
		    Gold.gold = Gold.gold + 10000;
		     gold2.SetActive(true);
		}
		if (randoms >= 6 && randoms <= 6) {
		    statusPLAYER.chara7 = 7;
		    CHARA7.SetActive(true);
		}
		if (randoms >= 7 && randoms <= 7) {
		    statusPLAYER.chara8 = 8;
		    CHARA8.SetActive(true);
		}
		if (randoms >= 8 && randoms <= 8) {
		    Gold.gold = Gold.gold + 10000;
		     gold2.SetActive(true);
		}
		if (randoms >= 9 && randoms <= 9) {
		    Gold.gold = Gold.gold + 20000;
		     gold3.SetActive(true);
		}
		if (randoms >= 10 && randoms <= 10) {
		    Gold.gold = Gold.gold + 50000;
		     gold5.SetActive(true);
		}
		if (randoms >= 11 && randoms <= 15) {
		    statusPLAYER.chara6 = 6;
		    CHARA6.SetActive(true);
		}
		if (randoms >= 16 && randoms <= 20) {
		    Gold.gold = Gold.gold + 10000;
		     gold2.SetActive(true);
		}
		if (randoms >= 21 && randoms <= 25) {
		    Gold.gold = Gold.gold + 20000;
		     gold3.SetActive(true);
		}
		if (randoms >= 26 && randoms <= 30) {
		    Gold.gold = Gold.gold + 30000;
		     gold4.SetActive(true);
		}
		if (randoms >= 31 && randoms <= 35) {
		    Gold.gold = Gold.gold + 50000;
		     gold5.SetActive(true);
		}
		if (randoms >= 36 && randoms <= 40) {
		    Gold.gold = Gold.gold + 100000;
		     gold6.SetActive(true);
		}
	}
	
	
	/// <summary>
	/// Mostly 50000 or 100000 gold and character unlocks. It resets Gold.winchestungu, which Update
	/// compares against 33, and unlike the other reward methods it rolls randoms again after
	/// paying.
	/// </summary>
	public void UNGUCHEST() 
	{
		     Gold.winchestungu = 0;
        panelhadiah.SetActive(true);
		
		if (randoms >= 1 && randoms <= 5) {
		    Gold.gold = Gold.gold + 50000;
		     gold5.SetActive(true);
		}
		if (randoms >= 6 && randoms <= 10) {
		    Gold.gold = Gold.gold + 100000;
		     gold6.SetActive(true);
		}
		if (randoms >= 11 && randoms <= 12) {
		    statusPLAYER.chara2 = 2;
		    CHARA2.SetActive(true);
		}
		if (randoms >= 13 && randoms <= 14) {
		    Gold.gold = Gold.gold + 50000;
		     gold5.SetActive(true);
		}
		if (randoms >= 15 && randoms <= 16) {
		    statusPLAYER.chara5 = 5;
		    CHARA5.SetActive(true);
		}
		if (randoms >= 17 && randoms <= 18) {
		    statusPLAYER.chara6 = 6;
		    CHARA6.SetActive(true);
		}
		if (randoms >= 19 && randoms <= 20) {
		    statusPLAYER.chara3 = 3;
		    CHARA3.SetActive(true);
		}
		if (randoms >= 21 && randoms <= 22) {
		    statusPLAYER.chara4 = 4;
		    CHARA4.SetActive(true);
		}
		if (randoms >= 23 && randoms <= 25) {
		    Gold.gold = Gold.gold + 50000;
		     gold5.SetActive(true);
		}
		if (randoms >= 26 && randoms <= 27) {
		    statusPLAYER.chara7 = 7;
		    CHARA7.SetActive(true);
		}
		if (randoms >= 28 && randoms <= 29) {
		    statusPLAYER.chara8 = 8;
		    CHARA8.SetActive(true);
		}
		if (randoms >= 30 && randoms <= 31) {
		    Gold.gold = Gold.gold + 50000;
		     gold5.SetActive(true);
		}
		if (randoms >= 32 && randoms <= 33) {
		    Gold.gold = Gold.gold + 100000;
		     gold6.SetActive(true);
		}
		if (randoms >= 34 && randoms <= 35) {
		    Gold.gold = Gold.gold + 100000;
		     gold6.SetActive(true);
		}
		if (randoms >= 36 && randoms <= 37) {
		    statusPLAYER.chara5 = 5;
		    CHARA5.SetActive(true);
		}
		
		if (randoms >= 38 && randoms <= 38) {
		    statusPLAYER.chara6 = 6;
		    CHARA6.SetActive(true);
		}
		if (randoms >= 39 && randoms <= 39) {
		    statusPLAYER.chara8 = 8;
		    CHARA8.SetActive(true);
		}
		if (randoms >= 40 && randoms <= 40) {
		    statusPLAYER.chara7 = 7;
		    CHARA7.SetActive(true);
		}
		
		// A fresh roll for the next chest.
		randoms = Random.Range(1, 40);
			
	
	}
	
	/// <summary>
	/// Like GOLDCHEST, except band 7 unlocks chara6 instead of chara8 and band 10 unlocks chara7
	/// instead of giving 50000 gold; resets Gold.winchestgoldkill, which Update compares against
	/// 150.
	/// </summary>
	public void GOLDKILL() 
	{
		     Gold.winchestgoldkill = 0;
        panelhadiah.SetActive(true);
		
		if (randoms >= 1 && randoms <= 5) {
		    Gold.gold = Gold.gold + 10000;
		     gold2.SetActive(true);
		}
		if (randoms >= 6 && randoms <= 6) {
		    statusPLAYER.chara7 = 7;
		    CHARA7.SetActive(true);
		}
		if (randoms >= 7 && randoms <= 7) {
		    statusPLAYER.chara6 = 6;
		    CHARA6.SetActive(true);
		}
		if (randoms >= 8 && randoms <= 8) {
		    Gold.gold = Gold.gold + 10000;
		     gold2.SetActive(true);
		}
		if (randoms >= 9 && randoms <= 9) {
		    Gold.gold = Gold.gold + 20000;
		     gold3.SetActive(true);
		}
		if (randoms >= 10 && randoms <= 10) {
		    statusPLAYER.chara7 = 7;
		    CHARA7.SetActive(true);
		}
		if (randoms >= 11 && randoms <= 15) {
		    statusPLAYER.chara6 = 6;
		    CHARA6.SetActive(true);
		}
		if (randoms >= 16 && randoms <= 20) {
		    Gold.gold = Gold.gold + 10000;
		     gold2.SetActive(true);
		}
		if (randoms >= 21 && randoms <= 25) {
		    Gold.gold = Gold.gold + 20000;
		     gold3.SetActive(true);
		}
		if (randoms >= 26 && randoms <= 30) {
		    Gold.gold = Gold.gold + 30000;
		     gold4.SetActive(true);
		}
		if (randoms >= 31 && randoms <= 35) {
		    Gold.gold = Gold.gold + 50000;
		     gold5.SetActive(true);
		}
		if (randoms >= 36 && randoms <= 40) {
		    Gold.gold = Gold.gold + 100000;
		     gold6.SetActive(true);
		}
	}
	
	void Update() {
		
		nilairandom = randoms;
		
		// Keeps randoms in the 1 to 40 range that the reward tables test.
		if (randoms > 40) {
			
			randoms = 1;
		}
		
		// Ad cooldown in effect: hide the button on video-reward instances. Later checks in this
		// same frame can still switch it back on, because the last SetActive call wins.
		if (DontDestroyInter.saveannya == 10) {
		    if (videoreward) {
				
			    aktiftombol.SetActive(false);
			}
		}
		
		// A and B clear their guard only once the kill total qualifies, so they keep checking
		// every frame until then; with totA set, 30 kills does nothing and 49 shows the button
		// once.
		if (totA) {
			if (sekaliA) {
				
				if (Gold.sementotalkill >= 49) {
			    	aktiftombol.SetActive(true);
		        
		        sekaliA = false;
		        }
		    }
		}
		if (totB) {
			if (sekaliB) {
				
				if (Gold.sementotalkill >= 199) {
			    	aktiftombol.SetActive(true);
		        
		        sekaliB = false;
		        }
		    }
		}
		
		
		// From C onward the guard clears on the first Update whatever the kill total, so the
		// threshold is tested a single time; with 400 kills at that moment, C does not show the
		// button for the rest of this component's life.
		if (totC) {
			if (sekaliC) {
				
				if (Gold.sementotalkill >= 449) {
			    	aktiftombol.SetActive(true);
		        }
		        
		        sekaliC = false;
		    }
		}
		
		
		if (totCA) {
			if (sekaliCA) {
				
				if (Gold.sementotalkill >= 699) {
			    	aktiftombol.SetActive(true);
		        }
		        
		        sekaliCA = false;
		    }
		}
		if (totCB) {
			if (sekaliCB) {
				
				if (Gold.sementotalkill >= 999) {
			    	aktiftombol.SetActive(true);
		        }
		        
		        sekaliCB = false;
		    }
		}
		
		
		if (totCC) {
			if (sekaliCC) {
				
				if (Gold.sementotalkill >= 1299) {
			    	aktiftombol.SetActive(true);
		        }
		        
		        sekaliCC = false;
		    }
		}
		
		if (totCD) {
			if (sekaliCD) {
				
				if (Gold.sementotalkill >= 1799) {
			    	aktiftombol.SetActive(true);
		        }
		        
		        sekaliCD = false;
		    }
		}
		
		if (totCE) {
			if (sekaliCE) {
				
				// CE uses the same 1799 threshold as CD.
				if (Gold.sementotalkill >= 1799) {
			    	aktiftombol.SetActive(true);
		        }
		        
		        sekaliCE = false;
		    }
		}
		
		
		// Chest modes show the button once their Gold counter reaches its cap and clamp the
		// counter to that cap, so a silver counter of 7 is stored back as 5. The chest reward
		// methods reset these counters to 0.
		if (silverchest) {
			if (Gold.winchestsilver >= 5) {
			    	aktiftombol.SetActive(true);
				Gold.winchestsilver = 5;
		        
		    }
		}
			
			
			if (goldchest) {
			
				if (Gold.winchestgold >= 12) {
	
			    	aktiftombol.SetActive(true);
			        
		                Gold.winchestgold = 12;
				
		        
		    }
		}
			if (unguchest) {
			
				if (Gold.winchestungu >= 33) {
	
			    	aktiftombol.SetActive(true);
			        
		                Gold.winchestungu = 33;
				
		        
		    }
		}
		if (bronzechest) {
		
				if (Gold.winchestbronze >= 6) {
			
			    	aktiftombol.SetActive(true);
				Gold.winchestbronze = 6;
		        
		    }
		}
		
		if (goldkill) {
		
				if (Gold.winchestgoldkill >= 150) {
			
			    	aktiftombol.SetActive(true);
				Gold.winchestgoldkill = 150;
		        
		    }
		}
		
		
		// Cooldown over: clearing saveannya stops the hide check above from the next frame on.
		// saveannya is cleared even when no ad is ready, but the button shows only if an ad is
		// ready and this instance is in video-reward mode.
		if (DontDestroyInter.waktubuatmuncul >= 100) {
			
			DontDestroyInter.saveannya = 0;
			    	// IsReady without arguments checks the default placement, not the zone passed
			    	// to ShowAd.
			    	if (Advertisement.IsReady() && videoreward) {
			    	aktiftombol.SetActive(true);
			        
		        }
		}
		    
	}
}

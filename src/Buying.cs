/*
 * Sells upgrades, potions and characters for gold. Each public method walks a fixed set of bool
 * flags on the component. For every flag that is true, it checks the shared Gold.gold balance
 * against the single price harganya, deducts that price, and writes a value into a static field of
 * statusPLAYER, upgradeweapon or powerPotion. A purchase turns on sukses and a short balance turns
 * on kurangduit. The flags are not exclusive, so with two flags set one call buys both at the same
 * price, and the second check sees the balance left by the first.
 */
using UnityEngine;

public class Buying : MonoBehaviour
{
    /// <summary>
    /// Selects what this component sells. Each method reads only its own subset: BUY1 the four
    /// SKILL flags, BUY2 to BUY5 also PEDANG and RAGE, POTIONS the potion flags and NPC, and
    /// BUYCHARA the CHARA flags. A flag outside a method's subset has no effect through that
    /// method.
    /// </summary>
    public bool PEDANG, RAGE, SKILL1,  SKILL2, SKILL3, SKILL4, POTION1, POTION2,POTION3,POTION4,POTION5, POTIONALLIN, 
        POTIONALLIN2, EXCHANGE, CHARA2, CHARA3, CHARA4, CHARA5, CHARA6, CHARA7, CHARA8, CHARA9, CHARA10, CHARA11, 
        CHARA12, CHARA13, CHARA14, CHARA15, CHARA16, NPC;
    /// <summary>
    /// Price charged per purchased flag. It is compared with &gt;=, so a balance exactly equal to
    /// it succeeds and leaves zero (gold 100 with harganya 100 gives 0). With harganya 0 every
    /// check passes and gold stays unchanged.
    /// </summary>
    public int harganya;
    /// <summary>
    /// UI objects shown after an attempt. They are only activated in this class, never hidden. Both
    /// can be active after one call if an earlier flag succeeds and a later one runs short.
    /// </summary>
    public GameObject sukses, kurangduit;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Sets whichever SKILL flags are true to level 1. The level is assigned, not added, so calling
    /// again charges again and leaves the level at 1, and calling after a higher level puts the
    /// level back to 1.
    /// </summary>
    public void BUY1()
    {
        if (SKILL1)
        {
            // The balance is read fresh in each block. With SKILL1 and SKILL2 both set, gold 150
            // and harganya 100, SKILL1 is bought (gold 50) and SKILL2 falls through to kurangduit.
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill1 = 1;
                // The deduction sits inside the check, so a failed attempt changes no state other
                // than showing kurangduit.
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                // Shortage path: nothing is deducted or granted, and later flags in this method
                // are still checked against the unchanged balance.
                kurangduit.SetActive(true);
            }
        }
        if (SKILL2)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill2 = 1;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL3)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill3 = 1;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL4)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill4 = 1;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same pattern as BUY1 at level 2, with the weapon upgrade and RAGEINGX also set to 2. BUY3,
    /// BUY4 and BUY5 repeat this body with levels 3, 4 and 5. The level written comes from which
    /// method is called, not from the flag.
    /// </summary>
    public void BUY2()
    {
        // BUY1 has no PEDANG or RAGE branch, so these two are written only from level 2 upward in
        // this class.
        if (PEDANG)
        {
            if (Gold.gold >= harganya)
            {
                // upgradeweapon.upgrade gets the absolute level 2, not an increment, so buying
                // levels out of order simply overwrites it.
                upgradeweapon.upgrade = 2;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (RAGE)
        {
            if (Gold.gold >= harganya)
            {
                // RAGE writes the level into statusPLAYER.RAGEINGX under the same assign-not-add
                // rule.
                statusPLAYER.RAGEINGX = 2;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL1)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill1 = 2;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL2)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill2 = 2;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL3)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill3 = 2;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL4)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill4 = 2;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Level 3 variant: every branch writes 3, each charged separately.
    /// </summary>
    public void BUY3()
    {
        if (PEDANG)
        {
            if (Gold.gold >= harganya)
            {
                upgradeweapon.upgrade = 3;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (RAGE)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.RAGEINGX = 3;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL1)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill1 = 3;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL2)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill2 = 3;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL3)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill3 = 3;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL4)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill4 = 3;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Level 4 variant. Each of the six flags it checks costs harganya on its own.
    /// </summary>
    public void BUY4()
    {
        if (PEDANG)
        {
            if (Gold.gold >= harganya)
            {
                upgradeweapon.upgrade = 4;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (RAGE)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.RAGEINGX = 4;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL1)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill1 = 4;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL2)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill2 = 4;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL3)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill3 = 4;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL4)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill4 = 4;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Last of the level methods, writing 5 to whichever of PEDANG, RAGE and the SKILL flags are
    /// set.
    /// </summary>
    public void BUY5()
    {
        if (PEDANG)
        {
            if (Gold.gold >= harganya)
            {
                upgradeweapon.upgrade = 5;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (RAGE)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.RAGEINGX = 5;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL1)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill1 = 5;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL2)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill2 = 5;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL3)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill3 = 5;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (SKILL4)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.skill4 = 5;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Potions are counters. Each successful flag adds to a static powerPotion count instead of
    /// assigning it, so repeated calls stack (two POTION1 purchases raise darah by 2).
    /// </summary>
    public void POTIONS()
    {
        if (POTION1)
        {
            if (Gold.gold >= harganya)
            {
                // One more darah per successful POTION1 purchase. This method puts no upper limit
                // on the count.
                powerPotion.darah++;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (POTION2)
        {
            if (Gold.gold >= harganya)
            {
                powerPotion.rage++;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (POTION3)
        {
            if (Gold.gold >= harganya)
            {
                powerPotion.shield++;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (POTION4)
        {
            if (Gold.gold >= harganya)
            {
                powerPotion.petir++;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (POTION5)
        {
            if (Gold.gold >= harganya)
            {
                powerPotion.hidup++;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        // Bundle: one charge of harganya raises all five counters by 1. If POTION1 is also set on
        // the same component, darah goes up twice in one call, once per block, with two charges.
        if (POTIONALLIN)
        {
            if (Gold.gold >= harganya)
            {
                powerPotion.darah++;
                powerPotion.rage++;
                powerPotion.shield++;
                powerPotion.petir++;
                powerPotion.hidup++;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        // Larger bundle that adds 10 to each counter for a single harganya; for example petir 3
        // becomes 13.
        if (POTIONALLIN2)
        {
            if (Gold.gold >= harganya)
            {
                powerPotion.darah+=10;
                powerPotion.rage+=10;
                powerPotion.shield+=10;
                powerPotion.petir+=10;
                powerPotion.hidup+=10;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        // NPC is handled in POTIONS but increments statusPLAYER.NPC, so repeated purchases add up
        // the same way as potions.
        if (NPC)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.NPC++;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Unlocks characters by writing a fixed code into statusPLAYER.charaN equal to N times 10
    /// (CHARA7 writes 70). The value is assigned, so buying an already unlocked character charges
    /// again and writes the same number.
    /// </summary>
    public void BUYCHARA()
    {
        if (CHARA2)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara2 = 20;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA3)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara3 = 30;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA4)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara4 = 40;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA5)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara5 = 50;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA6)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara6 = 60;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA7)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara7 = 70;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA8)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara8 = 80;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA9)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara9 = 90;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA10)
        {
            if (Gold.gold >= harganya)
            {
                // From CHARA10 on the code has three digits, still N times 10 (CHARA10 gives 100,
                // CHARA16 gives 160).
                statusPLAYER.chara10 = 100;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA11)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara11 = 110;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA12)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara12 = 120;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA13)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara13 = 130;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA14)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara14 = 140;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA15)
        {
            if (Gold.gold >= harganya)
            {
                statusPLAYER.chara15 = 150;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
        if (CHARA16)
        {
            if (Gold.gold >= harganya)
            {
                // Final branch. Like the others, it runs whatever the earlier CHARA branches in
                // this call did.
                statusPLAYER.chara16 = 160;
                Gold.gold -= harganya;
                sukses.SetActive(true);
            }
            else
            {
                kurangduit.SetActive(true);
            }
        }
    }
}

/*
 * Fills one Text with a single value chosen by whichever public flag is set: stamina time, kill
 * counts, potion stocks, collected gold or chest progress. Each frame it copies counts from Gold,
 * powerPotion and DontDestroyInter into local fields. USEPOTION reads those copies to decide which
 * potion effects to apply, then lowers the matching powerPotion count.
 */
using UnityEngine;
using UnityEngine.UI;

public class GoldPalsu : MonoBehaviour
{
    int gold;
    int collect;
    int darah;
    int rage;
    int shield;
    int petir;
    int hidup;
    int waktustamina;
    public static int collectGOLD;
    public bool black;
    public bool collectat;
    public bool collectGold;
    public bool potionDARAH;
    public bool potionRAGE;
    public bool potionSHIELD;
    public bool potionPETIR;
    public bool potionHIDUP;
    public bool totalkill;
    public bool waktustaminaSS;
    public bool CHESTsilver; //5
    public bool CHESTgold; //12
    public bool CHESTungu; //33
    public bool CHESTbronze; //6
    public bool CHESTgoldkill; //150
    public bool scoresurvival;
    private Text text;
    public GameObject PETIR;
    int minutes;
    int seconds;

    void Start()
    {
        text = GetComponent<Text>();
    }

    void OnDestroy()
    {

    }

    void Update()
    {
        gold = Gold.gold;
        collect = Gold.collect;
        darah = powerPotion.darah;
        rage = powerPotion.rage;
        shield = powerPotion.shield;
        petir = powerPotion.petir;
        hidup = powerPotion.hidup;
        // The stamina seconds split into minutes and seconds: 599 gives 9 and 59, shown as
        // "09:59"; 65 gives 1 and 5, shown as "01:05" by the branch that pads the seconds.
        minutes = DontDestroyInter.waktuisistamina / 60;
        seconds = DontDestroyInter.waktuisistamina % 60;

        // Only the first true flag in this chain is shown, so a component with several flags set
        // displays the earliest one.
        if (waktustaminaSS)
        {
            if (seconds >= 10)
            {
                text.text = "0" + minutes + ":" + seconds;
            }
            if (seconds < 10)
            {
                text.text = "0" + minutes + ":0" + seconds;
            }
        }
        else if (scoresurvival)
        {
            text.text = "TOTAL KILL : " + Gold.sementotalkill;
        }
        else if (totalkill)
        {
            // The bonus is 99 gold per kill this session, doubled when statusPLAYER.goldkalidua is
            // above 1: 10 kills show +990, or +1980 when doubled.
            if (statusPLAYER.goldkalidua > 1)
            {
                text.text = "KILL TODAY : " + Gold.sementotalkill + "\nHIGHEST KILL : " + Gold.totalkill
                    + "\nGOLD BONUS : +" + (Gold.sementotalkill * 99 * 2) + " GOLD";
            }
            else
            {
                text.text = "KILL TODAY : " + Gold.sementotalkill + "\nHIGHEST KILL : " + Gold.totalkill
                + "\nGOLD BONUS : +" + (Gold.sementotalkill * 99) + " GOLD";
            }
        }
        else if (potionDARAH)
        {
            text.text = string.Empty + darah;
        }
        else if (potionRAGE)
        {
            text.text = string.Empty + rage;
        }
        else if (potionSHIELD)
        {
            text.text = string.Empty + shield;
        }
        else if (potionPETIR)
        {
            text.text = string.Empty + petir;
        }
        else if (potionHIDUP)
        {
            text.text = string.Empty + hidup;
        }
        else if (collectGold)
        {
            text.text = "+" + collectGOLD;
        }
        else if (collectat)
        {
            text.text = "+" + collect;
        }
        else if (CHESTsilver)
        {
            text.text = Gold.winchestsilver + "/5 WIN";
        }
        else if (CHESTgold)
        {
            text.text = Gold.winchestgold + "/12 WIN";
        }
        else if (CHESTungu)
        {
            text.text = Gold.winchestungu + "/33 WIN";
        }
        else if (CHESTbronze)
        {
            text.text = Gold.winchestbronze + "/6 LOSE";
        }
        else if (CHESTgoldkill)
        {
            text.text = Gold.winchestgoldkill + "/150 KILL";
        }
        else
        {
            text.text = string.Empty + gold;
        }
        if (gold <= 0)
        {
            gold = 0;
        }

    }
    /// <summary>
    /// The stock checks use the copies taken in the last Update, so a count changed since that
    /// frame is not seen here.
    /// </summary>
    public void USEPOTION()
    {
        if (Darah.darah <= 0)
        {

        }
        else
        {
            // These potions work only while Darah.darah is above zero. Each one whose flag is set
            // and whose stock is positive is applied and uses up one unit.
            if (potionDARAH && darah > 0)
            {
                Darah.darah = 1;
                powerPotion.darah -= 1;
            }
            if (potionRAGE && rage > 0)
            {
                durasirage.durasistatic = 1;
                powerPotion.rage -= 1;
            }
            if (potionSHIELD && shield > 0)
            {
                Player.kebal = true;
                powerPotion.shield -= 1;
            }
            if (potionPETIR && petir > 0)
            {
                PETIR.SetActive(true);
                powerPotion.petir -= 1;
            }
        }
        // The revive potion is checked outside the health test, so it also works at zero health.
        // It restores normal time, fills health, adds 30 to survivalMode.timer, and turns on the
        // shield and rage.
        if (potionHIDUP && hidup > 0)
        {
            Time.timeScale = 1;
            Darah.darah = 1;
            survivalMode.timer += 30;
            Player.kebal = true;
            durasirage.durasistatic = 1;
            Instantiate(PETIR, transform.position, transform.rotation);
            powerPotion.hidup -= 1;
        }
    }
}

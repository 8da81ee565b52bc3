/*
 * Keeps the gold total, kill counts and chest progress in static fields, loads them from
 * PlayerPrefs on Start and writes them back every frame. It also shows gold in this Text. Other
 * scripts read and change these statics directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gold : MonoBehaviour
{
    public static int gold;
    public static int collect;
    public static int totalkill;
    public static int sementotalkill;
    public static int winchestsilver; //5
    public static int winchestgold; //12
    public static int winchestungu; //33
    public static int winchestbronze; //6
    public static int winchestgoldkill; //150
    private Text text;

    void Start()
    {
        gold = 0;
        sementotalkill = 0;
        totalkill = 0;
        winchestsilver = 0;
        winchestgold = 0;
        winchestungu = 0;
        winchestbronze = 0;
        text = GetComponent<Text>();
        // Each value falls back to the default just assigned when its key is missing;
        // winchestgoldkill is not reset first, so its fallback is whatever the static already
        // holds.
        gold = PlayerPrefs.GetInt("gold", gold);
        totalkill = PlayerPrefs.GetInt("totalkill", totalkill);
        winchestsilver = PlayerPrefs.GetInt("winchestsilver", winchestsilver);
        winchestgold = PlayerPrefs.GetInt("winchestgold", winchestgold);
        winchestungu = PlayerPrefs.GetInt("winchestungu", winchestungu);
        winchestbronze = PlayerPrefs.GetInt("winchestbronze", winchestbronze);
        winchestgoldkill = PlayerPrefs.GetInt("winchestgoldkill", winchestgoldkill);
    }


    void Awake()
    {
        // Awake runs before Start, so collect is zero before this component's first Start or
        // Update.
        collect = 0;
    }

    void Update()
    {
        PlayerPrefs.SetInt("gold", gold);
        PlayerPrefs.SetInt("totalkill", totalkill);
        PlayerPrefs.SetInt("winchestsilver", winchestsilver);
        PlayerPrefs.SetInt("winchestgold", winchestgold);
        PlayerPrefs.SetInt("winchestungu", winchestungu);
        PlayerPrefs.SetInt("winchestbronze", winchestbronze);
        PlayerPrefs.SetInt("winchestgoldkill", winchestgoldkill);
        // totalkill keeps the best count: with sementotalkill 7 and totalkill 5 it becomes 7,
        // while a lower session count leaves it unchanged.
        if (sementotalkill >= totalkill)
        {
            totalkill = sementotalkill;
        }

        if (Input.GetKeyDown(KeyCode.X))
        {
            sementotalkill += 200;
            winchestgold += 10;
            winchestungu += 10;
            winchestsilver += 10;
        }

        text.text = string.Empty + gold;
        if (gold <= 0)
        {
            gold = 0;
        }

    }
}

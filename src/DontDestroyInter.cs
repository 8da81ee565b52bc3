using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Persistent object that runs two counters: waktubuatmuncul, an interval timer, and
/// waktuisistamina, a stamina refill countdown in seconds.
/// </summary>
public class DontDestroyInter : MonoBehaviour
{
    public static int waktubuatmuncul;
    public static int saveannya;
    public static int waktuisistamina;
    public static int nilai;
    public int berapa;
    public static bool bisa;
    bool keduax;
    private static GameObject created;

    void Start()
    {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
        // The first copy is kept across scene loads; a copy made while it lives destroys itself
        // before it touches the timers.
        if (created == null)
        {
            DontDestroyOnLoad(this.gameObject);
            created = this.gameObject;
        }
        else
        {
            Destroy(this.gameObject);
            return;
        }
        waktubuatmuncul = 0;
        bisa = true;
        keduax = false;
        saveannya = 0;
        waktuisistamina = 599;

        nilai = 1;
        // Saved values override the defaults above; a first run gets nilai 1 and a 599-second
        // countdown.
        nilai = PlayerPrefs.GetInt("nilai", nilai);
        saveannya = PlayerPrefs.GetInt("saveannya", saveannya);
        waktuisistamina = PlayerPrefs.GetInt("waktuisistamina", waktuisistamina);

    }


    void Update()
    {
        // Written every frame so the countdown survives the app being closed.
        PlayerPrefs.SetInt("nilai", nilai);
        PlayerPrefs.SetInt("waktuisistamina", waktuisistamina);
        PlayerPrefs.SetInt("saveannya", saveannya);
        berapa = waktubuatmuncul;
        // Coroutines are started by name every frame while the condition holds; the first to
        // finish stops every pending copy by name, so each counter moves once per wait.
        if (nilai <= 0)
        {
            StartCoroutine("mengurang");
        }
        else
        {
            StopCoroutine("mengurang");
        }
        if (bisa)
        {
            StartCoroutine("pluswaktu");
        }
        else
        {
            StopCoroutine("pluswaktu");
        }
        // Past 60 the counter jumps to 100 and stops counting; keduax then makes later ticks take
        // 2 s instead of 0.8 s once bisa is true again.
        if (waktubuatmuncul >= 60)
        {
            bisa = false;
            keduax = true;
            waktubuatmuncul = 100;
        }
        if (waktubuatmuncul == 0)
        {
            bisa = true;
        }
        // Countdown done: stamina back to 1 and the timer reset for the next refill.
        if (waktuisistamina <= 0)
        {
            nilai = 1;
            waktuisistamina = 599;
        }
    }
    void OnApplicationQuit()
    {
    }
    IEnumerator pluswaktu()
    {
        if (keduax)
        {
            yield return new WaitForSeconds(2f);
        }
        else
        {
            yield return new WaitForSeconds(0.8f);
        }
        waktubuatmuncul++;
        StopCoroutine("pluswaktu");
    }
    IEnumerator mengurang()
    {
        yield return new WaitForSeconds(1f);
        waktuisistamina -= 1;

        StopCoroutine("mengurang");
    }
}

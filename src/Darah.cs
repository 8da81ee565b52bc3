/*
 * Shows the static health value darah as the fill of this Image and keeps darahup in PlayerPrefs.
 * When health reaches zero it slows time, then freezes it and swaps the deaktif object for the
 * game-over object. Any positive health swaps them back.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class Darah : MonoBehaviour
{
    public static int darahup;
    public static float darah;
    public GameObject deaktif;
    public GameObject aktifgameover;
    bool nilai;
    private Image image;


    void Start()
    {
        darah = 1;
        nilai = true;
        image = GetComponent<Image>();
        darahup = PlayerPrefs.GetInt("darahup", darahup);
    }
    void OnEnable()
    {
        nilai = true;
    }
    void OnDestroy()
    {
        PlayerPrefs.SetInt("darahup", darahup);
    }
    void Update()
    {


        if (Input.GetKeyDown(KeyCode.Y))
        {
            darah -= 0.01f;
        }
        if (Input.GetKeyDown(KeyCode.W))
        {
            darah += 0.01f;
        }
        image.fillAmount = darah;
        if (darah <= 0)
        {
            if (survivalMode.udahmenang)
            {

            }
            else if (nilai)
            {
                StartCoroutine("thematrix");
                Time.timeScale = 0.2f;
                // nilai stops the coroutine from restarting while health stays at zero; OnEnable
                // or any frame with positive health sets it true again.
                nilai = false;
            }
            darah = 0;
        }
        else
        {
            nilai = true;
            aktifgameover.SetActive(false);
            deaktif.SetActive(true);
        }


    }
    IEnumerator thematrix()
    {
        // WaitForSeconds counts scaled time, so at the 0.2 scale set just before, this pause lasts
        // about 3 real seconds.
        yield return new WaitForSeconds(0.6f);
        Time.timeScale = 0;
        aktifgameover.SetActive(true);
        deaktif.SetActive(false);
        StopCoroutine("thematrix");
    }

}

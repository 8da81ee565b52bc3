/*
 * Activates five objects, ke1 to ke5, on staggered timers. Start launches all five pewaktuanke
 * coroutines together. Each waits its own waktuke delay, then raises its hidupke flag if
 * statusPLAYER.maksmusuh is at least statusPLAYER.nilaimusuh. Otherwise it hands off to its
 * tambahwaktu coroutine, which rechecks after a fixed delay and restarts itself until the check
 * passes. Update consumes each flag once, activating the object and clearing the flag, so each
 * object is switched on at most once per start of this component.
 */
using UnityEngine;
using System.Collections;

public class jedamuncul : MonoBehaviour
{

    /// <summary>
    /// Delays in seconds, each counted from Start and not from the previous activation.
    /// </summary>
    public float waktuke1, waktuke2, waktuke3, waktuke4, waktuke5;

    public GameObject ke1, ke2, ke3, ke4, ke5;

    /// <summary>
    /// Set by the coroutines and cleared by Update right after the matching object is activated.
    /// </summary>
    private bool hidupke1, hidupke2, hidupke3, hidupke4, hidupke5;
    
    // Use this for initialization
    void Start()
    {
        StartCoroutine("pewaktuanke1");
        StartCoroutine("pewaktuanke2");
        StartCoroutine("pewaktuanke3");
        StartCoroutine("pewaktuanke4");
        StartCoroutine("pewaktuanke5");
    }
    IEnumerator pewaktuanke1() {
        yield return new WaitForSeconds(waktuke1);

        // A count equal to the limit still passes, because the comparison is greater-or-equal.
        if (statusPLAYER.maksmusuh >= statusPLAYER.nilaimusuh)
        {
            hidupke1 = true;
            StopCoroutine("pewaktuanke1");
        } else
        {
            StopCoroutine("pewaktuanke1");
            // Retrying moves to a separate coroutine, so the initial delay is not repeated.
            StartCoroutine("tambahwaktu1");
        }
    }
    IEnumerator pewaktuanke2()
    {
        yield return new WaitForSeconds(waktuke2);

        if (statusPLAYER.maksmusuh >= statusPLAYER.nilaimusuh)
        {
            hidupke2 = true;
            StopCoroutine("pewaktuanke2");
        }
        else
        {
            StopCoroutine("pewaktuanke2");
            StartCoroutine("tambahwaktu2");
        }
    }
    IEnumerator pewaktuanke3()
    {
        yield return new WaitForSeconds(waktuke3);

        if (statusPLAYER.maksmusuh >= statusPLAYER.nilaimusuh)
        {
            hidupke3 = true;
            StopCoroutine("pewaktuanke3");
        }
        else
        {
            StopCoroutine("pewaktuanke3");
            StartCoroutine("tambahwaktu3");
        }
    }
    IEnumerator pewaktuanke4()
    {
        yield return new WaitForSeconds(waktuke4);

        if (statusPLAYER.maksmusuh >= statusPLAYER.nilaimusuh)
        {
            hidupke4 = true;
            StopCoroutine("pewaktuanke4");
        }
        else
        {
            StopCoroutine("pewaktuanke4");
            StartCoroutine("tambahwaktu4");
        }
    }
    IEnumerator pewaktuanke5()
    {
        yield return new WaitForSeconds(waktuke5);

        if (statusPLAYER.maksmusuh >= statusPLAYER.nilaimusuh)
        {
            hidupke5 = true;
            StopCoroutine("pewaktuanke5");
        }
        else
        {
            StopCoroutine("pewaktuanke5");
            StartCoroutine("tambahwaktu5");
        }
    }

    IEnumerator tambahwaktu1()
    {
        // The zero wait makes slot 1 recheck every frame; slots 2 to 5 recheck every 2, 3, 5 and 7
        // seconds.
        yield return new WaitForSeconds(0f);
        if (statusPLAYER.maksmusuh >= statusPLAYER.nilaimusuh)
        {
            hidupke1 = true;
            StopCoroutine("tambahwaktu1");
        }
        else
        {
            StopCoroutine("tambahwaktu1");
            StartCoroutine("tambahwaktu1");
        }
    }
    IEnumerator tambahwaktu2()
    {
        yield return new WaitForSeconds(2f);
        if (statusPLAYER.maksmusuh >= statusPLAYER.nilaimusuh)
        {
            hidupke2 = true;
            StopCoroutine("tambahwaktu2");
        }
        else
        {
            StopCoroutine("tambahwaktu2");
            StartCoroutine("tambahwaktu2");
        }
    }
    IEnumerator tambahwaktu3()
    {
        yield return new WaitForSeconds(3f);
        if (statusPLAYER.maksmusuh >= statusPLAYER.nilaimusuh)
        {
            hidupke3 = true;
            StopCoroutine("tambahwaktu3");
        }
        else
        {
            StopCoroutine("tambahwaktu3");
            StartCoroutine("tambahwaktu3");
        }
    }
    IEnumerator tambahwaktu4()
    {
        yield return new WaitForSeconds(5f);
        if (statusPLAYER.maksmusuh >= statusPLAYER.nilaimusuh)
        {
            hidupke4 = true;
            StopCoroutine("tambahwaktu4");
        }
        else
        {
            StopCoroutine("tambahwaktu4");
            StartCoroutine("tambahwaktu4");
        }
    }
    IEnumerator tambahwaktu5()
    {
        yield return new WaitForSeconds(7f);
        if (statusPLAYER.maksmusuh >= statusPLAYER.nilaimusuh)
        {
            hidupke5 = true;
            StopCoroutine("tambahwaktu5");
        }
        else
        {
            StopCoroutine("tambahwaktu5");
            StartCoroutine("tambahwaktu5");
        }
    }


    // Update is called once per frame
    void Update()
    {
        
        // Activation happens here in Update rather than inside the coroutines.
        if(hidupke1)
        {
            ke1.SetActive(true);
            hidupke1 = false;
        }
        if (hidupke2)
        {
            ke2.SetActive(true);
            hidupke2 = false;
        }
        if (hidupke3)
        {
            ke3.SetActive(true);
            hidupke3 = false;
        }
        if (hidupke4)
        {
            ke4.SetActive(true);
            hidupke4 = false;
        }
        if (hidupke5)
        {
            ke5.SetActive(true);
            hidupke5 = false;
        }
        
    }
}

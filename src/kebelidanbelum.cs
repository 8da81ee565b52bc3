/*
 * Each frame, for every mode flag that is set, it shows duakalidahkebeli and hides
 * duakalilomkebeli when a statusPLAYER value meets its threshold, and the reverse otherwise. The
 * thresholds are goldkalidua above 1, NPC at least 4 for both NPCA and NPCB, and Allpower at least
 * 10. If several flags are set, each block overwrites the previous one, so the last one checked
 * wins.
 */
using UnityEngine;

public class kebelidanbelum : MonoBehaviour {

	public GameObject duakalidahkebeli;
    public GameObject duakalilomkebeli;
    public bool NPCA;
    public bool NPCB;
    public bool GOLDKALIDUA;
    public bool allpower;
	// Use this for initialization
	void Start () {

    }

	// Update is called once per frame
	void Update () {
        if (GOLDKALIDUA) {
            if (statusPLAYER.goldkalidua > 1)
            {
                duakalidahkebeli.SetActive(true);
                duakalilomkebeli.SetActive(false);
            }
            else {
                duakalidahkebeli.SetActive(false);
                duakalilomkebeli.SetActive(true);
            }
        }
        if (NPCA)
        {
            if (statusPLAYER.NPC >= 4)
            {
                duakalidahkebeli.SetActive(true);
                duakalilomkebeli.SetActive(false);
            }
            else
            {
                duakalidahkebeli.SetActive(false);
                duakalilomkebeli.SetActive(true);
            }
        }

        if (NPCB)
        {
            if (statusPLAYER.NPC >= 4)
            {
                duakalidahkebeli.SetActive(true);
                duakalilomkebeli.SetActive(false);
            }
            else
            {
                duakalidahkebeli.SetActive(false);
                duakalilomkebeli.SetActive(true);
            }
        }
        // Checked last, so when allpower is set it decides the final state.
        if (allpower)
        {
            if (statusPLAYER.Allpower >= 10)
            {
                duakalidahkebeli.SetActive(true);
                duakalilomkebeli.SetActive(false);
            }
            else
            {
                duakalidahkebeli.SetActive(false);
                duakalilomkebeli.SetActive(true);
            }
        }
    }
}

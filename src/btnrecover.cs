/*
 * Clears the shared target.tulisan string and reactivates thirteen assigned GameObjects when RESET
 * is called.
 */
using UnityEngine;


public class btnrecover : MonoBehaviour
{
	
	
	public GameObject aktifA;
	public GameObject aktifB;
	public GameObject aktifC;
	public GameObject aktifD;
	public GameObject aktifE;
	public GameObject aktifF;
	public GameObject aktifG;
	public GameObject aktifH;
	public GameObject aktifI;
	public GameObject aktifJ;
	public GameObject aktifK;
	public GameObject aktifL;
	public GameObject aktifM;
	
	
	
	
    void Start()
    {
        
    }
    
    void Update()
    {
        
    }
	
	/// <summary>
	/// All of aktifA to aktifM must be assigned. An unassigned one throws on SetActive, and the
	/// objects after it in the sequence stay inactive, although the text is already cleared.
	/// </summary>
	public void RESET() {
		
		target.tulisan = "";
		
		aktifA.SetActive(true);
		aktifB.SetActive(true);
		aktifC.SetActive(true);
		aktifD.SetActive(true);
		aktifE.SetActive(true);
		aktifF.SetActive(true);
		aktifG.SetActive(true);
		aktifH.SetActive(true);
		aktifI.SetActive(true);
		aktifJ.SetActive(true);
		aktifK.SetActive(true);
		aktifL.SetActive(true);
		aktifM.SetActive(true);
		
		
	}
}

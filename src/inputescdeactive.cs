/*
 * Closes the panel it sits on: pressing Escape hides the ad banner and deactivates the object.
 * When chara is set, it also closes once the statusPLAYER counter for character nochara reaches
 * that same number. A nochara outside 2 to 16 never closes through that check.
 */
using UnityEngine;

public class inputescdeactive : MonoBehaviour {

	/// <summary>
	/// Enables the per-character close check below.
	/// </summary>
	public bool chara;
	/// <summary>
	/// Character number from 2 to 16 whose unlock counter is compared.
	/// </summary>
	public int nochara;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Escape closes the panel whether or not chara is set.
		if(Input.GetKeyDown(KeyCode.Escape)){
			AdmobMIRETRA._hideBanner();
			gameObject.SetActive(false);
		}
		
		if(chara){
			
			// Example: nochara 5 closes the panel as soon as statusPLAYER.chara5 is 5 or more;
			// every branch compares a counter against its own character number.
			if(nochara==2 && statusPLAYER.chara2>=2){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==3 && statusPLAYER.chara3>=3){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==4 && statusPLAYER.chara4>=4){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==5 && statusPLAYER.chara5>=5){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==6 && statusPLAYER.chara6>=6){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==7 && statusPLAYER.chara7>=7){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==8 && statusPLAYER.chara8>=8){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==9 && statusPLAYER.chara9>=9){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==10 && statusPLAYER.chara10>=10){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==11 && statusPLAYER.chara11>=11){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==12 && statusPLAYER.chara12>=12){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==13 && statusPLAYER.chara13>=13){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==14 && statusPLAYER.chara14>=14){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==15 && statusPLAYER.chara15>=15){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			if(nochara==16 && statusPLAYER.chara16>=16){
				AdmobMIRETRA._hideBanner();
				gameObject.SetActive(false);
			}
			
		}
		
		

	}
}

/*
 * Grows this object's scale by 1.5 on x and y once when Player.rage turns on, and restores the
 * Start scale when it turns off.
 */
using UnityEngine;

public class SlashRage : MonoBehaviour {


	float Xnormal;
	float Ynormal;

	public bool berubah;

	void Start () {
		Xnormal = gameObject.transform.localScale.x;
		Ynormal = gameObject.transform.localScale.y;
	}

	void FixedUpdate () {

		if (Player.rage == true) {

			if (berubah == false) {
				gameObject.transform.localScale += new Vector3 (1.5f, 1.5f, 0);
				berubah = true;
			}
		} else {
			gameObject.transform.localScale = new Vector3 (Xnormal, Ynormal, 0);
			berubah = false;
		}
	}
}

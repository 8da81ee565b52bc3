/*
 * Moves this object right at 12 units per second and destroys it two seconds after its first
 * frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SplashB : MonoBehaviour {

	void Start () {
		
	}
	
	void Update () {
		
		transform.Translate(Vector3.right * Time.deltaTime * 12);
		// A new coroutine starts every frame; the one from the first frame is the one that
		// destroys it.
		StartCoroutine ("menghilang");
	}

	IEnumerator menghilang(){
		yield return new WaitForSeconds (2f);
		Destroy (this.gameObject);
		StopCoroutine ("menghilang");
	}
}

using UnityEngine;
using System.Collections;

/// <summary>
/// Spawns Prefab at this position every frame while enabled.
/// </summary>
public class aktif : MonoBehaviour
{
	
	public GameObject Prefab;


	
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	 void Update() {
	// A new instance every frame, so the spawn rate follows the frame rate.
	Instantiate(Prefab, transform.position, Quaternion.identity);
	
	StartCoroutine("muncul");
	
	
	
	}
	IEnumerator muncul () {
	       
        yield return new WaitForSeconds(0.01f);
		
		StopCoroutine("muncul");
    }
}

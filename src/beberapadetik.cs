/*
 * Destroys its own GameObject about 0.15 seconds after it starts updating; Update launches another
 * timer coroutine every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class beberapadetik : MonoBehaviour
{
    void Start()
    {
        
    }
	
	IEnumerator ini () {
	       
        yield return new WaitForSeconds(0.15f);
		
		DestroyObject(gameObject);
		
		StopCoroutine("ini");
    }
    void Update()
    {
	
	StartCoroutine("ini");
	
    }
}

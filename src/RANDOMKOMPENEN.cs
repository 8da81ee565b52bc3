/*
 * Start moves the object to a random whole x from -60 to 54.
 */
using UnityEngine;
public class RANDOMKOMPENEN : MonoBehaviour {
	

	void Start () {
		transform.position = new Vector3(Random.Range(-60,55),transform.position.y,0);
	}

	
	void Update () {
	
	
	}
}

using UnityEngine;

/// <summary>
/// Empty behaviour that has no effect at run time.
/// </summary>
public class disablewhenanimend : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	
	// Update is called once per frame
	void Update () {
	}
}

using UnityEngine;

public class summonWenable : MonoBehaviour {

	public GameObject misile;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Spawns one misile at this object's position and rotation every time the object is enabled,
	/// including each re-enable.
	/// </summary>
	void OnEnable()
	{
		Instantiate (misile, transform.position, transform.rotation);
	}
}

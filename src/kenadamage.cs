using UnityEngine;

public class kenadamage : MonoBehaviour {

	/// <summary>
	/// Shared running total; Start loads it and every frame writes it back to PlayerPrefs.
	/// </summary>
	public static float total;
	
	private TextMesh txt;

	// Use this for initialization
	void Start () {
		txt = GetComponent<TextMesh>();
		total = PlayerPrefs.GetFloat("total",total);
	}
	
	// Update is called once per frame
	void Update () {
		PlayerPrefs.SetFloat("total",total);
		txt.text=""+total;
	}
}

using UnityEngine;
using UnityEngine.UI;

public class stringnya : MonoBehaviour 
{
	public string tulisannya;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// Appends this button's text to the shared target.tulisan; pressing it repeatedly appends it
	/// again each time.
	/// </summary>
	public void klikini () 
	{
		target.tulisan = target.tulisan + tulisannya;

	}
}

/*
 * Spawns copies of up to four prefabs at this object's position and rotation, driven by static
 * flags that other code sets.
 */
using UnityEngine;
public class PrefabSummon : MonoBehaviour {
	public GameObject prefab;
	public GameObject prefabB;
	public GameObject prefabC;
	public GameObject prefabD;
	public static bool aktifinA = false;
	public static bool aktifinB;
	public static bool aktifinC;
	public static bool aktifinD;
	
	
	void Start () {
		
	}
	
	
	void Update () {
	
		// A flag left set spawns one new copy every frame until it is cleared.
		if(aktifinA)
		{
				Instantiate(prefab, transform.position, transform.rotation);
		}
		
		if(aktifinB)
		{
				Instantiate(prefabB, transform.position, transform.rotation);
		}
		
		if(aktifinC)
		{
				Instantiate(prefabC, transform.position, transform.rotation);
		}
		
		if(aktifinD)
		{
				Instantiate(prefabD, transform.position, transform.rotation);
		}
	}

}

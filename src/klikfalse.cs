using UnityEngine;

/// <summary>
/// Hides the target on Escape or on button click.
/// </summary>
public class klikfalse : MonoBehaviour {

	public GameObject closed;

	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            closed.SetActive(false);
        }
	}
	
	public void KLIKCLOSE(){
		closed.SetActive(false);
	}
}

using UnityEngine;

/// <summary>
/// Start, OnEnable and Update are empty, so this component currently has no effect.
/// </summary>
public class warnadarahmusuh : MonoBehaviour {
    	// Use this for initialization
        void Start () {
    	}
        void OnEnable () {
    	}

    // Update is called once per frame
    void Update () {
    }
}

using UnityEngine;

public class warnangikutininduk : MonoBehaviour {
    /// <summary>
    /// Cached in Start; neither sprme nor merh is read anywhere yet.
    /// </summary>
    SpriteRenderer sprme;
    public float merh;

    // Use this for initialization
    void Start () {
        sprme = GetComponent<SpriteRenderer>();
    
    }

    // Update is called once per frame
    void Update () {
	
    }

}

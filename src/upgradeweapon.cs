/*
 * Holds a static upgrade level, loaded from PlayerPrefs at start, saved every frame, and raised by
 * Q or lowered by E.
 */
using UnityEngine;

public class upgradeweapon : MonoBehaviour {
    public static int upgrade;
    void Start () {
        upgrade = 1;
        // 1 is the default when no saved key exists.
        upgrade = PlayerPrefs.GetInt("upgrade", upgrade);

    }

    void OnDestroy(){
    }

    void Update () {
        PlayerPrefs.SetInt ("upgrade", upgrade);
        if (upgrade < 1) {
            upgrade = 1;
        }
        if (Input.GetKeyUp(KeyCode.Q)){
            upgrade++;
        }
        if (Input.GetKeyUp(KeyCode.E)){
            upgrade--;
        }
    }
}

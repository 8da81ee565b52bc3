using UnityEngine;

/// <summary>
/// Flags raised by Player on attacks 2 to 5.
/// </summary>
public class skillnocooldown : MonoBehaviour {
	public static bool satu;
	public static bool dua;
	public static bool tiga;
	public static bool empat;
}

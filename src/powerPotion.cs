using UnityEngine;

/// <summary>
/// Potion counts: bought in the shop, won from ads and chests, shown and spent by GoldPalsu.
/// </summary>
public class powerPotion : MonoBehaviour {
	public static int darah;
	public static int rage;
	public static int shield;
	public static int petir;
	public static int hidup;
}

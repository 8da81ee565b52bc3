/*
 * Shows pedangArage while Player.rage is set, but only when player is checked.
 */
using UnityEngine;
public class PlayerRage : MonoBehaviour {
	public GameObject pedangArage;
	public bool player;
	
	void Update () {
		if(player)
		{
			if(Player.rage)
			{
				pedangArage.SetActive(true);
			}else{
				pedangArage.SetActive(false);
			}
		}
	}
}

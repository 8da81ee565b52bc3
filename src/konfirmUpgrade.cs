/*
 * Confirmation panel for a weapon upgrade. BELI subtracts hargajual gold and adds nambah to
 * upgradeweapon.upgrade when the gold is at least the price; otherwise it opens kurang. Either way
 * the panel closes itself.
 */
using UnityEngine;

public class konfirmUpgrade : MonoBehaviour
{
    public int hargajual;
    public int nambah;
    public GameObject kurang;
    void Start()
    {
    }
    public void BELI()
    {
        if (Gold.gold >= hargajual)
        {
            Gold.gold = Gold.gold - hargajual;
            upgradeweapon.upgrade = upgradeweapon.upgrade + nambah;
            gameObject.SetActive(false);
        } else
        {
            kurang.SetActive(true);
            gameObject.SetActive(false);
        }
        
    }
    public void CLOSE()
    {
        gameObject.SetActive(false);
    }
}

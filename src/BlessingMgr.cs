using UnityEngine;

public class BlessingMgr : MonoBehaviour
{
    // How much of each blessing's amount counts: the scale for every bonus but blessing power
    // itself, and the scale for blessing power. 1 counts each amount as it is.
    public double blessingPowerBonus = 1;
    public double workerHeroTalentBonus = 1;
    public GameManager GM;

    /// <summary>
    /// The scales of the blessings' bonuses: blessingPowerBonus for every stat but blessing power,
    /// workerHeroTalentBonus for blessing power itself. No file names another source, so each is
    /// 1, and 0.1 more per Holy Water (190) or Blessed Blessings (191) bought.
    /// </summary>
    public void SetUpOnStartUp()
    {
        blessingPowerBonus = 1 + 0.1 * GM.player.GetPurchase(190).purchased;
        workerHeroTalentBonus = 1 + 0.1 * GM.player.GetPurchase(191).purchased;
    }
}

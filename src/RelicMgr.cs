using System.Collections.Generic;
using UnityEngine;

public class RelicMgr : MonoBehaviour
{
    public List<RelicSlot> activeSlots = new();
    public GameManager GM;
    // The relic bonuses the store's purchases touch: charge (241), drawback (242) and power (340).
    public double chargeMod = 1;
    public double drawbackMod = 1;
    public double powerMod = 1;

    /// <summary>
    /// Reads the relic bonuses again. Relic Polish (340) has no global bonus of its own, so its
    /// 5% is put on the relic power here.
    /// </summary>
    public void UpdateBonuses()
    {
        chargeMod = GM.GetGlobalModValue(GlobalModTypes.relicCharge);
        drawbackMod = GM.GetGlobalModValue(GlobalModTypes.relicDrawbackReduce);
        powerMod = GM.GetGlobalModValue(GlobalModTypes.relicPower);
        if (GM.player.GetPurchase(340).purchased > 0)
            powerMod *= 1.05;
    }
}

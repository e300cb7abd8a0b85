using UnityEngine;

public class ArtifactMgr : MonoBehaviour
{
    public GameManager GM;
    // The artifacts that can charge at once: 1, and 1 more per Artifact Slot (purchase 150).
    public int numArtifactSlots;
    // How fast every artifact charges, from the artChargeAll bonus.
    public double chargeSpeedMod = 1;

    public void SetupOnStartup()
    {
        numArtifactSlots = 1 + GM.player.GetPurchase(150).purchased;
    }

    public void UpdateBonuses()
    {
        chargeSpeedMod = GM.GetGlobalModValue(GlobalModTypes.artChargeAll);
    }
}

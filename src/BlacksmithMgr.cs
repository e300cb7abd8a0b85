using UnityEngine;

public class BlacksmithMgr : MonoBehaviour
{
    public GameManager GM;
    public GameFeature blacksmithFeature;
    public Building blacksmithBuilding;
    // Divides the floor-to-ceiling gap of a stat reroll (EquipModData); 1 leaves rerolls unchanged.
    public double rerollQualityBoost = 1;

    /// <summary>
    /// Run on the game's start (and after the blacksmith purchases): takes the blacksmith feature
    /// from the save and the reroll quality from the global bonuses.
    /// </summary>
    public void SetUpOnStartup()
    {
        blacksmithFeature = GM.player.GetFeature(Feature.blacksmith);
        // "Rerolling, But Better" (1 + .1 per level) together with the other rerollQuality bonuses.
        rerollQualityBoost = GM.GetGlobalModValue(GlobalModTypes.rerollQuality);
        // The store's whetstones (purchases 160 and 161) have no global bonus of their own; each
        // adds half of the boost again.
        rerollQualityBoost *= 1 + 0.5 * (GM.player.GetPurchase(160).purchased + GM.player.GetPurchase(161).purchased);
    }
}

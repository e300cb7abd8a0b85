using UnityEngine;

public class AdventureMgr : MonoBehaviour
{
    // The event the party is in now (its battle); null between events.
    public AdventureEvent activeEvent;
    public Party adventureParty = new();
    public GameManager GM;
    // The buttons of the adventure settings that let adventures run on their own.
    public GameObject settingsButtons;
    // The strength of a secret map's enemies, set by SecretMap.CalcEnemyStatIncr (1: unchanged).
    public double secretEnemyStatBonus = 1;
    public int exploreBoostsLeft;
    public bool exploreBoostActive;

    // Adds explore boosts (amount may be 0, to check only) and keeps the boost active while any
    // are left.
    public void CheckExploreBoost(int amount)
    {
        exploreBoostsLeft += amount;
        exploreBoostActive = exploreBoostsLeft > 0;
    }

    // The settings buttons show once the store's Adventure Autopilot (purchase 53) is bought.
    public void UpdateSettingsButtons()
    {
        settingsButtons.SetActive(GM.player.GetPurchase(53).purchased > 0);
    }
}

using System.Collections.Generic;

/// <summary>
/// The player's items, one stack per item id, and how many slots of each kind the inventory has.
/// </summary>
public class Inventory
{
    // No file gives the slot counts, so a new game has 20 of each bag kind and a belt of 1, and
    // each store purchase of a kind adds 10 bag slots or 1 belt slot.
    public const int baseBagSlots = 20;
    public const int bagSlotsPerPurchase = 10;
    public List<Item> items = new();
    public int equipmentSlots = baseBagSlots;
    public int materialSlots = baseBagSlots;
    public int usableSlots = baseBagSlots;
    // The usable items a hero carries into battle.
    public int beltSlots = 1;

    /// <summary>
    /// Sets the slot count of each kind whose flag is set from its store purchase: equipment 115,
    /// material 116, usable 118 and the belt 117.
    /// </summary>
    public void ConfirmItemSlots(GameManager GM, bool equipment, bool material, bool usable, bool belt)
    {
        if (equipment)
            equipmentSlots = baseBagSlots + bagSlotsPerPurchase * GM.player.GetPurchase(115).purchased;
        if (material)
            materialSlots = baseBagSlots + bagSlotsPerPurchase * GM.player.GetPurchase(116).purchased;
        if (usable)
            usableSlots = baseBagSlots + bagSlotsPerPurchase * GM.player.GetPurchase(118).purchased;
        if (belt)
            beltSlots = 1 + GM.player.GetPurchase(117).purchased;
    }
}

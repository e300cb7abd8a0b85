using UnityEngine;

public class InventoryMgr : MonoBehaviour
{
    public GameManager GM;

    /// <summary>
    /// Adds the item to the player's inventory, on the stack of its id. flag1, flag2 and the source
    /// are the callers' own notes (the store passes false, Feature.marketplace, false); the stack
    /// does not depend on them.
    /// </summary>
    public void GainItem(Item item, bool flag1, Feature source, bool flag2)
    {
        Item stack = GM.player.inv.items.Find(i => i.id == item.id);
        if (stack == null)
            GM.player.inv.items.Add(item);
        else
            stack.amount += item.amount;
    }
}

using System.Collections.Generic;
using UnityEngine;

public class UseItem : MonoBehaviour
{
    public GameManager GM;
    public ExecuteCombatEffects combatEffects;

    // Uses an item of that id in battle: each of its combat effects is carried out for the user as
    // an action of its own, with its own targets (the targets of the action that used it are kept
    // for that action), and unless free one item is spent from the player's stack. flag1 is the
    // callers' own note and changes nothing here.
    public void UseItemInBattle(Character user, int itemID, bool flag1, bool free)
    {
        ItemData data = new ItemData(itemID);
        List<Character> actionTargets = combatEffects.charTargetList;
        combatEffects.charTargetList = null;
        foreach (CombatEffect effect in data.itemEffects)
        {
            combatEffects.ExecuteCombatEffect(user, effect, data, null);
        }
        combatEffects.charTargetList = actionTargets;

        if (!free)
        {
            Item stack = GM.player.inv.items.Find(i => i.id == itemID);
            stack.amount--;
            if (stack.amount <= 0)
            {
                GM.player.inv.items.Remove(stack);
            }
        }
    }
}

using System;
using System.Collections.Generic;

[Serializable]
public class Droptables
{
    public List<Drop> drops = new();

    /// <summary>
    /// Picks one entry's id, each weighted by its drop chance, so a table of one entry always
    /// gives that entry. An empty table gives 0.
    /// </summary>
    public int GetRandomDrop()
    {
        double total = 0;
        foreach (Drop drop in drops)
        {
            total += drop.dropChance;
        }
        double roll = CustomFunctions.GetRandomNumber(0, total);
        foreach (Drop drop in drops)
        {
            if (roll <= drop.dropChance)
            {
                return drop.itemID;
            }
            roll -= drop.dropChance;
        }
        return drops.Count > 0 ? drops[drops.Count - 1].itemID : 0;
    }
}

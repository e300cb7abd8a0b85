using System;

// One entry of a drop table: an item (or, in a rare-enemy table, an enemy) id, its chance and
// how many come at once.
[Serializable]
public class Drop
{
    public int itemID;
    public double dropChance;
    public int quantity;

    // The last argument is false in every table here and nothing reads it.
    public Drop(int itemID, double dropChance, int quantity, bool flag = false)
    {
        this.itemID = itemID;
        this.dropChance = dropChance;
        this.quantity = quantity;
    }
}

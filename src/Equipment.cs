/// <summary>
/// One piece of equipment: which item it is, its rarity and its level. Making one has no side
/// effects; its stats and special properties are rolled by the blacksmith and the loot from the
/// item's templates (ItemData).
/// </summary>
public class Equipment
{
    public int itemID;
    public double level;
    public Rarity rarity;
    private ItemData data;

    // A new piece starts at level 1.
    public Equipment(int itemID, Rarity rarity)
    {
        this.itemID = itemID;
        this.rarity = rarity;
        this.level = 1;
    }

    public ItemData GetData()
    {
        if (data == null)
        {
            data = new ItemData(itemID);
        }
        return data;
    }
}

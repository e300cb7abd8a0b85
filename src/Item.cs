/// <summary>
/// A stack of one item in the inventory: the item's id and how many are held.
/// </summary>
public class Item
{
    public int id;
    public int amount;

    public Item(int id, int amount)
    {
        this.id = id;
        this.amount = amount;
    }
}

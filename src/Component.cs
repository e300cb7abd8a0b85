/// <summary>
/// The game's own component: a component id with an amount. It stands for the components owned
/// (amount = how many), for a component cost (amount = how many to pay) and for what sits in a
/// mainframe cell (amount unused).
/// </summary>
public class Component
{
    public int id;
    public int amount;
    ComponentData data;

    public Component(int id, int amount)
    {
        this.id = id;
        this.amount = amount;
    }

    public ComponentData GetData()
    {
        if (data == null)
        {
            data = new ComponentData(id);
        }
        return data;
    }

    public int GetAmount()
    {
        return amount;
    }
}

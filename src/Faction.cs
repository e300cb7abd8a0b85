/// <summary>
/// Holds a faction's id and level. GetData builds a new FactionData from the id on each call.
/// </summary>
public class Faction
{
    public int id;
    public int level;

    public FactionData GetData()
    {
        return new FactionData(id);
    }
}

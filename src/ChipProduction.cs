/// <summary>
/// How many chips of one type a foundry has completed.
/// </summary>
public class ChipProduction
{
    public ResourceType type;
    public int completed;
}

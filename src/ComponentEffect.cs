/// <summary>
/// One effect of a component: how much of which value it gives, as a flat amount or a multiplier,
/// and the pattern of cells it reaches (0 for its own cell).
/// </summary>
public class ComponentEffect
{
    public ComponentType effectType;
    public float amount;
    public int applicationPattern;
    public int fromCompID;
    public ModType modType;

    public ComponentEffect(ComponentType effectType, float amount, int applicationPattern, int fromCompID, ModType modType = ModType.flat)
    {
        this.effectType = effectType;
        this.amount = amount;
        this.applicationPattern = applicationPattern;
        this.fromCompID = fromCompID;
        this.modType = modType;
    }
}

/// <summary>
/// Pairs a global bonus type with a numeric amount; no behavior.
/// </summary>
public class Blessing
{
    public GlobalModTypes bonusType;
    public double bonusAmount;
}

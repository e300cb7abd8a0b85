/// <summary>
/// Carries a single Battle reference and has no behavior.
/// </summary>
public class AdventureEvent
{
    public Battle battle;
}

/// <summary>
/// Holds a single relic reference, which stays null until something assigns it.
/// </summary>
public class RelicSlot
{
    public Relic relic;
}

/// <summary>
/// Holds one Resource in a public field; no behavior.
/// </summary>
public class AlchemyVat
{
    public Resource contents;
}

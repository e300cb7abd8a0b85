/// <summary>
/// Holds only the id of a hero class.
/// </summary>
public class HeroClass
{
    public int id;
}

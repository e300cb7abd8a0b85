/// <summary>
/// One plot box of the story: unlocked once the game has shown it, after which the overview's plot
/// review lists it.
/// </summary>
public class PlotProgress
{
    public int id;
    public bool unlocked;

    public PlotProgress(int id)
    {
        this.id = id;
    }
}

/// <summary>
/// A component installed in the mainframe: its id and the cell (x, y) that holds it.
/// </summary>
public class LoadedComponent
{
    public int id;
    public int x;
    public int y;
}

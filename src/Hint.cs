/// <summary>
/// A tutorial hint: once completed it is not shown again.
/// </summary>
public class Hint
{
    public int id;
    public bool completed;

    public void CompleteHint()
    {
        completed = true;
    }
}

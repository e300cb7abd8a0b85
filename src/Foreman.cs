/// <summary>
/// Holds a foreman's id and whether it is unlocked. UnlockForeman only sets that flag to true.
/// </summary>
public class Foreman
{
    public int id;
    public bool unlocked;

    public void UnlockForeman()
    {
        unlocked = true;
    }
}

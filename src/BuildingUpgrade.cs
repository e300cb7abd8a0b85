public class BuildingUpgrade
{
    public int id;
    public int level;
    /// <summary>
    /// The plainest rule: each level adds 10% (1 + 0.1 x level), so level 0 gives 1.
    /// </summary>
    public double effectAmount = 1;

    public BuildingUpgrade(int id)
    {
        this.id = id;
    }

    public void LevelUp()
    {
        level++;
        effectAmount = 1 + 0.1 * level;
    }
}

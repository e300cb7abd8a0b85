public class PrestigeUpgrade
{
    public PrestigeUpgradeType type;
    public int level;
    // Each level adds this much to the upgrade's multiplier.
    public double valuePerLevel = 0.05;

    public PrestigeUpgrade(PrestigeUpgradeType type)
    {
        this.type = type;
    }

    // The upgrade as a multiplier at its level plus extraLevels: 1 with no levels.
    public double GetValue(int extraLevels)
    {
        return 1 + (level + extraLevels) * valuePerLevel;
    }
}

public class Garden
{
    // The garden starts with one plot.
    public int numPlots = 1;
    // The trolls discovered, numbered from 1. No file names the garden's trolls, so there are 5.
    public const int numTrolls = 5;
    public int trollsDiscovered;

    // No file here gives the garden's upgrades a bonus type or value, so no garden upgrade
    // raises a global bonus: the multiplier is 1 and the flat part 0.
    public double GetUpgradeBonusValue(GlobalModTypes type)
    {
        return 1;
    }

    public double GetUpgradeBonusFlatValue(GlobalModTypes type)
    {
        return 0;
    }

    public void UnlockNextPlot(GameManager GM)
    {
        numPlots++;
    }

    // Discovers the next troll and gives its number, or 0 when every troll is discovered.
    public int UnlockNextUpgrade()
    {
        if (trollsDiscovered >= numTrolls)
            return 0;
        trollsDiscovered++;
        return trollsDiscovered;
    }
}

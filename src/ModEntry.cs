public class ModEntry
{
    public ModType modType;
    public double value;
    // Where the entry comes from and its description; they play no part in the totals.
    public Feature feature;
    public string deets;

    public ModEntry(ModType modType, double value, Feature feature, string deets)
    {
        this.modType = modType;
        this.value = value;
        this.feature = feature;
        this.deets = deets;
    }
}

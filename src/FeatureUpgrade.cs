/// <summary>
/// The player's level in one node of a feature's upgrade tree (FeatureUpgradeData) and the value
/// that level gives.
/// </summary>
public class FeatureUpgrade
{
    public int id;
    public Feature feature;
    public int level;
    /// <summary>
    /// A multiplier node gives 1 + valuePerLevel x level, a flat node valuePerLevel x level, so an
    /// unbought node (level 0) gives 1 or 0 and changes nothing.
    /// </summary>
    public double value;

    public FeatureUpgrade(Feature feature, int id)
    {
        this.feature = feature;
        this.id = id;
        UpdateValue();
    }

    public FeatureUpgradeData GetData()
    {
        return FeatureUpgradeData.GetFeatureUpgradeData(feature, id);
    }

    // One more level, up to the node's maxLevel; a maxLevel of 0 sets no cap (most nodes).
    public void LevelUp()
    {
        FeatureUpgradeData data = GetData();
        if (data == null || data.maxLevel > 0 && level >= data.maxLevel)
        {
            return;
        }
        level++;
        UpdateValue();
    }

    public void UpdateValue()
    {
        FeatureUpgradeData data = GetData();
        if (data == null)
        {
            value = 1;
            return;
        }
        // The float as written in the data: .2f counts as 0.2, not 0.2000000029.
        double perLevel = (double)(decimal)data.valuePerLevel;
        value = (data.modType == ModType.flat ? 0 : 1) + perLevel * level;
    }
}

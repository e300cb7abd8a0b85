public class Relic
{
    public int id;
    public int level;
    public RelicData data;

    public RelicData GetData()
    {
        return data;
    }

    /// <summary>
    /// The relic's multiplier for one bonus: its base for that bonus plus bonusPerLevel for each
    /// level (the lists line up with bonusType). A bonus the relic does not give is 1.
    /// </summary>
    public double GetBonus(GlobalModTypes type, GameManager GM)
    {
        int i = data.bonusType.IndexOf(type);
        if (i < 0)
        {
            return 1;
        }
        return data.baseBonus[i] + data.bonusPerLevel[i] * level;
    }
}

public class Research
{
    public int level;
    public ResearchData data;

    public ResearchData GetData()
    {
        return data;
    }

    /// <summary>
    /// Each level adds the project's perLevelIncrease, raised by the research power bonus (a
    /// project that raises research power itself is not raised by it): a multiplier project
    /// gives 1 + that, a flat one just that.
    /// </summary>
    public double GetBonus(GameManager GM)
    {
        double power = 1;
        if (data.bonusType != GlobalModTypes.researchPower)
        {
            power = GM.GetGlobalModValue(GlobalModTypes.researchPower);
        }
        double bonus = data.perLevelIncrease * level * power;
        if (data.modType == ModType.flat)
        {
            return bonus;
        }
        return 1 + bonus;
    }
}

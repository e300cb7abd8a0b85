public class Book
{
    public int level;
    public BookData data;

    public BookData GetData()
    {
        return data;
    }

    /// <summary>
    /// The plainest rule: each level studied adds 1% to a multiplier book (1 + 0.01 x level) or
    /// 1 to a flat one, and the study effect bonus scales what the levels add.
    /// </summary>
    public double DetermineBonus(GameManager GM)
    {
        double bonus = level * GM.GetGlobalModValue(GlobalModTypes.studyEffect);
        if (data.modType == ModType.flat)
        {
            return bonus;
        }
        return 1 + 0.01 * bonus;
    }
}

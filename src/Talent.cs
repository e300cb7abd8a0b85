public class Talent
{
    public int id;
    public int level;
    // The talent as a multiplier, as last calculated: 1 for an unlearned talent. Learning talents
    // has no file here; a learned one holds GetTalentBonus(hero, false).
    public double calculatedValue = 1;
    // Each level adds this much to the talent's bonus part.
    public double bonusPerLevel = 0.05;

    // A talent with levels triggers with its bonus part as the chance: 5 percent per level.
    public bool TalentRollSuccess(Hero hero)
    {
        if (level <= 0)
        {
            return false;
        }
        return CustomFunctions.GetRandomNumber(0, 1) < GetTalentBonus(hero);
    }

    // The talent's value at its level plus extraLevels: with bonusOnly the bonus part alone (0.15
    // for three levels), otherwise as a multiplier (1.15).
    public double GetTalentBonus(Hero hero, bool bonusOnly = true, int extraLevels = 0)
    {
        double bonus = (level + extraLevels) * bonusPerLevel;
        if (bonusOnly)
        {
            return bonus;
        }
        return 1 + bonus;
    }
}

/// <summary>
/// A helper tied to its owner hero, holding a power and a level. Each BoostTent call raises the
/// level by one, and a talent multiplies the power.
/// </summary>
public class MedicalTent : CombatHelper
{

    public MedicalTent(GameManager GM, Hero owner, double power, int level)
    {
        this.owner = owner;
        this.power = power;
        this.level = level;
    }

    public void BoostTent(GameManager GM)
    {
        level++;
    }

    // A talent multiplies the tent's healing power.
    public void TalentIncrease(double boost)
    {
        power *= boost;
    }
}

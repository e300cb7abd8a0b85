public class PassiveAbility
{
    // A hero has no passive ability until one is given.
    public HeroPassiveType passiveType = HeroPassiveType.none;
    public double value;
}

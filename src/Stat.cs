public class Stat
{
    // The stat with everything outside combat counted in; combat buffs come on top of it
    // (Character.GetEffectiveStat).
    public double calculatedValue;
    public Stats type;
}

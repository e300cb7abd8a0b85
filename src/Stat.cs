public class Stat
{
    public Stats type;
    // The stat with everything outside combat counted in; combat buffs come on top of it
    // (Character.GetEffectiveStat).
    public double calculatedValue;
}

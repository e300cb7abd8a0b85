public class Stat
{
    public Stats stat;
    // The stat with everything outside combat counted in; combat buffs come on top of it
    // (Character.GetEffectiveStat).
    public double calculatedValue;

    public Stat(Stats stat, double value)
    {
        this.stat = stat;
        calculatedValue = value;
    }
}

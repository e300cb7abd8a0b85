/// <summary>
/// Holds a modifier with a duration and a battle count; DuplicateBuff copies all four fields into a
/// new Buff, and BoostDuration multiplies only the duration.
/// </summary>
public class Buff
{
    public GlobalModTypes buff;
    public double modAmount;
    public float buffDuration;
    public int battlesRemaining;

    public Buff DuplicateBuff()
    {
        Buff copy = new Buff();
        copy.buff = buff;
        copy.modAmount = modAmount;
        copy.buffDuration = buffDuration;
        copy.battlesRemaining = battlesRemaining;
        return copy;
    }

    public void BoostDuration(float mult)
    {
        buffDuration *= mult;
    }
}

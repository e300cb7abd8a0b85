public class StatusEffect
{
    public StatusEffects statusEffect;
    public float durationLeft;
    // Every status here is an affliction; a boost would set this.
    public bool positive;

    // template is set for the status an effect holds as its data (CombatEffect.AddStatus), which
    // keeps randomNegative as it is. A status made to land on a target (template false) turns
    // randomNegative into one of the afflictions before it (burn to stupidified), picked at random.
    public StatusEffect(StatusEffects effect, float duration, bool template)
    {
        if (!template && effect == StatusEffects.randomNegative)
        {
            effect = (StatusEffects)UnityEngine.Random.Range(0, (int)StatusEffects.randomNegative);
        }
        statusEffect = effect;
        durationLeft = duration;
        positive = false;
    }

    // The status's name as a player reads it, e.g. "Berzerk".
    public string GetToolTipDisplayText()
    {
        string name = statusEffect.ToString();
        return char.ToUpper(name[0]) + name.Substring(1);
    }
}

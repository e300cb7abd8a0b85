/*
 * Serializable data for a single combat effect: its type, source, targeting, element, two base
 * amounts, and an optional buff or status. The full constructor sets the core numbers. AddBuff
 * stores the result of DuplicateBuff rather than the passed object. AddStatus builds a new
 * StatusEffect from the given status type and remaining duration.
 */
using UnityEngine;

[System.Serializable]
public class CombatEffect
{
    public int targets;
    public EffectSource effectSource;
    public CombatEffectType effectType;
    public TargetType effectTargetType;
    public Element element;
    public double baseEffect;
    /// <summary>
    /// Read as a second amount next to baseEffect. In ExecuteCombatEffect it is the flat heal, the
    /// flat item cooldown, and the second cleanse count.
    /// </summary>
    public double baseEffect2; //Flat amount to heal for Healing skills, Flat amount to reduce cooldow for item effects
    public Buff buff;
    public StatusEffect statusEffect;
    /// <summary>
    /// When false, ExecuteCombatEffect sets charTargetList to null at the end of its run, so the
    /// next effect builds a fresh target list.
    /// </summary>
    public bool carryOverTargets = true;
    public bool replicationExempt;
    public float delay;

    public CombatEffect()
    {
    }

    public CombatEffect(CombatEffectType eff, TargetType tgtType, double effAmt, int tgts, float initialDelay = 0, bool carryOver = true, bool exempt = false)
    {
        effectType = eff;
        effectTargetType = tgtType;
        baseEffect = effAmt;
        targets = tgts;
        delay = initialDelay;

        carryOverTargets = carryOver;
        replicationExempt = exempt;
    }

    public void AddBuff(Buff buff)
    {
        this.buff = buff.DuplicateBuff();
    }

    public void AddStatus(StatusEffect effect)
    {
        statusEffect = new StatusEffect(effect.statusEffect, effect.durationLeft, true);
    }
}

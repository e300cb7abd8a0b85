using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Skill
{
    public int id;
    public int level;
    public double exp;
    public double expForLastLevel;
    public double expForNextLevel;
    // Seconds until the skill can be used again.
    public float cooldownLeft;

    public SkillData GetData()
    {
        throw new NotImplementedException();
    }

    // Takes amount seconds off the cooldown (a negative amount puts time back on); it stops at 0.
    public void Cooldown(float amount, Character owner)
    {
        cooldownLeft = Mathf.Max(0, cooldownLeft - amount);
    }

    // Takes off the larger of flat seconds and percent of the cooldown left, and returns the time
    // taken off.
    public float CooldownFlatOrPercentage(float flat, float percent, Character owner)
    {
        float before = cooldownLeft;
        Cooldown(Mathf.Max(flat, cooldownLeft * percent), owner);
        return before - cooldownLeft;
    }

    public string GenerateTooltip(GameManager GM, Hero hero)
    {
        throw new NotImplementedException();
    }

    public double GetAfterSkillDelay(GameManager GM, Hero hero)
    {
        throw new NotImplementedException();
    }

    public double GetPowerMult()
    {
        throw new NotImplementedException();
    }

    public double GetWindupDelay(GameManager GM, Hero hero)
    {
        throw new NotImplementedException();
    }

    public float SetCooldown(GameManager GM, Hero hero, bool displayOnly)
    {
        throw new NotImplementedException();
    }

    public void SetExpReqdAmounts()
    {
        throw new NotImplementedException();
    }
}

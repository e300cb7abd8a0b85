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

    public SkillData GetData()
    {
        throw new NotImplementedException();
    }

    public void Cooldown(float amount, Character owner)
    {
        throw new NotImplementedException();
    }

    public float CooldownFlatOrPercentage(float flat, float percent, Character owner)
    {
        throw new NotImplementedException();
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

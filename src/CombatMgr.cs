using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class CombatMgr : MonoBehaviour
{
    public int maxCombatHelpers;
    public float rewardsTimerLeft;
    public UseItem useItem;

    public List<Character> BuildTargetList(Character source, TargetType targetType, int targets)
    {
        throw new NotImplementedException();
    }

    public double CalculateDamageModifier(Character source, Character target, DamageType damageType, DamageSource damageSource, Element element, int missStrength, SkillType skillType)
    {
        throw new NotImplementedException();
    }

    public double CalculateDamageRoll(Character source, Character target, DamageType damageType)
    {
        throw new NotImplementedException();
    }

    public void CheckForCombatEnd()
    {
        throw new NotImplementedException();
    }

    public int CheckForHitStrengthorMiss(Character source, Character target, DamageType damageType, bool isSkill)
    {
        throw new NotImplementedException();
    }

    public Enemy GetDeadEnemy()
    {
        throw new NotImplementedException();
    }

    public Hero GetHeroTarget(List<Character> existingTargets)
    {
        throw new NotImplementedException();
    }

    public Item GetItemToUse()
    {
        throw new NotImplementedException();
    }

    public List<Character> GetSplashTargetList(Character mainTarget)
    {
        throw new NotImplementedException();
    }
}

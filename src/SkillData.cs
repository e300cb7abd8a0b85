using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class SkillData
{
    public int id;
    public string skillName;
    public string description;
    public Sprite icon;
    public int classID;
    public int tier;
    public SkillType skillType;
    public Stats effectiveStat;
    public Element element;
    public DamageType damageType;
    public float cooldown;
    public float splashChance;
    public float splashPercent;
    public float replicateChance;
    public float replicationDelay;
    public int autoReplications;
    public List<CombatEffect> skillEffects = new();

    public SkillData(int id)
    {
        throw new NotImplementedException();
    }

    public bool DealsDamage()
    {
        throw new NotImplementedException();
    }
}

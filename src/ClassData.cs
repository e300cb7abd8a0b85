using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ClassData
{
    public string className;
    public float[] skillCooldownMod;
    // The class's passive bonuses as multipliers, by index.
    public List<double> passiveBonus = new();

    public ClassData(int classID)
    {
        throw new NotImplementedException();
    }

    // The class's passive bonus at that index; 1 (no change) where the class has none.
    public double GetPassiveBonus(int which, HeroClass heroClass, Hero hero)
    {
        if (which < passiveBonus.Count)
        {
            return passiveBonus[which];
        }
        return 1;
    }

    public static SkillAlignment GetSkillAlignment(int classID, int skillClassID)
    {
        throw new NotImplementedException();
    }
}

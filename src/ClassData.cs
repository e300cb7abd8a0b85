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

    public ClassData(int classID)
    {
        throw new NotImplementedException();
    }

    public double GetPassiveBonus(int which, HeroClass heroClass, Hero hero)
    {
        throw new NotImplementedException();
    }

    public static SkillAlignment GetSkillAlignment(int classID, int skillClassID)
    {
        throw new NotImplementedException();
    }
}

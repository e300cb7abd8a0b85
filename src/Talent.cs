using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Talent
{
    public int id;
    public int level;
    public double calculatedValue;

    public bool TalentRollSuccess(Hero hero)
    {
        throw new NotImplementedException();
    }

    public double GetTalentBonus(Hero hero, bool flag = true, int arg = 0)
    {
        throw new NotImplementedException();
    }
}

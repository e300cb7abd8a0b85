using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class AchievementGroupData
{
    public string groupName;

    public double GetTierBonus(int tier)
    {
        throw new NotImplementedException();
    }
}

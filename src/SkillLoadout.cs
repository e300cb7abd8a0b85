using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class SkillLoadout
{
    public List<int> skillID = new();

    public void AddSkillLoadoutToSlot(Hero hero)
    {
        throw new NotImplementedException();
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class EquippedSkillSlot : MonoBehaviour
{

    public void AddSkill(Skill skill)
    {
        throw new NotImplementedException();
    }

    public void EmptySlot()
    {
        throw new NotImplementedException();
    }

    public void ShowUnequipButton()
    {
        throw new NotImplementedException();
    }
}

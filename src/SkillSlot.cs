using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class SkillSlot : MonoBehaviour
{

    public void AddSkill(Skill skill)
    {
        throw new NotImplementedException();
    }

    public void ClearSkill()
    {
        throw new NotImplementedException();
    }
}

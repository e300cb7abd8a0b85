using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ExploreUI : MonoBehaviour
{

    public void CooldownCharacterSkills(Character character, float amount)
    {
        throw new NotImplementedException();
    }

    public void DamageCharacter(Character target, double damage, int hitStrength, Element element)
    {
        throw new NotImplementedException();
    }

    public void DelayCharacter(Character target, float amount)
    {
        throw new NotImplementedException();
    }

    public void HealCharacter(Character target, double amount)
    {
        throw new NotImplementedException();
    }

    public void PopulateCombatHelpers()
    {
        throw new NotImplementedException();
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BattleSlot : MonoBehaviour
{

    public void CooldownItem()
    {
        throw new NotImplementedException();
    }

    public void CooldownSkill(float amount)
    {
        throw new NotImplementedException();
    }

    public void Canx()
    {
        throw new NotImplementedException();
    }

    public void Damaged(double amount, Element element)
    {
        throw new NotImplementedException();
    }

    public void Dead()
    {
        throw new NotImplementedException();
    }

    public void Dodged()
    {
        throw new NotImplementedException();
    }

    public void Explode(double damage)
    {
        throw new NotImplementedException();
    }

    public void Flee()
    {
        throw new NotImplementedException();
    }

    public void ReduceRezCount()
    {
        throw new NotImplementedException();
    }

    public void ReduceRezTimer()
    {
        throw new NotImplementedException();
    }

    public void Rez()
    {
        throw new NotImplementedException();
    }

    public void TalentTrigger(int talentID)
    {
        throw new NotImplementedException();
    }
}

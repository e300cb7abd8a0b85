using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Battle
{
    public List<Hero> battleHeroes = new();

    public void BattleDamageInflicted(Character target, double damage)
    {
        throw new NotImplementedException();
    }
}

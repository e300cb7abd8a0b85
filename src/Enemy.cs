using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Enemy : Character
{
    public EnemyData enemyData;

    public Enemy() : base(CombatantType.Enemy)
    {
    }
}

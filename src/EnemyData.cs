using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class EnemyData
{
    public EnemyFamily family;
    public EnemyType enemyType;
    public Droptables dropTable;
    public List<int> minionID = new();
}

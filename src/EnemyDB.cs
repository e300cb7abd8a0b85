using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public static class EnemyDB
{

    public static EnemyData GetEnemyData(int enemyID)
    {
        throw new NotImplementedException();
    }
}

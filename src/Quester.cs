using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Quester
{

    public void ApplyQuestProgress(QuestType type, int amount)
    {
        throw new NotImplementedException();
    }

    public QuestUpgrade GetQuestUpgrade(int id)
    {
        throw new NotImplementedException();
    }
}

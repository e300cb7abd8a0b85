using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Quester
{

    // Counts the amount towards the quests of that kind.
    public void ApplyQuestProgress(QuestType type, int amount)
    {
        questProgress.TryGetValue(type, out int reached);
        questProgress[type] = reached + amount;
    }

    public QuestUpgrade GetQuestUpgrade(int id)
    {
        throw new NotImplementedException();
    }

    public Dictionary<QuestType, int> questProgress = new();
}

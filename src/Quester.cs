using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Quester
{
    public List<QuestUpgrade> questUpgrades = new();

    public void ApplyQuestProgress(QuestType type, int amount)
    {
        throw new NotImplementedException();
    }

    // The quest upgrade, made (at level 0) the first time it is asked for.
    public QuestUpgrade GetQuestUpgrade(int id)
    {
        QuestUpgrade found = questUpgrades.Find(q => q.id == id);
        if (found == null)
        {
            found = new QuestUpgrade { id = id };
            questUpgrades.Add(found);
        }
        return found;
    }
}

using System.Collections.Generic;
using CustomMethodExtensions;

public class Quester
{
    public List<QuestUpgrade> questUpgrades = new();
    public Dictionary<QuestType, int> questProgress = new();

    // Counts the amount towards the quests of that kind.
    public void ApplyQuestProgress(QuestType type, int amount)
    {
        questProgress.TryGetValue(type, out int reached);
        questProgress[type] = reached + amount;
    }

    // The quest upgrade, made (at level 0) the first time it is asked for.
    public QuestUpgrade GetQuestUpgrade(int id)
    {
        return questUpgrades.GetOrAdd(q => q.id == id, () => new QuestUpgrade { id = id });
    }
}

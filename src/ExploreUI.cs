using System.Collections.Generic;
using UnityEngine;
using TMPro;

// The battle screen: a slot per character in battle and the list of combat helpers.
public class ExploreUI : MonoBehaviour
{
    public GameManager GM;
    public BattleSlot[] battleSlots;
    public TMP_Text combatHelpersText;

    public void CooldownCharacterSkills(Character character, float amount)
    {
        character.GetBattleSlot(this).CooldownSkill(amount);
    }

    // The damage text on the target's slot; a hit strength of 3 marks a critical hit and 0 a miss.
    public void DamageCharacter(Character target, double damage, int hitStrength, Element element)
    {
        BattleSlot slot = target.GetBattleSlot(this);
        slot.Damaged(damage, element);
        if (hitStrength == 3)
        {
            slot.eventText.text += " Critical";
        }
        else if (hitStrength == 0)
        {
            slot.eventText.text = "Miss";
        }
    }

    public void DelayCharacter(Character target, float amount)
    {
        target.GetBattleSlot(this).eventText.text = "Delayed " + amount.ToString("n1") + "s";
    }

    public void HealCharacter(Character target, double amount)
    {
        target.GetBattleSlot(this).eventText.text = "+" + amount.ToString("n0");
    }

    // One line per helper: its kind, its owner and its level.
    public void PopulateCombatHelpers()
    {
        List<string> lines = new List<string>();
        foreach (CombatHelper helper in GM.player.combatHelpers)
        {
            lines.Add(helper.GetType().Name + " of " + helper.owner.name + " (level " + helper.level + ")");
        }
        combatHelpersText.text = string.Join("\n", lines);
    }
}

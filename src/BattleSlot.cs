using UnityEngine;
using TMPro;

// One character's place on the battle screen: its line of combat text shows the last thing that
// happened to it.
public class BattleSlot : MonoBehaviour
{
    // The character shown here (set by Character.GetBattleSlot).
    public Character character;
    public TMP_Text eventText;

    public void CooldownItem()
    {
        eventText.text = "Item cooldown " + character.ConvertToHero().itemCooldownLeft.ToString("n1") + "s";
    }

    // A positive amount takes time off the skills' cooldowns; a negative one puts it back on.
    public void CooldownSkill(float amount)
    {
        eventText.text = "Cooldown " + (-amount).ToString("+0.0;-0.0") + "s";
    }

    public void Canx()
    {
        eventText.text = "Cancelled";
    }

    public void Damaged(double amount, Element element)
    {
        eventText.text = "-" + amount.ToString("n0");
        if (element != Element.none)
        {
            eventText.text += " " + element;
        }
    }

    public void Dead()
    {
        eventText.text = "Dead";
    }

    public void Dodged()
    {
        eventText.text = "Dodged";
    }

    public void Explode(double damage)
    {
        eventText.text = "Exploded for " + damage.ToString("n0");
    }

    // The character runs from the battle.
    public void Flee()
    {
        character.status = CombatStatus.fled;
        eventText.text = "Fled";
    }

    public void ReduceRezCount()
    {
        eventText.text = "Revives left: " + character.deathCount;
    }

    public void ReduceRezTimer()
    {
        eventText.text = "Revives in " + character.rezTimer.ToString("n1") + "s";
    }

    public void Rez()
    {
        eventText.text = "Revived";
    }

    public void TalentTrigger(int talentID)
    {
        eventText.text = "Talent " + talentID;
    }
}

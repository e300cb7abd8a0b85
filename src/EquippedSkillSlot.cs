using TMPro;
using UnityEngine;
using UnityEngine.UI;

// One of the selected hero's equipped skill slots: a click shows the skill's details, and its
// unequip button takes the skill off.
public class EquippedSkillSlot : MonoBehaviour
{
    public GameManager GM;
    public Skill skill;
    public Image skillIcon;
    public TextMeshProUGUI skillNameText;
    public Button unequipButton;

    public void AddSkill(Skill skill)
    {
        this.skill = skill;
        skillIcon.sprite = skill.GetData().icon;
        skillNameText.text = skill.GetData().skillName;
        ShowUnequipButton();
    }

    public void EmptySlot()
    {
        skill = null;
        skillIcon.sprite = null;
        skillNameText.text = "Empty";
        ShowUnequipButton();
    }

    // Only an equipped skill above tier 1 can be taken off; a default skill or an empty slot has
    // no unequip button.
    public void ShowUnequipButton()
    {
        unequipButton.gameObject.SetActive(skill != null && skill.GetData().tier > 1);
    }

    // The slot's click: an empty slot does nothing.
    public void SkillClicked()
    {
        if (skill != null)
        {
            GM.skillMgr.LoadSkillDetails(skill);
        }
    }

    // The unequip button's click.
    public void UnequipClicked()
    {
        GM.skillMgr.UnequipSkill(skill);
    }
}

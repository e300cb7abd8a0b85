using TMPro;
using UnityEngine;
using UnityEngine.UI;

// One slot of the skills tab's grids: shows a skill, and a click shows its details.
public class SkillSlot : MonoBehaviour
{
    public GameManager GM;
    public Skill skill;
    public Image skillIcon;
    public TextMeshProUGUI skillNameText;
    public TextMeshProUGUI skillLevelText;

    public void AddSkill(Skill skill)
    {
        this.skill = skill;
        skillIcon.sprite = skill.GetData().icon;
        skillNameText.text = skill.GetData().skillName;
        skillLevelText.text = skill.level.ToString();
    }

    public void ClearSkill()
    {
        skill = null;
        skillIcon.sprite = null;
        skillNameText.text = "";
        skillLevelText.text = "";
    }

    // The slot's click: an empty slot does nothing.
    public void SkillClicked()
    {
        if (skill != null)
        {
            GM.skillMgr.LoadSkillDetails(skill);
        }
    }
}

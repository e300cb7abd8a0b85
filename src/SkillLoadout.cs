using System.Collections.Generic;

public class SkillLoadout
{
    // The saved skill ids; 0 marks an empty position. Always at least five long.
    public List<int> skillID = new() { 0, 0, 0, 0, 0 };

    // Saves the hero's equipped skills but the first, the taunt, which stays equipped anyway.
    public void AddSkillLoadoutToSlot(Hero hero)
    {
        skillID.Clear();
        for (int i = 1; i < hero.equippedSkills.Count; i++)
        {
            skillID.Add(hero.equippedSkills[i].id);
        }
        while (skillID.Count < 5)
        {
            skillID.Add(0);
        }
    }
}

using System.Collections.Generic;

public class ClassData
{
    public string className;
    public float[] skillCooldownMod;
    // The skills the class gives a new hero; the first is equipped from the start.
    public List<int> startingSkills = new();
    // The class's passive bonuses as multipliers, by index.
    public List<double> passiveBonus = new();

    // Every class cools down its own skills faster and other classes' skills slower:
    // skillCooldownMod holds one entry per SkillAlignment (aligned, neutral, opposed).
    public ClassData(int classID)
    {
        skillCooldownMod = new float[] { 0.8f, 1f, 1.25f };
        switch (classID)
        {
            case 0:
                className = "General";
                break;

            case 1:
                className = "Paladin";
                startingSkills = new List<int> { 1, 2, 3, 74 };
                break;

            case 2:
                className = "Warlock";
                break;

            case 3:
                className = "Tinkerer";
                break;
        }
    }

    // The class's passive bonus at that index; 1 (no change) where the class has none.
    public double GetPassiveBonus(int which, HeroClass heroClass, Hero hero)
    {
        if (which < passiveBonus.Count)
        {
            return passiveBonus[which];
        }
        return 1;
    }

    // A skill of the hero's own class is aligned, a general skill (class 0) neutral, and a skill of
    // another class opposed.
    public static SkillAlignment GetSkillAlignment(int classID, int skillClassID)
    {
        if (skillClassID == classID)
        {
            return SkillAlignment.aligned;
        }
        if (skillClassID == 0)
        {
            return SkillAlignment.neutral;
        }
        return SkillAlignment.opposed;
    }
}

using System;

public class Skill
{
    public int id;
    public int level;
    public double exp;
    public double expForLastLevel;
    public double expForNextLevel;
    // The seconds left before the skill can be used again, set by SetCooldown.
    public float cooldownLeft;

    public Skill(int id)
    {
        this.id = id;
        level = 1;
        SetExpReqdAmounts();
    }

    public SkillData GetData()
    {
        return new SkillData(id);
    }

    // Takes amount seconds off the cooldown (a negative amount puts time back on); it stops at 0.
    public void Cooldown(float amount, Character owner)
    {
        cooldownLeft = Math.Max(0, cooldownLeft - amount);
    }

    // Takes off the larger of flat seconds and percent of the cooldown left, and returns the time
    // taken off.
    public float CooldownFlatOrPercentage(float flat, float percent, Character owner)
    {
        float before = cooldownLeft;
        Cooldown(Math.Max(flat, cooldownLeft * percent), owner);
        return before - cooldownLeft;
    }

    public string GenerateTooltip(GameManager GM, Hero hero)
    {
        SkillData data = GetData();
        return data.skillName + " (level " + level + ")\n" + data.skillType + ", tier " + data.tier +
            "\nPower: " + DisplayConversions.Xmult(GetPowerMult(), 2) + "\nCooldown: " + SetCooldown(GM, hero, true).ToString("n1") + "s";
    }

    // The recovery after the skill as a multiple of the usual one: the skill recovery bonus shortens it.
    public double GetAfterSkillDelay(GameManager GM, Hero hero)
    {
        return 1 / GM.GetGlobalModValue(GlobalModTypes.skillRecovery);
    }

    // Each level past the first adds a tenth to the skill's power.
    public double GetPowerMult()
    {
        return 1 + 0.1 * (level - 1);
    }

    // The windup before the skill goes off as a multiple of the usual one: the skill speed bonus shortens it.
    public double GetWindupDelay(GameManager GM, Hero hero)
    {
        return 1 / GM.GetGlobalModValue(GlobalModTypes.speedSkill);
    }

    // The skill's cooldown for this hero: the base cooldown times the class's modifier for the
    // skill's alignment, shortened by the skill cooldown bonus. Unless displayOnly, the skill's
    // cooldown starts over at that value.
    public float SetCooldown(GameManager GM, Hero hero, bool displayOnly)
    {
        SkillData data = GetData();
        SkillAlignment alignment = ClassData.GetSkillAlignment(hero.currentClass.id, data.classID);
        float cooldown = (float)(data.cooldown * hero.currentClassData.skillCooldownMod[(int)alignment] / GM.GetGlobalModValue(GlobalModTypes.skillCooldown));
        if (!displayOnly)
        {
            cooldownLeft = cooldown;
        }
        return cooldown;
    }

    // Every level takes 100 exp: reaching level n takes 100 x (n - 1) in all.
    public void SetExpReqdAmounts()
    {
        expForLastLevel = 100 * (level - 1);
        expForNextLevel = 100 * level;
    }
}

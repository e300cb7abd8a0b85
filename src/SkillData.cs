/*
 * Builds a skill's data from its id. The constructor loads the icon named after the id, then a
 * switch fills in the name, class, tier, kind, governing stat, damage type, cooldown and list of
 * combat effects for the ids it knows. DealsDamage later scans that effect list, so the effects
 * added here decide whether a skill counts as harmful. Each instance gets its own effect list.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillData
{
    public int id;
    public string skillName;
    public string description;
    public Sprite icon;
    public int classID;
    public int tier;
    public SkillType skillType;
    public Stats effectiveStat;
    public Element element;
    public DamageType damageType;
    public float cooldown;
    public float splashChance;
    public float splashPercent;
    public float replicateChance;
    public float replicationDelay;
    public int autoReplications;
    public List<CombatEffect> skillEffects = new();

    // The skills a new game's heroes start with and the ones the combat and skill files name by id.
    // Class 0 is the general class; tier 1 is a default skill that is never equipped or unequipped
    // by hand.
    public SkillData(int id)
    {
        this.id = id;
        // Resources.Load looks up the sprite at Icons/Skills/ followed by the id, for example
        // Icons/Skills/122 for Wrench Toss, and gives null when no such asset exists. This runs
        // even for ids the switch does not know.
        icon = Resources.Load<Sprite>("Icons/Skills/" + id);
        // There is no default case. For an unknown id the fields keep their defaults: the name is
        // null, the cooldown is 0, the enums hold their first members and skillEffects is empty,
        // so DealsDamage returns false.
        switch (id)
        {
            case 1:
                skillName = "Taunt";
                description = "Hurls insults so rude that an enemy forgets everything but hitting back.";
                classID = 0;
                tier = 1;
                skillType = SkillType.technique;
                effectiveStat = Stats.mulletude;
                damageType = DamageType.physical;
                cooldown = 12;
                // Taunt's only effect inflicts a status, so it does no damage of its own and
                // DealsDamage is false for it.
                CombatEffect taunt = new CombatEffect(CombatEffectType.inflictStatus, TargetType.enemy, 1, 1);
                taunt.AddStatus(new StatusEffect(StatusEffects.berzerk, 10, false));
                skillEffects.Add(taunt);
                break;

            case 2:
                skillName = "Shield Bash";
                description = "A shield to the face hurts and leaves the enemy seeing stars for a moment.";
                classID = 1;
                tier = 2;
                skillType = SkillType.technique;
                effectiveStat = Stats.damageMulti;
                damageType = DamageType.physical;
                cooldown = 8;
                // Shield Bash adds a damage effect and then a delay effect, and the list keeps
                // that order. The damage entry alone is what makes DealsDamage true.
                skillEffects.Add(new CombatEffect(CombatEffectType.damage, TargetType.enemy, 1.2, 1));
                skillEffects.Add(new CombatEffect(CombatEffectType.delay, TargetType.enemy, 1.5, 1));
                break;

            case 3:
                skillName = "Lay on Hands";
                description = "A warm touch that closes wounds. Wash them first.";
                classID = 1;
                tier = 2;
                skillType = SkillType.spell;
                effectiveStat = Stats.aptitude;
                damageType = DamageType.magical;
                cooldown = 15;
                // Healing an ally is its only effect, so this spell never counts as a damaging
                // skill.
                skillEffects.Add(new CombatEffect(CombatEffectType.heal, TargetType.ally, 0.25, 1));
                break;

            case 41:
                skillName = "Dark Flesh";
                description = "Strikes with flesh twisted by dark magic. Sometimes the flesh bites back, burning the caster.";
                classID = 2;
                tier = 2;
                skillType = SkillType.spell;
                effectiveStat = Stats.aptitude;
                damageType = DamageType.magical;
                cooldown = 10;
                skillEffects.Add(new CombatEffect(CombatEffectType.damage, TargetType.enemy, 2.5, 1));
                break;

            case 71:
                skillName = "Night Terror";
                description = "Plants a nightmare in the enemies' heads. Nobody knows how long it lasts.";
                classID = 2;
                tier = 3;
                skillType = SkillType.spell;
                effectiveStat = Stats.mulletude;
                damageType = DamageType.magical;
                cooldown = 20;
                // Night Terror is the one skill here whose effect is built with 2 as its last
                // argument rather than 1.
                CombatEffect terror = new CombatEffect(CombatEffectType.inflictStatus, TargetType.enemy, 0.6, 2);
                terror.AddStatus(new StatusEffect(StatusEffects.fear, 30, false));
                skillEffects.Add(terror);
                break;

            case 74:
                skillName = "Undead Bane";
                description = "A holy strike that wrecks the undead and barely scratches anything else.";
                classID = 1;
                tier = 2;
                skillType = SkillType.technique;
                effectiveStat = Stats.damageMulti;
                damageType = DamageType.physical;
                cooldown = 10;
                // At 5, this is the largest damage figure among these skills, against 2.5 for Dark
                // Flesh and 1.5 for Wrench Toss.
                skillEffects.Add(new CombatEffect(CombatEffectType.damage, TargetType.enemy, 5, 1));
                break;

            case 110:
                skillName = "Medical Tent";
                description = "Pitches a tent where the wounded get patched up. Bring your own bandages.";
                classID = 1;
                tier = 3;
                skillType = SkillType.spell;
                effectiveStat = Stats.aptitude;
                damageType = DamageType.magical;
                cooldown = 30;
                // summonMedical is not damage, bomb or drain, so DealsDamage is false for this
                // skill. The same holds for Turret's summonTurret below.
                skillEffects.Add(new CombatEffect(CombatEffectType.summonMedical, TargetType.ally, 1, 1));
                break;

            case 121:
                skillName = "Turret";
                description = "Bolts together a turret that shoots at whatever moves. Built again, it aims better.";
                classID = 3;
                tier = 3;
                skillType = SkillType.technique;
                effectiveStat = Stats.perception;
                damageType = DamageType.physical;
                cooldown = 30;
                skillEffects.Add(new CombatEffect(CombatEffectType.summonTurret, TargetType.ally, 1, 1));
                break;

            case 122:
                skillName = "Wrench Toss";
                description = "A flying wrench, most at home among nuts and bolts.";
                classID = 3;
                tier = 2;
                skillType = SkillType.technique;
                effectiveStat = Stats.perception;
                damageType = DamageType.physical;
                cooldown = 9;
                // Wrench Toss is the only skill that sets a replicate chance and delay, and every
                // other skill keeps 0 for both. No skill sets splashChance, splashPercent or
                // autoReplications, so those stay 0 everywhere.
                replicateChance = 0.1f;
                replicationDelay = 1.5f;
                skillEffects.Add(new CombatEffect(CombatEffectType.damage, TargetType.enemy, 1.5, 1));
                break;

            case 123:
                skillName = "Wild Swing";
                description = "A swing so wild that it may catch a few more heroes than it meant to.";
                classID = 0;
                tier = 2;
                skillType = SkillType.technique;
                effectiveStat = Stats.luck;
                damageType = DamageType.physical;
                cooldown = 8;
                // Wild Swing is a general-class skill of tier 2, with luck as its stat and a
                // single damage effect.
                skillEffects.Add(new CombatEffect(CombatEffectType.damage, TargetType.enemy, 1, 1));
                break;
        }
    }

    // Whether any of the skill's effects hurts its targets.
    public bool DealsDamage()
    {
        // Exists returns true on the first match and false on an empty list. Damage, bomb and
        // drain count, while heal, inflictStatus, delay and the summons do not. Of the skills
        // above, Taunt, Lay on Hands, Night Terror, Medical Tent and Turret give false, and the
        // rest give true.
        return skillEffects.Exists(e => e.effectType == CombatEffectType.damage || e.effectType == CombatEffectType.bomb || e.effectType == CombatEffectType.drain);
    }
}

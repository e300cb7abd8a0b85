/*
 * ExecuteCombatEffect applies one CombatEffect. It picks or reuses a target list, rolls splash for
 * single-target skills, turns the effect's source into a dmgBonus multiplier (and a durationBonus
 * for items), then switches on the effect type. Damage-style effects call CalculateEffectDamage
 * for each target; that method does the per-source damage math, shows it, applies it and updates
 * metrics. The fields charTargetList and splashTargetList are shared state kept between calls. A
 * caller may fill charTargetList beforehand, and a null list is rebuilt on the next call. The
 * source is read from effect.effectSource, and the behaviour from effect.effectType.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using Random = UnityEngine.Random;
using System.Numerics;
using TMPro;

public class ExecuteCombatEffects : MonoBehaviour
{
    /// <summary>
    /// Central access point used throughout: combat rules (GM.combat), UI (GM.exploreUI), player
    /// state (GM.player) and the active battle (GM.adventureMgr).
    /// </summary>
    public GameManager GM;
    /// <summary>
    /// Targets for the current effect. It is kept across calls unless the effect clears it. This
    /// method edits it in place: dodgers are removed and skill 123 adds targets, so the next call
    /// that reuses it sees those changes.
    /// </summary>
    public List<Character> charTargetList = new List<Character>();

    //Calculate damage for skills and item effects
    public double CalculateEffectDamage(Character charSource, Character charTarget, CombatEffect effect, double dmgBonus, ItemData itemData, SkillData skillData, bool calculateOnly = false)
    {
        // Defaults for item and roamer damage. Only the skill branch replaces hitStrength with a
        // rolled value; 2 is what the non-skill paths pass to TakeDamage.
        double damage = 0;
        DamageSource source = DamageSource.regular;
        int hitStrength = 2; //Normal

        switch (effect.effectSource)
        {
            //Skill damage affected by stats, items (mainly generic helpers), traits/talents
            case EffectSource.skill:
                source = DamageSource.skill;
                // The hit-strength or miss roll happens only for skills. Its result feeds the
                // damage modifier below and the final TakeDamage call.
                hitStrength = GM.combat.CheckForHitStrengthorMiss(charSource, charTarget, skillData.damageType, true);

                if (charSource.type == CombatantType.Hero)
                {
                    Hero hero = charSource.ConvertToHero();
                    // More than 6 targets counts as area damage. A hero attacker multiplies in
                    // talent 7040, its damageAOE rollup and its prestige AOE upgrade. An enemy
                    // attacker instead has the bonus divided by the target's defendAOE rollup.
                    if (effect.targets > 6)
                    {
                        dmgBonus *= hero.GetTalent(7040).calculatedValue * charSource.GetCombatModRollup(GlobalModTypes.damageAOE, GM) * hero.GetPrestigeUpgrade(PrestigeUpgradeType.damageAOE).GetValue(0);
                    }

                    if (charTarget.type == CombatantType.Hero)
                    {
                        Debug.Log("Why is a hero attacking a hero????? Skill name is: " + skillData.skillName);
                    }
                }
                else if (charSource.type == CombatantType.Enemy)
                {
                    if (effect.targets > 6)
                    {
                        dmgBonus /= charTarget.GetCombatModRollup(GlobalModTypes.defendAOE, GM);
                    }
                }

                Element element = skillData.element;
                // An attacker with an overridden element uses its own attack element for the
                // modifier below in place of the skill's element.
                if (charSource.IsElementOverridden())
                {
                    element = charSource.GetAttackElement();
                }

                // Skill damage is the product of bonus, damage roll, damage modifier and a ±5%
                // random factor. Example: bonus 1.2, roll 100 and modifier 1.5 give 180, which
                // lands between 171 and 189.
                damage = dmgBonus
                    * GM.combat.CalculateDamageRoll(charSource, charTarget, skillData.damageType)
                    * GM.combat.CalculateDamageModifier(charSource, charTarget, skillData.damageType, DamageSource.skill, element, hitStrength, SkillType.technique)
                    * CustomFunctions.GetRandomNumber(0.95, 1.05);

                if (charTarget.type == CombatantType.Hero)
                {
                    Hero hero = charTarget.ConvertToHero();
                    // If a hero target's talent 7053 succeeds, its bonus is taken as a fraction.
                    // Damage drops by that fraction (0.2 turns 100 into 80). The attacking skill's
                    // Cooldown and the hero slot's CooldownSkill are each called with the skill's
                    // cooldown times that fraction, negated. The talent is then shown as
                    // triggered.
                    Talent t = hero.GetTalent(7053);
                    if (t.TalentRollSuccess(hero))
                    {
                        double cdReduction = t.GetTalentBonus(hero);
                        double percentReduce = damage * cdReduction;
                        damage -= percentReduce;
                        charSource.GetEquippedSkill(skillData.id).Cooldown(skillData.cooldown * (float)cdReduction * -1, hero);
                        hero.GetBattleSlot(GM.exploreUI).CooldownSkill(skillData.cooldown * (float)cdReduction * -1);
                        hero.GetBattleSlot(GM.exploreUI).TalentTrigger(t.id);
                    }
                }
                else if (charTarget.type == CombatantType.Enemy)
                {
                    Enemy targetEnemy = charTarget.ConvertToEnemy();
                    // Skill 74 against a non-Undead enemy has its damage divided by baseEffect.
                    // With baseEffect 2, 100 becomes 50.
                    if (skillData.id == 74 && targetEnemy.enemyData.family != EnemyFamily.Undead)
                    {
                        damage *= 1 / effect.baseEffect;
                    }

                    //Specific skill that does bonus damage to mech
                    if (skillData.id == 122 && targetEnemy.enemyData.family == EnemyFamily.Mech)
                    {
                        damage *= 4;
                    }
                }

                // With calculateOnly, the value is returned before self-damage, the element write,
                // UI, TakeDamage and metrics. The reflection path in ExecuteCombatEffect uses this
                // to measure damage without hurting the target.
                if (calculateOnly)
                {
                    return damage;
                }

                //Specific work to handle Dark Flesh shenanigans
                if (skillData.id == 41 && CustomFunctions.GetRandomNumber(0, 1 + charTarget.GetEffectiveStat(Stats.luck, GM) / 1000) <= 0.25)
                {
                    double selfDamageAmt = damage * 0.05;
                    if (selfDamageAmt > charSource.GetStat(Stats.maxHP).calculatedValue / 10)
                    {
                        selfDamageAmt = charSource.GetStat(Stats.maxHP).calculatedValue / 10;
                    }
                    charSource.TakeDamage(selfDamageAmt, 2, DamageSource.skill, GM, charSource);
                    charSource.GetBattleSlot(GM.exploreUI).Damaged(selfDamageAmt, skillData.element);
                    charSource.ApplyStatusEffect(new StatusEffect(StatusEffects.burn, 10, false), 0, GM);
                }

                // The skill's element is written onto the shared effect object. Later reads of
                // effect.element, such as the delay affinity and the element damage mods on a
                // later call, see this value.
                effect.element = skillData.element;

                break;
            //Item damage is the higher of a flat amount boosted by aptitude or a percentage of the target's max HP, both reduced against stronger enemies
            case EffectSource.item:
                source = DamageSource.item;
                // One random factor is shared by both item formulas, so the comparison between
                // them below is not skewed by separate rolls.
                double randomMult = CustomFunctions.GetRandomNumber(0.925, 1.075);
                // The flat part is baseEffect2 plus aptitude/100. The percentage part is
                // baseEffect times the target's max HP. Against miniboss, boss or minion targets,
                // flat is halved and the percentage is cut to 15%, 10% or 20%.
                double flatDamage = (effect.baseEffect2 + charSource.GetEffectiveStat(Stats.aptitude, GM) / 100) * randomMult * dmgBonus;
                double percDamage = effect.baseEffect * charTarget.GetStat(Stats.maxHP).calculatedValue * randomMult * dmgBonus;
                switch (charTarget.enemyType)
                {
                    case EnemyType.miniboss:
                        flatDamage *= 0.5;
                        percDamage *= 0.15;
                        break;
                    case EnemyType.boss:
                        flatDamage *= 0.5;
                        percDamage *= 0.1;
                        break;
                    case EnemyType.minion:
                        flatDamage *= 0.5;
                        percDamage *= 0.2;
                        break;
                }
                // The larger of the two is used. Example: baseEffect2 50 with aptitude 200 gives
                // 52, and baseEffect 0.1 against 1000 HP gives 100. Against a boss these become 26
                // and 10, so 26 is dealt.
                damage = percDamage;
                if (flatDamage > percDamage)
                {
                    damage = flatDamage;
                }
                // Item damage is recorded both on the source converted to a hero and on the player
                // totals.
                charSource.ConvertToHero().metrics.UpdateMetric(MetricType.itemDamage, damage);
                GM.player.metrics.UpdateMetric(MetricType.itemDamage, damage);
                break;
                //Roamer damage is kind of just like thrown like a bone for a "negative" roll on an event
            case EffectSource.roamer:
                source = DamageSource.roamer;
                // Roamer damage is a plain physical damage roll scaled by the bonus, with no
                // modifiers and no randomness beyond the roll itself.
                damage = GM.combat.CalculateDamageRoll(charSource, charTarget, DamageType.physical) * dmgBonus;
                break;
        }

        //Damage text doesn't show up for bomb, but still counts as damage in terms of enemy defeat
        if (effect.effectType != CombatEffectType.bomb)
        {
            // Bomb damage skips the floating text and the DealtDamage hook here;
            // ExecuteCombatEffect shows it through Explode instead. The damage itself is still
            // applied below.
            GM.exploreUI.DamageCharacter(charTarget, damage, 2, effect.element);
            if (charSource.type == CombatantType.Hero)
            {
                charSource.ConvertToHero().DealtDamage(GM, damage);
            }
        }
        
        //Apply damage to target character and return the amount of damage done
        charTarget.TakeDamage(damage, hitStrength, source, GM, charSource);

        // This is checked after TakeDamage, so a hero gets a kill metric only when this hit leaves
        // the target dead.
        if (charTarget.status == CombatStatus.dead && charSource.type == CombatantType.Hero)
        {
            charSource.ConvertToHero().metrics.UpdateMetric(MetricType.kills, 1);
        }

        // Reported to the active event's battle, so this path expects a battle in progress.
        GM.adventureMgr.activeEvent.battle.BattleDamageInflicted(charTarget, damage);

        return damage;
    }

    /// <summary>
    /// Extra targets for splash. Filled only when a skill has exactly one target and the splash
    /// roll succeeds, and cleared on every other path that gets past the early checks. Read by the
    /// damage, delay and status branches.
    /// </summary>
    public List<Character> splashTargetList = new List<Character>();

    /// <summary>
    /// Returns false for a null character or null skill data. Otherwise it rolls against a dodge
    /// chance built from the character's dodge mod for the damage type.
    /// </summary>
    public bool CheckSkillDodge(Character character, SkillData data)
    {
        if (character == null)
        {
            return false;
        }
        if (data == null)
        {
            return false;
        }
        
        float dodgeChance = character.CalcCombatChance(GlobalModTypes.chanceDodge, GM, true, data.damageType);
        // Defending multiplies dodge by 1.1 and waiting by 1.25. Sleep then divides by 20 and
        // unbalanced by 2. Example: 0.1 while waiting becomes 0.125, and unbalanced cuts that to
        // 0.0625.
        if (character.status == CombatStatus.defending)
        {
            dodgeChance *= 1.1f;
        } else if (character.status == CombatStatus.waiting)
        {
            dodgeChance *= 1.25f;
        }

        if (character.CheckSpecificStatus(StatusEffects.sleep) > 0)
        {
            dodgeChance /= 20;
        }
        if (character.CheckSpecificStatus(StatusEffects.unbalanced) > 0)
        {
            dodgeChance /= 2;
        }

        if (character.type == CombatantType.Hero)
        {
            Hero hero = character.ConvertToHero();
            Talent t = hero.GetTalent(7043);
            // Talent 7043 multiplies dodge against spells. Against other skill types it adds the
            // bonus minus 1, so a bonus of 1.05 adds 0.05.
            if (t.level > 0)
            {
                if (data.skillType == SkillType.spell)
                {
                    dodgeChance *= (float)t.GetTalentBonus(hero);
                } else
                {
                    dodgeChance += (float)t.GetTalentBonus(hero, false, 0) - 1;
                }
            }
        }

        //Calculate whether or not the character can dodge the skill
        if (CustomFunctions.GetRandomNumber(0, 1f) < dodgeChance)
        {
            return true;
        }
        return false;
    }
    
    //Final method run when it's time to execute a skill or an item effect
    //Depending on source and effect type, different methods are run
    public void ExecuteCombatEffect(Character character, CombatEffect effect, ItemData itemData, SkillData skillData)
    {
        // A null source is replaced with a None-type Character, and a non-hero source gets a
        // placeholder Hero. This way the later reads of charHero talents, passive and class fields
        // always have an object to read.
        if (character == null)
        {
            character = new Character(CombatantType.None);
        }
        Hero charHero = character.ConvertToHero();
        if (charHero == null)
        {
            charHero = new Hero();
        }
        //This bonus serves as a multiplier to basically all effects, checks for stuff like items, talents, roamer boosts, and status effects that boost effectiveness
        double dmgBonus = 1;
        double durationBonus = 1;

        // While the rewards timer runs, nothing happens. The return comes before the
        // carryOverTargets reset at the end, so the target list is kept.
        if (GM.combat.rewardsTimerLeft > 0)
        {
            return;
        }

        // Only a null list is rebuilt from the effect's target type and count. A list left from a
        // previous call or set by the caller is used as it is.
        if (charTargetList == null)
        {
            charTargetList = GM.combat.BuildTargetList(character, effect.effectTargetType, effect.targets);
        }

        //Splash only rolls when there's a single target
        if (skillData != null)
        {
            // For skills, no targets means nothing happens. Splash is rolled only with exactly one
            // target. Example: splashChance 0.1 and a character splashChance of 0.44 give 0.1 ×
            // √1.44 = 0.12.
            switch (charTargetList.Count)
            {
                case 0:
                    return;
                case 1:
                    splashTargetList.Clear();
                    if (skillData.splashChance <= 0)
                    {
                        break;
                    }
                    float splashChance = skillData.splashChance * Mathf.Sqrt(1 + character.splashChance);
                    if (CustomFunctions.GetRandomNumber(0, 1) < splashChance)
                    {
                        splashTargetList = GM.combat.GetSplashTargetList(charTargetList[0]);
                    }
                    break;
                default:
                    splashTargetList.Clear();
                    break;
            }
        } else
        {
            // Item and roamer effects never splash.
            splashTargetList.Clear();
        }

        switch (effect.effectSource)
        {
            //Skills bonus damage is impacted by character passives, also checks for dodging
            case EffectSource.skill:
                // Dodgers are collected first and removed after the loop, because removing from a
                // List while enumerating it with foreach throws. A dodge roll is made only when
                // the target and source types differ, or either is null; CheckSkillDodge returns
                // false for a null target.
                List<Character> dodgingTargets = new List<Character>();

                foreach (Character target in charTargetList)
                {
                    //Only opposing targets can dodge
                    if (target == null || character == null || target.type != character.type)
                    {
                        if (CheckSkillDodge(target, skillData))
                        {
                            dodgingTargets.Add(target);
                        } 
                    } 
                }
                foreach (Character target in dodgingTargets)
                {
                    target.GetBattleSlot(GM.exploreUI).Dodged();
                    charTargetList.Remove(target);
                }

                // If every target dodged, the effect ends here without reaching the
                // carryOverTargets reset.
                if (charTargetList.Count == 0)
                {
                    return;
                }

                // Skill 123 makes one roll in [0, 1 + √luck/100] against three thresholds, so a
                // low roll adds up to three extra targets from GetHeroTarget. More luck widens the
                // range and lowers the odds: at luck 400 the range is [0, 1.2], and the first
                // extra target has a 0.2/1.2 ≈ 17% chance.
                if (skillData.id == 123)
                {
                    float rand = UnityEngine.Random.Range(0f, 1f + (float)(Math.Sqrt(character.GetEffectiveStat(Stats.luck, GM)) / 100));
                    
                    if (rand < 0.2f)
                    {
                        charTargetList.Add(GM.combat.GetHeroTarget(charTargetList));
                    }
                    if (rand < 0.08f)
                    {
                        charTargetList.Add(GM.combat.GetHeroTarget(charTargetList));
                    }

                    if (rand < 0.02f)
                    {
                        charTargetList.Add(GM.combat.GetHeroTarget(charTargetList));
                    }
                }

                // Element damage mods add up as offsets from 1. A property of 1.2 and a buff of
                // 1.1 give 1 + 0.2 + 0.1 = 1.3, not 1.32. The global hero or enemy buff is added
                // the same way below.
                GlobalModTypes modElementDamageType = CustomFunctions.ConvertElementToGlobalModDamage(effect.element);

                double percentageStatModDmg = 1;
                percentageStatModDmg += character.GetPropertyValue(modElementDamageType) - 1;
                percentageStatModDmg += character.GetBuffValue(modElementDamageType) - 1;

                // The skill bonus starts from the damageSkill rollup. Heroes then multiply in
                // talents 7034 and 7060 and the pending skill's power multiplier. The
                // effectiveSkills passive is added, not multiplied.
                dmgBonus *= character.GetCombatModRollup(GlobalModTypes.damageSkill, GM);
                if (character.type == CombatantType.Hero)
                {
                    dmgBonus *= charHero.GetTalent(7034).calculatedValue * charHero.GetTalent(7060).calculatedValue;
                    if (character.pendingSkill != null)
                    {
                        dmgBonus *= character.pendingSkill.GetPowerMult();
                    }

                    if (charHero.passiveAbility.passiveType == HeroPassiveType.effectiveSkills)
                    {
                        dmgBonus += charHero.passiveAbility.value;
                    }
                    percentageStatModDmg += GM.player.GetGlobalHeroBuffValue(modElementDamageType) - 1;
                }
                else if (character.type == CombatantType.Enemy)
                {
                    // Boss and miniboss attackers have their bonus divided by the battle heroes'
                    // talent 7062 rollup.
                    if (character.enemyType == EnemyType.boss || character.enemyType == EnemyType.miniboss)
                    {
                        double reduceBonus = GM.player.TalentBonusRollUp(GM.adventureMgr.activeEvent.battle.battleHeroes, 7062, 0, 1);
                        dmgBonus /= reduceBonus;
                    }
                    percentageStatModDmg += GM.player.GetGlobalEnemyBuffValue(modElementDamageType) - 1;
                }

                // The element percentage is applied last, after all other skill multipliers.
                dmgBonus *= percentageStatModDmg;
                break;
            //Item effects are impacted by the stats, non-status buffs, and talents
            case EffectSource.item:
                // Item sources replace the bonus rather than multiply it, starting from item
                // effectiveness. durationBonus is set only here, so it stays 1 for skills and
                // roamers.
                dmgBonus = character.GetCombatModRollup(GlobalModTypes.itemEffectiveness, GM);
                durationBonus = character.GetCombatModRollup(GlobalModTypes.itemDuration, GM);

                // Class 4's passive bonus, the adventure party's talent 3022 rollup, battle stance
                // 3 (×1.2) and the moreItemEffect passive (×(1 + value)) all multiply the item
                // bonus.
                if (charHero.currentClassID == 4)
                {
                    dmgBonus *= charHero.currentClassData.GetPassiveBonus(0, charHero.currentClass, charHero);
                }

                dmgBonus *= GM.player.TalentBonusRollUp(GM.adventureMgr.adventureParty.heroes, 3022, 0, 1);
                if (charHero.currentBattleStance == 3)
                {
                    dmgBonus *= 1.2;
                }

                if (charHero.passiveAbility.passiveType == HeroPassiveType.moreItemEffect)
                {
                    dmgBonus *= 1 + charHero.passiveAbility.value;
                }
                break;
            //Roamers impact is super negligible and most rewards are independent of a stat
            case EffectSource.roamer:
                // Roamer effects use the global roamer boost multiplier in place of any character
                // stats.
                dmgBonus = GM.GetGlobalModValue(GlobalModTypes.roamerBoost, false, ModType.mult);
                break;
        }


        switch (effect.effectType)
        {
            //Most buffs are impacted by a class's or status effect's value, if they aren't percentage based checks FlipValue
            case CombatEffectType.buff:
                // A missing buff is logged with the skill or item id and the effect does nothing.
                if (effect.buff == null)
                {
                    Debug.Log("Buff was null");
                    if (skillData != null)
                    {
                        Debug.Log("Skill data: " + skillData.id);
                    }
                    if (itemData != null)
                    {
                        Debug.Log("Item data " + itemData.id);
                    }
                    break;
                }
                // Power is scaled by the bonus based on the buff's kind. Miasma buffs go through
                // GetLowerChance. Amounts above 1 scale only their excess: 1.3 with a bonus of 1.5
                // becomes 1 + 0.3 × 1.5 = 1.45. Amounts of 1 or less go through FlipValue.
                double buffPower = effect.buff.modAmount;
                if (CustomFunctions.IsMiasma(effect.buff.buff))
                {
                    buffPower = CustomFunctions.GetLowerChance(effect.buff.modAmount, dmgBonus);
                } else if (buffPower > 1)
                {
                    buffPower = (buffPower - 1) * dmgBonus + 1;
                }
                else
                {
                    buffPower = CustomFunctions.FlipValue(buffPower, dmgBonus);
                }

                //If Item is used in a non battle scenario, apply the buff to all party members
                if (effect.effectSource == EffectSource.item && itemData.itemUseScope == ItemUseScope.party)
                {
                    // Party-scope items put one buff, with boosted duration and the scaled power,
                    // on the player rather than on each target. The ally target type decides the
                    // flag passed to AddBuff. This path updates no buff metrics and gives no relic
                    // charge.
                    Buff itemBuff = effect.buff.DuplicateBuff();
                    itemBuff.BoostDuration((float)durationBonus);
                    itemBuff.modAmount = buffPower;
                    if (effect.effectTargetType == TargetType.ally)
                    {
                        GM.player.AddBuff(itemBuff, true, GM);
                    }
                    else
                    {
                        GM.player.AddBuff(itemBuff, false, GM);
                    }
                }
                else
                {
                    // Each living, non-fled target gets its own DuplicateBuff result with boosted
                    // duration and the scaled power. buffCount counts them for the hero metrics,
                    // while the relic charge gains 1 per execution whatever the count.
                    int buffCount = 0;
                    foreach (Character target in charTargetList)
                    {
                        if (target != null)
                        {
                            if (!(target.status == CombatStatus.dead || target.status == CombatStatus.fled))
                            {
                                Buff characterBuff = effect.buff.DuplicateBuff();
                                characterBuff.BoostDuration((float)durationBonus);
                                characterBuff.modAmount = buffPower;
                                target.AddBuff(characterBuff, GM);
                                buffCount++;
                            }
                        }
                    }
                    if (character.type == CombatantType.Hero)
                    {
                        charHero = character.ConvertToHero();
                        charHero.metrics.UpdateMetric(MetricType.buffsGiven, buffCount);
                        charHero.GainRelicCharge(RelicChargeMode.buffsGiven, 1, GM);
                        GM.player.metrics.UpdateMetric(MetricType.buffsGiven, buffCount);
                    }
                }
                break;
            //If there's a stat value for a skill, use it to give a boost to how many debuffs can be cleared
            case CombatEffectType.cleanseNegStatus:
                // The cleanse amount is baseEffect × bonus, further multiplied for skills by log10
                // of the skill's stat, which shrinks it for stat values under 10. baseEffect is
                // then applied again for the first count. Example: baseEffect 2, bonus 1 and stat
                // 100 give 2 × 2 = 4, so the counts passed are 8 and baseEffect2 × 4.
                double bonusCleanse = effect.baseEffect * dmgBonus;
                if (effect.effectSource == EffectSource.skill)
                {
                    bonusCleanse *= Math.Log10(character.GetSkillStatValue(skillData.skillType, GM));
                }
                foreach (Character target in charTargetList)
                {
                    if (target != null)
                    {
                        if (!(target.status == CombatStatus.dead || target.status == CombatStatus.fled))
                        {
                            target.CleanseStatus(GM, effect.baseEffect * bonusCleanse, effect.baseEffect2 * bonusCleanse);
                        }
                    }
                }
                break;
            //If there's a stat value for a skill, use it to give a boost to how many buffs can be cleared
            case CombatEffectType.cleansePosStatus:
                // Same math as the negative cleanse. The trailing true passed to CleanseStatus
                // selects the positive-status variant.
                double bonusCleanseP = effect.baseEffect * dmgBonus;
                if (effect.effectSource == EffectSource.skill)
                {
                    bonusCleanseP *= Math.Log10(character.GetSkillStatValue(skillData.skillType, GM));
                }
                foreach (Character target in charTargetList)
                {
                    if (target != null)
                    {
                        if (!(target.status == CombatStatus.dead || target.status == CombatStatus.fled))
                        {
                            target.CleanseStatus(GM, effect.baseEffect * bonusCleanseP, effect.baseEffect2 * bonusCleanseP, true);
                        }
                    }
                }
                break;
            //Damage for skills has the most going on so its in its own function, effect multipliers are impacted by stats, class bonus, status effects, and talents
            case CombatEffectType.bomb:
            case CombatEffectType.damage:
            case CombatEffectType.drain:
            case CombatEffectType.syphonRez:
                // totalDmg sums damage dealt to main and splash targets for the drain and
                // syphonRez follow-ups. Dead or fled targets are skipped, and roamer effects skip
                // rare enemies.
                double totalDmg = 0;
                foreach (Character target in charTargetList)
                {
                    if (target != null)
                    {
                        if (!(target.status == CombatStatus.dead || target.status == CombatStatus.fled))
                        {
                            if (!(target.type == CombatantType.Enemy && effect.effectSource == EffectSource.roamer && target.ConvertToEnemy().enemyData.enemyType == EnemyType.rare))
                            {
                                if (effect.effectType == CombatEffectType.bomb)
                                {
                                    dmgBonus *= effect.baseEffect;
                                }

                                // When a non-hero hits a hero whose talent 3064 succeeds, the
                                // damage is measured with calculateOnly and dealt to the attacker
                                // instead. continue then skips the hero, so it takes nothing and
                                // the amount is not added to totalDmg.
                                if (character.type != CombatantType.Hero && target.type == CombatantType.Hero)
                                {
                                    Talent t = target.ConvertToHero().GetTalent(3064);
                                    if (t.TalentRollSuccess(target.ConvertToHero()))
                                    {
                                        var drDamage = CalculateEffectDamage(character, target, effect, dmgBonus, itemData, skillData, true);
                                        character.TakeDamage(drDamage, 2, DamageSource.skill, GM, character);
                                        character.GetBattleSlot(GM.exploreUI).Damaged(drDamage, skillData.element);
                                        target.GetBattleSlot(GM.exploreUI).TalentTrigger(t.id);
                                        continue;
                                    }
                                }

                                // Bombs show their amount through Explode, since
                                // CalculateEffectDamage skips damage text for them.
                                var dmgDone = CalculateEffectDamage(character, target, effect, dmgBonus, itemData, skillData);
                                if (effect.effectType == CombatEffectType.bomb)
                                {
                                    target.GetBattleSlot(GM.exploreUI).Explode(dmgDone);
                                }
                                totalDmg += dmgDone;
                            }
                        }
                    }
                }
                foreach (Character target in splashTargetList)
                {
                    // For splash targets, the bonus passed in is splashPercent × √(damageSplash
                    // rollup × dmgBonus). Example: 0.5 × √(1.21 × 1) = 0.55.
                    float splashMult = skillData.splashPercent * (float)Math.Sqrt(character.GetCombatModRollup(GlobalModTypes.damageSplash, GM) * dmgBonus);
                    var finalDmg = CalculateEffectDamage(character, target, effect, splashMult, itemData, skillData, false);
                    totalDmg += finalDmg;
                }
                //Checks for drain style skill effects
                if (effect.effectType == CombatEffectType.drain && totalDmg > 0)
                {
                    // Drain heals the source for a quarter of everything dealt, splash included.
                    // 400 total restores 100.
                    GM.exploreUI.HealCharacter(character, totalDmg * 0.25);
                    character.RestoreHP(totalDmg * 0.25, GM);
                }
                else if (effect.effectType == CombatEffectType.syphonRez && totalDmg > 0)
                {
                    // syphonRez revives one dead enemy, if GetDeadEnemy finds one, with half of
                    // the total damage.
                    Enemy deadEnemy = GM.combat.GetDeadEnemy();
                    if (deadEnemy != null)
                    {
                        deadEnemy.Resurrect(GM, totalDmg * 0.5);
                    }
                }
                // The end-of-combat check runs once, after all main and splash damage.
                GM.combat.CheckForCombatEnd();
                break;
            //Calculates delay and tells the combat bar to adjust timer accordingly
            case CombatEffectType.delay:
                foreach (Character target in charTargetList)
                {
                    if (target != null)
                    {
                        if (!(target.status == CombatStatus.dead || target.status == CombatStatus.fled))
                        {
                            // A target that is not idle first rolls CheckCancelAction using the
                            // source's perception and luck. A cancel replaces the delay for that
                            // target.
                            if (target.status != CombatStatus.idle && target.CheckCancelAction(0.05f, character.GetEffectiveStat(Stats.perception, GM), character.GetEffectiveStat(Stats.luck, GM), GM))
                            {
                                target.GetBattleSlot(GM.exploreUI).Canx();
                            }
                            else
                            {
                                // Delay is baseEffect divided by the target's effective affinity
                                // to the effect's element, then scaled by the bonus. Example: 2 /
                                // 1.25 × 1.5 = 2.4. DelayAction returns the amount actually
                                // applied, and that is what the UI shows.
                                double baseDelayAmt = effect.baseEffect;
                                double targetResist = target.GetElementalAffinity(effect.element).GetEffectiveValue();

                                //Delay by Resistance
                                baseDelayAmt /= targetResist;

                                double delayAmount = target.DelayAction(baseDelayAmt * dmgBonus, character.GetEffectiveStat(Stats.mulletude, GM), GM);

                                GM.exploreUI.DelayCharacter(target, (float)delayAmount);
                            }
                        }
                    }
                }
                foreach (Character target in splashTargetList)
                {
                    if (target != null)
                    {
                        if (!(target.status == CombatStatus.dead || target.status == CombatStatus.fled))
                        {
                            // Splash delay uses baseEffect × splashPercent × √bonus, with no
                            // affinity division and no cancel roll.
                            double splashMult = (effect.baseEffect * skillData.splashPercent) * Math.Sqrt(dmgBonus);
                            double splashDelay = target.DelayAction(splashMult, character.GetEffectiveStat(Stats.mulletude, GM), GM);

                            GM.exploreUI.DelayCharacter(target, (float)splashDelay);
                        }
                    }
                }
                break;
            //Escape from combat without drops
            case CombatEffectType.flee:
                // Only enemies flee here; the same effect on a hero does nothing.
                if (character.type == CombatantType.Enemy)
                {
                    character.GetBattleSlot(GM.exploreUI).Flee();
                }
                break;
            //Healing is impacted by either a flat amount or a percentage for each of those so that the effectiveness numbers can differ per skill for each
            case CombatEffectType.heal:
                // The heal is the larger of a flat amount (baseEffect2 × bonus) and a share of
                // each target's max HP. Example: 0.1 of 500 HP is 50, which beats a flat 30.
                // RestoreHP returns the amount applied, and only positive amounts are shown.
                double flatHeal = effect.baseEffect2 * dmgBonus;
                foreach (Character target in charTargetList)
                {
                    if (!(target.status == CombatStatus.dead || target.status == CombatStatus.fled))
                    {
                        double percHeal = effect.baseEffect * target.GetStat(Stats.maxHP).calculatedValue * dmgBonus;

                        double healAmt;
                        if (percHeal > flatHeal)
                        {
                            healAmt = percHeal;
                        }
                        else
                        {
                            healAmt = flatHeal;
                        }
                        healAmt = target.RestoreHP(healAmt, GM);
                        if (healAmt > 0)
                        {
                            GM.exploreUI.HealCharacter(target, healAmt);
                        }
                    }
                }
                break;
            //Status effects have 2 main things impacting the chance to apply:
            //Resistances to elements
            //Character's Mulletude attribute score compared to the target's Mulletude score
            case CombatEffectType.inflictStatus:
                int statusCounter = 0;
                double statusApplyResultTotal = 0;
                // The starting chance is above 1, so item and roamer statuses, which never change
                // it, pass the roll below for any result up to 1. Skills overwrite it with
                // baseEffect for each target.
                double statusApplyChance = 1.01;
                
                if (effect.statusEffect == null)
                {
                    Debug.Log("null statusEffect " + skillData.id);
                }
                
                foreach (Character target in charTargetList)
                {
                    if (target != null)
                    {
                        if (!(target.status == CombatStatus.dead || target.status == CombatStatus.fled))
                        {
                            if (!(target.type == CombatantType.Enemy && effect.effectSource == EffectSource.roamer && target.ConvertToEnemy().enemyData.enemyType == EnemyType.rare))
                            {
                                // Each target gets its own new StatusEffect built from the
                                // template's type and duration.
                                StatusEffect newStatus = new StatusEffect(effect.statusEffect.statusEffect, effect.statusEffect.durationLeft, false);
                                if (effect.effectSource == EffectSource.item)
                                {
                                    newStatus.durationLeft *= (float)durationBonus;
                                    // Item statuses add to the counter for every eligible target
                                    // here, before the roll. Skill statuses count only when a
                                    // hero's roll succeeds.
                                    statusCounter++;
                                }
                                else if (effect.effectSource == EffectSource.skill)
                                {
                                    statusApplyChance = effect.baseEffect;
                                    double affinity = 1;

                                    //Negative effects are reduced by the target's affinity to the skill's element
                                    if (!effect.statusEffect.positive)
                                    {
                                        if (character.type == CombatantType.Hero)
                                        {
                                            Talent t = charHero.GetTalent(6010);
                                            if (t.level > 0)
                                            {
                                                statusApplyChance *= t.calculatedValue;
                                            }
                                            if (target.enemyType == EnemyType.boss || target.enemyType == EnemyType.miniboss)
                                            {
                                                statusApplyChance *= GM.player.TalentBonusRollUp(GM.adventureMgr.activeEvent.battle.battleHeroes, 5062, 0, 1);
                                            }
                                        }

                                        affinity = target.GetElementalAffinity(skillData.element).GetEffectiveValue();
                                        statusApplyChance /= affinity;
                                    }

                                    // Skill 71 picks a random 15–60 duration, which the mulletude
                                    // and affinity scaling below still adjust.
                                    if (skillData.id == 71)
                                    {
                                        newStatus.durationLeft = UnityEngine.Random.Range(15f, 60f);
                                    }

                                    //Calculate mulletude rate between the source and the target
                                    double mulletudeRate = Math.Sqrt(character.GetEffectiveStat(Stats.mulletude, GM) / target.GetEffectiveStat(Stats.mulletude, GM));
                                    statusApplyChance *= mulletudeRate;
                                    newStatus.durationLeft *= (float)mulletudeRate * (float)affinity;
                                }

                                if (CustomFunctions.GetRandomNumber(0, 1) < statusApplyChance)
                                {
                                    // On success the duration is scaled by durationBonus (1 for
                                    // skills) and the bonus. statusApplyResultTotal stays 0 for
                                    // every call.
                                    newStatus.durationLeft *= (float)durationBonus * (float)dmgBonus;
                                    target.ApplyStatusEffect(newStatus, statusApplyResultTotal, GM);
                                    if (character.type == CombatantType.Hero)
                                    {
                                        statusCounter++;
                                    }
                                }
                            }
                        }
                    }
                }
                foreach (Character target in splashTargetList)
                {
                    // Splash status chance uses baseEffect × the skill's splashChance, divided by
                    // the target's affinity and scaled by the mulletude ratio. Duration scales by
                    // √(durationBonus × bonus).
                    statusApplyChance = (effect.baseEffect * skillData.splashChance) / target.GetElementalAffinity(skillData.element).GetEffectiveValue()
                        * Math.Sqrt(character.GetEffectiveStat(Stats.mulletude, GM) / target.GetEffectiveStat(Stats.mulletude, GM));

                    if (CustomFunctions.GetRandomNumber(0, 1) < statusApplyChance)
                    {
                        StatusEffect newStatus = new StatusEffect(effect.statusEffect.statusEffect, effect.statusEffect.durationLeft, false);
                        newStatus.durationLeft *= Mathf.Sqrt((float)durationBonus * (float)dmgBonus);
                        target.ApplyStatusEffect(newStatus, statusApplyResultTotal, GM);

                        if (character.type == CombatantType.Hero)
                        {
                            statusCounter++;
                        }
                    }
                }
                // Status metrics and a single relic charge go to the source only when it converts
                // to a hero; player totals are updated either way.
                if (statusCounter > 0)
                {
                    charHero = character.ConvertToHero();
                    if (charHero != null)
                    {
                        charHero.metrics.UpdateMetric(MetricType.statusEffectsGiven, statusCounter);
                        charHero.GainRelicCharge(RelicChargeMode.statusGiven, 1, GM);
                    }
                    GM.player.metrics.UpdateMetric(MetricType.statusEffectsGiven, statusCounter);
                }
                break;
            //Same math as status really
            case CombatEffectType.instakill:
                // Instakill chance is baseEffect × √bonus, so 0.05 with a bonus of 4 gives 0.1.
                // Each target rolls on its own, and among enemies only basic ones can be hit.
                double instakillChance = effect.baseEffect * Math.Sqrt(dmgBonus);
                foreach (Character target in charTargetList)
                {
                    if (target.type != CombatantType.Enemy || target.ConvertToEnemy().enemyType == EnemyType.basic)
                    {
                        if (CustomFunctions.GetRandomNumber(0, 1) < instakillChance)
                        {
                            target.Die(GM, character);
                            target.GetBattleSlot(GM.exploreUI).Dead();
                            Debug.Log("Instakill happened on " + target.name);
                        }
                    }
                }
                break;
            case CombatEffectType.itemCooldown:
                foreach (Character target in charTargetList)
                {
                    // Every target is treated as a hero, and its item cooldown timer is cut by
                    // baseEffect × bonus.
                    target.ConvertToHero().ReduceItemCooldownTimer(GM, (float)(effect.baseEffect * dmgBonus));
                    target.GetBattleSlot(GM.exploreUI).CooldownItem();
                }
                break;
            case CombatEffectType.itemUseFree:
                // Uses the item chosen by GetItemToUse for the source at no cost, if there is one.
                Item itemToUse = GM.combat.GetItemToUse();
                if (itemToUse != null)
                {
                    GM.combat.useItem.UseItemInBattle(character, itemToUse.id, false, true);
                }
                break;
            //Similar to healing, the additional effectiveness is calculated as a percentage of its health
            case CombatEffectType.resurrect:
                foreach (Character target in charTargetList)
                {
                    // Revives each target with HP equal to maxHP × baseEffect × bonus. 0.3 of 1000
                    // HP at bonus 1 gives 300.
                    target.Resurrect(GM, target.GetStat(Stats.maxHP).calculatedValue * effect.baseEffect * dmgBonus);
                    target.GetBattleSlot(GM.exploreUI).Rez();
                }
                break;
            //Reduces the number of times a character can be revived before actually dying
            case CombatEffectType.rezCount:
                // The instakill variable is reused as a chance of baseEffect × √bonus. Each living
                // target that passes the roll loses one revive.
                instakillChance = effect.baseEffect * Math.Sqrt(dmgBonus);
                foreach (Character target in charTargetList)
                {
                    if (target.status != CombatStatus.dead)
                    {
                        if (CustomFunctions.GetRandomNumber(0, 1) < instakillChance)
                        {
                            target.ReduceDeathCount(1);
                            target.GetBattleSlot(GM.exploreUI).ReduceRezCount();
                        }
                    }
                }
                break;
            //Reduces the amount of time a character can be at 0 HP before dying
            case CombatEffectType.rezTimer:
                instakillChance = effect.baseEffect * Math.Sqrt(dmgBonus);
                foreach (Character target in charTargetList)
                {
                    // No roll here: the rez timer is cut by baseEffect × √bonus outright.
                    target.ReduceRezTimer((float)instakillChance);
                    target.GetBattleSlot(GM.exploreUI).ReduceRezTimer();
                }
                break;
            //Cooldowns have an item flat cooldown bonus option and a skill percentage cooldown option
            case CombatEffectType.skillCooldown:
                double flatCooldown = 0;
                // The percentage cut from baseEffect applies to every source, while the flat cut
                // from baseEffect2 applies only to items. The summed result per target is sent to
                // the UI.
                double percCooldown = effect.baseEffect;

                if (effect.effectSource == EffectSource.item)
                {
                    flatCooldown = effect.baseEffect2;
                }
                else if (effect.effectSource == EffectSource.skill)
                {
                    flatCooldown = 0;
                }

                foreach (Character target in charTargetList)
                {
                    float sumCooldown = 0;
                    if (target != null)
                    {
                        if (target.equippedSkills != null)
                        {
                            foreach (Skill skill in target.equippedSkills)
                            {
                                sumCooldown += skill.CooldownFlatOrPercentage((float)flatCooldown, (float)percCooldown, target);
                            }
                            GM.exploreUI.CooldownCharacterSkills(target, sumCooldown);
                        }
                    }
                }
                break;
            //Animal summon is pretty self contained, difference is based off the animal type
            case CombatEffectType.summonAnimal:
                // Talent 5052 boosts a new animal. An existing animal is boosted instead, and
                // nothing happens when the helper cap is reached. The banner, launcher, tent and
                // turret cases follow the same owned-or-new-under-cap pattern.
                dmgBonus *= charHero.GetTalent(5052).calculatedValue;
                Animal ownedAnimal = character.ConvertToHero().GetOwnedAnimal(GM.player);

                if (ownedAnimal != null)
                {
                    ownedAnimal.ConvertToAnimal().BoostAnimal(GM);
                }
                else if (GM.player.combatHelpers.Count() < GM.combat.maxCombatHelpers)
                {
                    Animal newAnimal = new Animal(GM, character.ConvertToHero(), dmgBonus);
                    GM.player.combatHelpers.Add(newAnimal);

                    GM.exploreUI.PopulateCombatHelpers();
                }
                break;
            case CombatEffectType.summonBanner:
                Banner ownedBanner = character.ConvertToHero().GetOwnedBanner(GM.player);

                if (ownedBanner != null)
                {
                    // An existing banner only has its duration reset.
                    ownedBanner.ResetDuration();
                }
                else if (GM.player.combatHelpers.Count() < GM.combat.maxCombatHelpers)
                {
                    Banner newBanner = new Banner(character.ConvertToHero(), GM, dmgBonus);
                    GM.player.combatHelpers.Add(newBanner);

                    GM.exploreUI.PopulateCombatHelpers();

                }
                break;
            case CombatEffectType.summonLauncher:
                Launcher ownedLauncher = character.ConvertToHero().GetOwnedLauncher(GM.player);
                if (ownedLauncher != null)
                {
                    ownedLauncher.Resupply();
                }
                else if (GM.player.combatHelpers.Count() < GM.combat.maxCombatHelpers)
                {
                    Launcher newLauncher = new Launcher(GM, character.ConvertToHero(), dmgBonus);
                    GM.player.combatHelpers.Add(newLauncher);

                    GM.exploreUI.PopulateCombatHelpers();
                }
                break;
            //Medical has a couple of built in upgrades
            case CombatEffectType.summonMedical:
                MedicalTent ownedMedical = charHero.GetOwnedTent(GM.player);
                if (ownedMedical != null)
                {
                    ownedMedical.BoostTent(GM);
                }
                else if (GM.player.combatHelpers.Count() < GM.combat.maxCombatHelpers)
                {
                    // A skill-summoned tent takes its level from the source's equipped skill 110;
                    // other sources use level 1. The talent 3053 rollup across all player heroes
                    // is applied after creation.
                    int tentLevel = 1;
                    if (skillData != null)
                    {
                        tentLevel = character.GetEquippedSkill(110).level;

                    }
                    MedicalTent newMedicalTent = new MedicalTent(GM, charHero, effect.baseEffect * dmgBonus, tentLevel);
                    GM.player.combatHelpers.Add(newMedicalTent);

                    GM.exploreUI.PopulateCombatHelpers();

                    double boost = GM.player.TalentBonusRollUp(GM.player.heroes, 3053, 0, 1);
                    newMedicalTent.TalentIncrease(boost);
                }
                break;
            case CombatEffectType.summonTurret:
                Turret ownedTurret = charHero.GetOwnedTurret(GM.player);
                if (ownedTurret != null)
                {
                    // An existing turret gets a crit boost from skill 121 and a general boost from
                    // any other skill or from an item.
                    if (skillData == null)
                    {
                        ownedTurret.BoostTurret(GM);
                    }
                    else if (skillData.id == 121)
                    {
                        ownedTurret.BoostCrit(GM);
                    }
                    else
                    {
                        ownedTurret.BoostTurret(GM);
                    }
                }
                else if (GM.player.combatHelpers.Count() < GM.combat.maxCombatHelpers)
                {
                    // A new turret takes its power from baseEffect × bonus and gets the talent
                    // 3055 rollup across all player heroes.
                    double talentBonus = GM.player.TalentBonusRollUp(GM.player.heroes, 3055, 0, 1);
                    Turret newTurret = new Turret(GM, charHero, effect.baseEffect * dmgBonus, talentBonus);
                    GM.player.combatHelpers.Add(newTurret);

                    GM.exploreUI.PopulateCombatHelpers();
                }
                break;
            case CombatEffectType.syphonCooldown:
                foreach (Character target in charTargetList)
                {
                    foreach (Skill skill in target.equippedSkills)
                    {
                        // Each target's skills have Cooldown called with −baseEffect × bonus. The
                        // source then has CooldownSkill called with 0.25 × bonus.
                        skill.Cooldown((-1 * (float)effect.baseEffect * (float)dmgBonus), target);
                    }
                    GM.exploreUI.CooldownCharacterSkills(target, -1);
                }

                character.CooldownSkill(0.25f * (float)dmgBonus, 0,true,false);
                GM.exploreUI.CooldownCharacterSkills(character, 1);
                break;
        }

        // This runs only when none of the early returns fired. A non-carryover effect clears the
        // list so the next call rebuilds it from that effect's targeting.
        if (!effect.carryOverTargets)
        {
            charTargetList = null;
        }
    }
}

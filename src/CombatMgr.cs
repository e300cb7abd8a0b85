using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// The combat manager: the combatants of the active event's battle, their targets and the damage
// rules. Its turn code, which has no file here, carries out each effect of a skill or item through
// ExecuteCombatEffects.ExecuteCombatEffect. When a new skill starts, that turn code sets
// ExecuteCombatEffects.charTargetList to null before the skill's first effect, so that
// BuildTargetList below picks the skill's targets; effects with carryOverTargets keep them for the
// next effect of the same skill.
public class CombatMgr : MonoBehaviour
{
    public GameManager GM;
    // At most this many combat helpers (animals, banners, launchers, tents, turrets) at once.
    public int maxCombatHelpers = 3;
    // While the rewards of a won battle are shown, no effect is carried out.
    public float rewardsTimerLeft;
    // Seconds the rewards are shown after a battle is won.
    public float rewardsTime = 3;
    public UseItem useItem;

    void Update()
    {
        if (rewardsTimerLeft > 0)
        {
            rewardsTimerLeft = Mathf.Max(0, rewardsTimerLeft - Time.deltaTime);
        }
    }

    // Targets on the source's side (ally) or the other side (enemy), living or, for the dead
    // types, dead. An enemy's side is the enemies; anyone else (a hero, or the stand-in of an item
    // or roamer) stands with the heroes. When there are more candidates than targets, the targets
    // are picked at random.
    public List<Character> BuildTargetList(Character source, TargetType targetType, int targets)
    {
        Battle battle = GM.adventureMgr.activeEvent.battle;
        List<Character> heroes = battle.battleHeroes.Cast<Character>().ToList();
        List<Character> enemies = battle.battleEnemies.Cast<Character>().ToList();
        List<Character> allies = source.type == CombatantType.Enemy ? enemies : heroes;
        List<Character> foes = source.type == CombatantType.Enemy ? heroes : enemies;

        List<Character> pool;
        switch (targetType)
        {
            case TargetType.enemy:
                pool = foes.Where(c => IsAlive(c)).ToList();
                break;
            case TargetType.deadAlly:
                pool = allies.Where(c => c.status == CombatStatus.dead).ToList();
                break;
            case TargetType.deadEnemy:
                pool = foes.Where(c => c.status == CombatStatus.dead).ToList();
                break;
            default:
                pool = allies.Where(c => IsAlive(c)).ToList();
                break;
        }

        List<Character> targetList = new List<Character>();
        while (targetList.Count < targets && pool.Count > 0)
        {
            int pick = UnityEngine.Random.Range(0, pool.Count);
            targetList.Add(pool[pick]);
            pool.RemoveAt(pick);
        }
        return targetList;
    }

    // The source's damage bonuses over the target's defences: all damage, the damage type, regular
    // attacks (a skill's own bonus is in the effect's bonus already), bosses; then the target's
    // resistance to the element and the hit strength: a miss does nothing, a deflected hit half,
    // a critical hit 1.5 times with the crit bonuses. skillType changes nothing here.
    public double CalculateDamageModifier(Character source, Character target, DamageType damageType, DamageSource damageSource, Element element, int hitStrength, SkillType skillType)
    {
        double modifier = source.GetCombatModRollup(GlobalModTypes.damageAll, GM) / target.GetCombatModRollup(GlobalModTypes.defendAll, GM);

        switch (damageType)
        {
            case DamageType.magical:
                modifier *= source.GetCombatModRollup(GlobalModTypes.damageMagical, GM) / target.GetCombatModRollup(GlobalModTypes.defendMagical, GM);
                break;
            case DamageType.psionic:
                modifier *= source.GetCombatModRollup(GlobalModTypes.damagePsionic, GM) / target.GetCombatModRollup(GlobalModTypes.defendPsionic, GM);
                break;
            default:
                modifier *= source.GetCombatModRollup(GlobalModTypes.damagePhysical, GM) / target.GetCombatModRollup(GlobalModTypes.defendPhysical, GM);
                break;
        }

        if (damageSource == DamageSource.regular)
        {
            modifier *= source.GetCombatModRollup(GlobalModTypes.damageRegular, GM) / target.GetCombatModRollup(GlobalModTypes.defendRegular, GM);
        }
        else if (damageSource == DamageSource.skill)
        {
            modifier /= target.GetCombatModRollup(GlobalModTypes.defendSkill, GM);
        }

        if (target.enemyType == EnemyType.boss || target.enemyType == EnemyType.miniboss)
        {
            modifier *= source.GetCombatModRollup(GlobalModTypes.damageBoss, GM);
        }
        if (source.enemyType == EnemyType.boss || source.enemyType == EnemyType.miniboss)
        {
            modifier /= target.GetCombatModRollup(GlobalModTypes.defendBoss, GM);
        }

        modifier /= target.GetElementalAffinity(element).GetEffectiveValue();

        switch (hitStrength)
        {
            case 0:
                modifier = 0;
                break;
            case 1:
                modifier *= 0.5;
                break;
            case 3:
                modifier *= 1.5 * source.GetCombatModRollup(GlobalModTypes.damageCrit, GM) / target.GetCombatModRollup(GlobalModTypes.defendCrit, GM);
                break;
        }
        return modifier;
    }

    // The source's attack stat for the damage type against the target's defence stat:
    // attack times attack over attack plus defence, so equal stats give half the attack.
    // Physical is strength against toughness, magical intelligence against spirit, psionic
    // mulletude against mulletude.
    public double CalculateDamageRoll(Character source, Character target, DamageType damageType)
    {
        Stats attackStat = Stats.strength;
        Stats defenceStat = Stats.toughness;
        if (damageType == DamageType.magical)
        {
            attackStat = Stats.intelligence;
            defenceStat = Stats.spirit;
        }
        else if (damageType == DamageType.psionic)
        {
            attackStat = Stats.mulletude;
            defenceStat = Stats.mulletude;
        }
        double attack = source.GetEffectiveStat(attackStat, GM);
        double defence = target.GetEffectiveStat(defenceStat, GM);
        return attack * attack / (attack + defence);
    }

    // The battle is won when every enemy is dead or has fled (the rewards timer starts) and lost
    // when every hero is dead.
    public void CheckForCombatEnd()
    {
        Battle battle = GM.adventureMgr.activeEvent.battle;
        if (battle.battleEnemies.All(e => !IsAlive(e)))
        {
            battle.won = true;
            rewardsTimerLeft = rewardsTime;
        }
        else if (battle.battleHeroes.All(h => h.status == CombatStatus.dead))
        {
            battle.lost = true;
        }
    }

    // Hit strengths: 3 a critical hit (the source's crit chance, cut by the target's crit
    // reduction), 1 a deflected hit (the target's deflect chance, cut by the source's deflect
    // reduction), 0 a miss (the target's dodge chance; skills are dodged before this, in
    // ExecuteCombatEffects.CheckSkillDodge, so only regular attacks miss here), else 2 a normal hit.
    public int CheckForHitStrengthorMiss(Character source, Character target, DamageType damageType, bool isSkill)
    {
        double critChance = source.CalcCombatChance(GlobalModTypes.chanceCrit, GM, isSkill, damageType) / target.GetCombatModRollup(GlobalModTypes.chanceCritRedux, GM);
        if (CustomFunctions.GetRandomNumber(0, 1) < critChance)
        {
            return 3;
        }
        double deflectChance = target.CalcCombatChance(GlobalModTypes.chanceDeflect, GM, isSkill, damageType) / source.GetCombatModRollup(GlobalModTypes.chanceDeflectRedux, GM);
        if (CustomFunctions.GetRandomNumber(0, 1) < deflectChance)
        {
            return 1;
        }
        if (!isSkill)
        {
            double dodgeChance = target.CalcCombatChance(GlobalModTypes.chanceDodge, GM, isSkill, damageType) / source.GetCombatModRollup(GlobalModTypes.chanceDodgeRedux, GM);
            if (CustomFunctions.GetRandomNumber(0, 1) < dodgeChance)
            {
                return 0;
            }
        }
        return 2;
    }

    // The first dead enemy of the battle, or null.
    public Enemy GetDeadEnemy()
    {
        return GM.adventureMgr.activeEvent.battle.battleEnemies.FirstOrDefault(e => e.status == CombatStatus.dead);
    }

    // A living hero of the battle not yet among the targets, picked at random; null when there
    // is none.
    public Hero GetHeroTarget(List<Character> existingTargets)
    {
        List<Hero> pool = GM.adventureMgr.activeEvent.battle.battleHeroes.Where(h => IsAlive(h) && !existingTargets.Contains(h)).ToList();
        if (pool.Count == 0)
        {
            return null;
        }
        return pool[UnityEngine.Random.Range(0, pool.Count)];
    }

    // The first usable item the player holds, or null.
    public Item GetItemToUse()
    {
        return GM.player.inv.items.FirstOrDefault(i => i.amount > 0 && new ItemData(i.id).type == ItemType.usable);
    }

    // The living characters beside the main target on its side of the battle.
    public List<Character> GetSplashTargetList(Character mainTarget)
    {
        Battle battle = GM.adventureMgr.activeEvent.battle;
        List<Character> side = mainTarget.type == CombatantType.Enemy ? battle.battleEnemies.Cast<Character>().ToList() : battle.battleHeroes.Cast<Character>().ToList();
        int index = side.IndexOf(mainTarget);
        List<Character> splash = new List<Character>();
        foreach (int i in new[] { index - 1, index + 1 })
        {
            if (i >= 0 && i < side.Count && IsAlive(side[i]))
            {
                splash.Add(side[i]);
            }
        }
        return splash;
    }

    bool IsAlive(Character character)
    {
        return character.status != CombatStatus.dead && character.status != CombatStatus.fled;
    }
}

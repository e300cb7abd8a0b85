/*
 * Exercises combat skill effects on a freshly built scene. Each test gets a new GameManager, the
 * first hero, one enemy and a Battle installed as the active adventure event, then runs skills
 * through ExecuteCombatEffects one effect at a time. Outcomes are read from several places at
 * once: hit points, battle totals, hero and player metrics, statuses and the battle slot's event
 * text. A change that updates only one of them fails. xUnit builds the class anew for each test,
 * so none of the fields carry over between tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

// Combat effects through the scene: the new game's paladin and one enemy in the active event's
// battle, as the adventure part (no file here) would set it up. Shield Bash (2) deals damage,
// Lay on Hands (3) heals, Taunt (1) inflicts a status.
public class CombatTests
{
    /// <summary>
    /// xUnit's per-test output sink. Lines written here show in the test report and never decide
    /// pass or fail.
    /// </summary>
    readonly ITestOutputHelper output;
    GameManager gm;
    ExecuteCombatEffects fx;
    Hero hero;
    Enemy enemy;
    Battle battle;

    public CombatTests(ITestOutputHelper output)
    {
        this.output = output;
        gm = Scene.Build();
        // The executor is taken from the combat object's children rather than created, so the
        // tests drive the instance the built scene holds.
        fx = gm.combat.GetComponentInChildren<ExecuteCombatEffects>();
        hero = gm.player.heroes[0];
        // The name only appears in the written output; no assertion depends on it.
        hero.name = "Paladin";
        // A bare EnemyData is enough here. The tests take a fresh enemy's HP to be 100, which the
        // damage test asserts before its first hit.
        enemy = new Enemy { name = "Slime", enemyData = new EnemyData() };
        battle = new Battle();
        battle.battleHeroes.Add(hero);
        battle.battleEnemies.Add(enemy);
        // The tests that swap battles later show that skills find their targets through this
        // active event, so it must be set before any effect runs.
        gm.adventureMgr.activeEvent = new AdventureEvent { battle = battle };
    }

    // The combat manager's turn: a new skill starts with no targets, then its effects run in order.
    void UseSkill(Character user, SkillData data)
    {
        // Clearing the list makes the skill choose its targets afresh instead of reusing the
        // previous skill's. The skill's later effects then act within the same turn, in list
        // order.
        fx.charTargetList = null;
        foreach (CombatEffect effect in data.skillEffects)
        {
            fx.ExecuteCombatEffect(user, effect, null, data);
        }
    }

    [Fact]
    public void DamageSkillLowersTheEnemysHpAsPreviewed()
    {
        Skill bash = hero.GetSkill(2, false);
        SkillData data = bash.GetData();
        CombatEffect damage = data.skillEffects.First(e => e.effectType == CombatEffectType.damage);
        // Set before the preview so the damage calculation sees the bash as the hero's pending
        // skill, as it would mid-turn.
        hero.pendingSkill = bash;

        // With the final true the call only previews: the enemy's HP is still 100 afterwards.
        double preview = fx.CalculateEffectDamage(hero, enemy, damage, bash.GetPowerMult(), null, data, true);
        Assert.Equal(100, enemy.currentHP);
        Assert.True(preview > 0);

        UseSkill(hero, data);
        // Damage dealt is read from the HP drop. For a preview of 10, the range below runs from 10
        // × 0.95 / 1.05 ≈ 9.05 to 10 × 1.05 / 0.95 ≈ 11.05.
        double dealt = 100 - enemy.currentHP;
        output.WriteLine(data.skillName + " on " + enemy.name + ": HP 100 -> " + enemy.currentHP.ToString("0.00") + ", previewed " + preview.ToString("0.00"));

        // Preview and hit each take their own 5 percent spread.
        Assert.InRange(dealt, preview * 0.95 / 1.05, preview * 1.05 / 0.95);
        // The battle total and the hero metric must both equal the HP drop to six places, so the
        // hit is recorded exactly once in each.
        Assert.Equal(dealt, battle.damageToEnemies, 6);
        Assert.Equal(dealt, hero.metrics.GetMetricValue(MetricType.damageDealt), 6);
        // The bash's second effect delays the same enemy.
        Assert.True(enemy.actionDelay > 0);
        // The slot's event text shows the last thing that happened to the enemy, here the delay
        // from the bash's second effect.
        Assert.StartsWith("Delayed", enemy.GetBattleSlot(gm.exploreUI).eventText.text);
    }

    [Fact]
    public void HealRaisesHpUpToTheMaximum()
    {
        SkillData data = hero.GetSkill(3, false).GetData();
        // The heal is baseEffect times calculated max HP. The kill test sees it take 50 to 75, so
        // it is 25 here and 60 becomes 85.
        double expected = data.skillEffects[0].baseEffect * hero.GetStat(Stats.maxHP).calculatedValue;
        hero.currentHP = 60;

        UseSkill(hero, data);
        output.WriteLine(data.skillName + " on " + hero.name + ": HP 60 -> " + hero.currentHP + ", expected " + (60 + expected));
        Assert.Equal(60 + expected, hero.currentHP, 6);

        // From 90 the same heal overshoots, so HP is clamped at 100 and the slot text shows only
        // the 10 actually restored.
        hero.currentHP = 90;
        UseSkill(hero, data);
        Assert.Equal(100, hero.currentHP);
        Assert.Equal("+10", hero.GetBattleSlot(gm.exploreUI).eventText.text);
    }

    [Fact]
    public void BuffAndStatusLandOnTheirTargets()
    {
        Buff buff = new Buff { buff = GlobalModTypes.damageAll, modAmount = 1.2, buffDuration = 10 };
        CombatEffect rally = new CombatEffect(CombatEffectType.buff, TargetType.ally, 1, 1);
        rally.AddBuff(buff);
        // The later assertions of 1.2 require that changing the original buff to 5 after AddBuff
        // leaves the effect's buff unchanged.
        buff.modAmount = 5;

        fx.charTargetList = null;
        // The heal skill's data is passed only as the owning skill; the effect that runs is the
        // hand-built rally.
        fx.ExecuteCombatEffect(hero, rally, null, hero.GetSkill(3, false).GetData());
        Assert.Equal(1.2, hero.GetBuffValue(GlobalModTypes.damageAll), 6);
        // The rollup equals the single buff's 1.2, so nothing else adds to damageAll in a fresh
        // scene.
        Assert.Equal(1.2, hero.GetCombatModRollup(GlobalModTypes.damageAll, gm), 6);
        Assert.Equal(1, hero.metrics.GetMetricValue(MetricType.buffsGiven));

        // The first equipped skill must inflict berzerk on the enemy and never on its user.
        UseSkill(hero, hero.equippedSkills[0].GetData());
        Assert.True(enemy.CheckSpecificStatus(StatusEffects.berzerk) > 0);
        Assert.Equal(0, hero.CheckSpecificStatus(StatusEffects.berzerk));
        // statusEffectsGiven is counted on the player's metrics, while buffsGiven above is on the
        // hero's.
        Assert.Equal(1, gm.player.metrics.GetMetricValue(MetricType.statusEffectsGiven));
    }

    [Fact]
    public void ADodgeChanceOfOneAlwaysDodges()
    {
        SkillData data = hero.GetSkill(2, false).GetData();
        enemy.AddBuff(new Buff { buff = GlobalModTypes.chanceDodge, modAmount = 2 }, gm);

        // A dodge buff of 2 is past certainty, and the chance comes back capped at exactly 1.
        Assert.Equal(1f, enemy.CalcCombatChance(GlobalModTypes.chanceDodge, gm, true, data.damageType));
        for (int i = 0; i < 20; i++)
        {
            Assert.True(fx.CheckSkillDodge(enemy, data));
        }
        // The hero has no dodge buff yet. A null target returns false instead of throwing.
        Assert.False(fx.CheckSkillDodge(hero, data));
        Assert.False(fx.CheckSkillDodge(null, data));

        UseSkill(hero, data);
        // A dodged bash leaves HP at 100 and writes Dodged into the enemy's slot.
        Assert.Equal(100, enemy.currentHP);
        Assert.Equal("Dodged", enemy.GetBattleSlot(gm.exploreUI).eventText.text);

        // Talent 7043 adds to the hero's own chance against a non-spell skill.
        hero.AddBuff(new Buff { buff = GlobalModTypes.chanceDodge, modAmount = 2 }, gm);
        hero.GetTalent(7043).level = 1;
        for (int i = 0; i < 20; i++)
        {
            Assert.True(fx.CheckSkillDodge(hero, data));
        }
    }

    [Fact]
    public void AKillWinsTheBattleAndNothingRunsWhileTheRewardsShow()
    {
        SkillData bash = hero.GetSkill(2, false).GetData();
        SkillData heal = hero.GetSkill(3, false).GetData();
        // One HP left makes the bash a sure kill. The hero is at half health so the heals below
        // show whether they ran.
        enemy.currentHP = 1;
        hero.currentHP = 50;

        UseSkill(hero, bash);
        Assert.Equal(CombatStatus.dead, enemy.status);
        Assert.Equal(1, hero.metrics.GetMetricValue(MetricType.kills));
        Assert.True(battle.won);
        // Winning starts the rewards timer, and the heal during it leaves HP at 50.
        Assert.True(gm.combat.rewardsTimerLeft > 0);

        UseSkill(hero, heal);
        Assert.Equal(50, hero.currentHP);

        // Running rewardsTime plus half a second lets the timer reach exactly 0, after which the
        // same heal adds its 25.
        Host.Run(gm.combat.rewardsTime + 0.5f);
        Assert.Equal(0, gm.combat.rewardsTimerLeft);
        UseSkill(hero, heal);
        Assert.Equal(75, hero.currentHP, 6);
    }

    [Fact]
    public void AfterMoreBattlesThanSlotsASkillStillLands()
    {
        SkillData bash = hero.GetSkill(2, false).GetData();
        // The loop runs one time more than there are battle slots, so the last battle needs a slot
        // to be reused. Each pass must still find its own new enemy in the slot.
        for (int i = 0; i <= gm.exploreUI.battleSlots.Length; i++)
        {
            enemy = new Enemy { name = "Slime " + i, enemyData = new EnemyData() };
            // Each pass installs a new battle with the same hero and a new enemy before the skill
            // runs.
            gm.adventureMgr.activeEvent = new AdventureEvent { battle = new Battle { battleHeroes = { hero }, battleEnemies = { enemy } } };
            UseSkill(hero, bash);
            Assert.True(enemy.currentHP < 100);
            Assert.Same(enemy, enemy.GetBattleSlot(gm.exploreUI).character);
        }
    }

    [Fact]
    public void ItemsUsedInBattleHealOrDamageAsTheirEffectsSayAndAreSpent()
    {
        // One each of items 1000 and 1010, gained through the marketplace path.
        gm.inventoryMgr.GainItem(new Item(1000, 1), false, Feature.marketplace, false);
        gm.inventoryMgr.GainItem(new Item(1010, 1), false, Feature.marketplace, false);
        hero.currentHP = 50;

        gm.combat.useItem.UseItemInBattle(hero, 1000, false, false);
        // The heal is the item's baseEffect times 100, the hero's maximum HP.
        Assert.Equal(50 + new ItemData(1000).itemEffects[0].baseEffect * 100, hero.currentHP, 6);

        gm.combat.useItem.UseItemInBattle(hero, 1010, false, false);
        double percent = new ItemData(1010).itemEffects[0].baseEffect * 100;
        output.WriteLine("Item 1000 on " + hero.name + ": HP 50 -> " + hero.currentHP + "; item 1010 on " + enemy.name + ": HP 100 -> " + enemy.currentHP.ToString("0.00"));
        // The damage must lie within 7.5 percent of baseEffect × 100. For a base of 0.1 that is
        // 9.25 to 10.75 HP.
        Assert.InRange(100 - enemy.currentHP, percent * 0.925, percent * 1.075);
        // Using each item once removes it, leaving no items at all.
        Assert.Empty(gm.player.inv.items);
    }

    [Fact]
    public void TheMedicalTentSkillSummonsATentOfItsLevel()
    {
        // Skill 110 is added at level 3 and equipped before use. The tent must take that level and
        // name the hero as its owner.
        hero.skills.Add(new Skill(110) { level = 3 });
        hero.EquipSkill(110, 2);

        UseSkill(hero, hero.GetSkill(110, true).GetData());
        // Assert.Single also proves that one use summons exactly one tent.
        MedicalTent tent = Assert.Single(gm.player.combatHelpers.OfType<MedicalTent>());
        Assert.Equal(3, tent.level);
        Assert.Same(hero, tent.owner);
    }
}

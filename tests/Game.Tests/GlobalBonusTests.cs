using System;
using System.Linq;
using Xunit;

public class GlobalBonusTests
{
    // A new game owns nothing, so every bonus is neutral.
    [Fact]
    public void NothingOwnedIsNeutral()
    {
        GameManager gm = Scene.Build();

        foreach (GlobalModTypes type in Enum.GetValues<GlobalModTypes>())
        {
            Assert.Equal(1, gm.GetGlobalModValue(type));
            Assert.Equal(0, gm.GetGlobalModValue(type, true, ModType.flat));
        }
        Assert.Equal(gm.baseResourceCap, gm.resourceCap);
    }

    // Typed lines level a fortress upgrade: +20% resource cap per level.
    [Fact]
    public void FortressUpgradeRaisesItsBonus()
    {
        Scene.Build();

        Assert.Equal("1", Commands.Execute("GameManager.GetGlobalModValue resourceCap"));
        Commands.Execute("GameManager.player.fortress.LevelUpFeatureUpgrade 1021");
        Commands.Execute("GameManager.player.fortress.LevelUpFeatureUpgrade 1021");
        Assert.Equal("1.4", Commands.Execute("GameManager.GetGlobalModValue resourceCap"));
    }

    // A diver upgrade counts once dungeon diving is unlocked, and stops at its max level.
    [Fact]
    public void DiverUpgradeLevelsCountOnceDivingIsUnlocked()
    {
        GameManager gm = Scene.Build();
        for (int i = 0; i < 30; i++)
        {
            gm.player.dungeonDivers.LevelUpUpgrade(7090);
        }
        Assert.Equal(1, gm.GetGlobalModValue(GlobalModTypes.turds));

        gm.player.GetFeature(Feature.dungeonDiving).Unlock(gm);
        Assert.Equal(2, gm.GetGlobalModValue(GlobalModTypes.turds), 6);
        Assert.Equal(0, gm.GetGlobalModValue(GlobalModTypes.turds, true, ModType.flat));

        // A level gives what its description says: +1% for node 5043.
        gm.player.dungeonDivers.LevelUpUpgrade(5043);
        Assert.Equal(1.01, gm.GetGlobalModValue(GlobalModTypes.defendSkill), 6);
    }

    // A flat research project adds to the flat total only.
    [Fact]
    public void ResearchCountsOnlyInItsOwnKind()
    {
        GameManager gm = Scene.Build();
        gm.player.GetFeature(Feature.research).Unlock(gm);
        gm.player.researchLab.projects.Add(new Research
        {
            level = 2,
            data = new ResearchData(1) { bonusType = GlobalModTypes.buildingSpace, perLevelIncrease = 5, modType = ModType.flat }
        });

        Assert.Equal(10, gm.GetGlobalModValue(GlobalModTypes.buildingSpace, true, ModType.flat));
        Assert.Equal(1, gm.GetGlobalModValue(GlobalModTypes.buildingSpace));
        Assert.NotNull(gm.player.researchLab.GetResearch(1));
        Assert.Null(gm.player.researchLab.GetResearch(2));
    }

    // 100 levels of +2% worker effectiveness make 3, bent past the threshold of 2.
    [Fact]
    public void SoftcapBendsPastItsThreshold()
    {
        GameManager gm = Scene.Build();
        for (int i = 0; i < 100; i++)
        {
            gm.player.fortress.LevelUpFeatureUpgrade(102);
        }

        Assert.Equal(1 + Math.Pow(2, 0.7), gm.GetGlobalModValue(GlobalModTypes.workerEffectiveness), 9);
        Assert.True(gm.globalMods.Single(m => m.modifier == GlobalModTypes.workerEffectiveness).softcapped);
    }

    [Fact]
    public void CostForTenLevelsIsTheSumOfItsSteps()
    {
        DiverUpgradeData data = DiverUpgradeData.GetDiverUpgradeData(7090);

        int steps = 0;
        for (int level = 20; level < 30; level++)
        {
            steps += data.CalculateUpgradeCost(level);
        }
        Assert.Equal(steps, data.CalculateCostFor10Levels(20));
        Assert.Equal(4 * 21 + 4 * 22 + 4 * 23 + 4 * 24 + 4 * 25, steps);
    }

    // Tiers count up to the highest completed, and the stand-in group 999999 is a group like any.
    [Fact]
    public void AchievementTiersCountUpToTheHighestCompleted()
    {
        GameManager gm = Scene.Build();
        gm.player.achievementTiers[999999] = 4;

        Assert.Equal(1.1, gm.GetGlobalModValue(GlobalModTypes.allGems), 9);
        Assert.Equal(1, gm.GetGlobalModValue(GlobalModTypes.allOoze));
    }

    // A building's upgrade counts only once the building is built; unbuilt it divides by 1.
    [Fact]
    public void BuildingUpgradeCountsOnlyOnceBuilt()
    {
        GameManager gm = Scene.Build();
        gm.blacksmithMgr.blacksmithBuilding.GetBuildingUpgrade(3).LevelUp();
        Assert.Equal(1, gm.GetGlobalModValue(GlobalModTypes.blacksmithAllCosts));

        gm.blacksmithMgr.blacksmithBuilding.level = 1;
        Assert.Equal(1 / 1.1, gm.GetGlobalModValue(GlobalModTypes.blacksmithAllCosts), 9);
        Assert.Same(gm.player.fortress.GetBuilding(20), gm.blacksmithMgr.blacksmithBuilding);
        Assert.Null(gm.player.fortress.GetBuilding(999));
    }

    // A prefix ("+N") artifact adds flat, any other multiplies.
    [Fact]
    public void ArtifactsCountByTheirDisplay()
    {
        GameManager gm = Scene.Build();
        gm.player.GetFeature(Feature.artifacts).Unlock(gm);
        gm.player.artifactory.artifacts.Add(new Artifact { id = 191, level = 3 });
        gm.player.artifactory.artifacts.Add(new Artifact { id = 90, level = 10 });

        Assert.Equal(3, gm.GetGlobalModValue(GlobalModTypes.strength, true, ModType.flat));
        Assert.Equal(1, gm.GetGlobalModValue(GlobalModTypes.strength));
        Assert.Equal(1.1, gm.GetGlobalModValue(GlobalModTypes.xpHero), 9);
    }

    // Compute upgrades raise the bonus their data shows: defragging adds 10 building space a level.
    [Fact]
    public void ComputeUpgradesCountOnceComputingIsUnlocked()
    {
        GameManager gm = Scene.Build();
        gm.player.computing = new Computing();
        gm.player.GetFeature(Feature.computing).Unlock(gm);
        gm.player.computing.GetUpgrade(190).LevelUp(gm);
        gm.player.computing.GetUpgrade(190).LevelUp(gm);

        Assert.Equal(20, gm.GetGlobalModValue(GlobalModTypes.buildingSpace, true, ModType.flat));
        Assert.Equal(1, gm.GetGlobalModValue(GlobalModTypes.buildingSpace));
    }
}

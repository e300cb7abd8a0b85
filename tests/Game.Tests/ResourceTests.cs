/*
 * Checks the rules for gaining and spending resources and for feature XP on a new game. A gain
 * stops at the player's cap and records the rest as discarded, while ignoreCap goes past it.
 * Spending never takes more than is held, except for market credits, which can go below zero. A
 * feature levels up once it has enough XP.
 */
using Xunit;

public class ResourceTests
{
    [Fact]
    public void GainOverTheCapKeepsTheCapAndCountsTheDiscard()
    {
        GameManager gm = Scene.Build();
        Resource mullets = gm.player.GetResource(ResourceType.mullets);

        // With mullets 100 under the cap, a gain of 300 keeps 100 and records the other 200 as
        // discarded.
        gm.player.GainResource(ResourceType.mullets, gm.resourceCap - 100, gm);
        Assert.Equal(100, mullets.Gain(300, gm));

        Assert.Equal(gm.resourceCap, mullets.amount);
        Assert.Equal(200, mullets.GetDiscarded());
        Assert.Equal(0, mullets.Gain(0, gm));
        // ignoreCap keeps all 500 and leaves the amount 500 above the cap.
        Assert.Equal(500, mullets.Gain(500, gm, ignoreCap: true));

        // Above the cap a gain keeps nothing and takes nothing away.
        Assert.Equal(0, mullets.Gain(10, gm));
        Assert.Equal(gm.resourceCap + 500, mullets.amount);

        // After spending, a capped gain still counts toward the lifetime total.
        mullets.Spend(mullets.amount);
        // The lifetime total grows by the whole gain, cap + 100, and not just by the part that was
        // kept.
        double gained = mullets.GetGainedAllTime();
        mullets.Gain(gm.resourceCap + 100, gm);
        Assert.Equal(gained + gm.resourceCap + 100, mullets.GetGainedAllTime());
    }

    [Fact]
    public void LevellingAResourceCapSourceRaisesWhatAGainKeeps()
    {
        GameManager gm = Scene.Build();
        // Feature upgrade 1021 is levelled twice through the command runner, followed by a short
        // wait; after that, an ore gain of 1.5 million keeps 1.4 million.
        Commands.Execute("GameManager.player.fortress.LevelUpFeatureUpgrade 1021");
        Commands.Execute("GameManager.player.fortress.LevelUpFeatureUpgrade 1021");
        Commands.Execute("wait 0.1");

        Assert.Equal(1400000, gm.player.GetResource(ResourceType.ore).Gain(1500000, gm), 6);
    }

    [Fact]
    public void SpendPastTheStockTakesWhatIsThere()
    {
        GameManager gm = Scene.Build();
        gm.player.GainResource(ResourceType.mullets2, 30, gm);

        // A spend of 50 with only 30 held takes the 30 and leaves zero, so 1 can no longer be
        // afforded.
        Assert.Equal(30, gm.player.GetResource(ResourceType.mullets2).Spend(50));
        Assert.Equal(0, gm.player.GetResource(ResourceType.mullets2).amount);
        Assert.False(gm.player.CanAffordResource(new Resource(ResourceType.mullets2, 1)));
        // Market credits are spent in full and go to -50, unlike mullets2.
        Assert.Equal(50, gm.player.GetResource(ResourceType.marketCredits).Spend(50));
        Assert.Equal(-50, gm.player.GetResource(ResourceType.marketCredits).amount);
    }

    [Fact]
    public void FeatureLevelsUpOnEnoughXp()
    {
        GameManager gm = Scene.Build();
        GameFeature banker = gm.player.GetFeature(Feature.banker);

        Assert.False(banker.unlocked);
        // Half a level's XP does not level the feature up; a full level's XP does, and what is
        // left over shows as 0.25 of the next level.
        Assert.False(banker.GainXP(banker.GetXpForNextLevel() / 2, gm));
        Assert.True(banker.GainXP(banker.GetXpForNextLevel(), gm));
        Assert.Equal(1, banker.level);
        Assert.Equal(0.25f, banker.GetXpPercentage(), 3);
    }
}

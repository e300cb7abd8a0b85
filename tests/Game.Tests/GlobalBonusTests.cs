using System;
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
    }
}

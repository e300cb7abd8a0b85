/*
 * Smoke tests: a built scene runs five host steps with the game running and no exceptions logged,
 * and the command runner answers an unknown target with an error line while the game keeps
 * running.
 */
using UnityEngine;
using Xunit;

// The scene is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void GameStartsAndRuns()
    {
        GameManager gm = Scene.Build();
        Host.Run(5);

        Assert.NotNull(gm.player);
        Assert.True(gm.gameIsRunning);
        Assert.Empty(Debug.loggedExceptions);
    }

    [Fact]
    public void TypedLinesRunAndErrorsAreReported()
    {
        Scene.Build();

        Assert.Equal("", Commands.Execute("wait 1"));
        Assert.Equal("True", Commands.Execute("show GameManager.gameIsRunning"));
        Assert.StartsWith("error:", Commands.Execute("NoSuchThing.Foo"));
        Assert.Equal("True", Commands.Execute("show GameManager.gameIsRunning"));
    }
}

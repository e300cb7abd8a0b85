using System.Collections.Generic;

/// <summary>
/// The heroes assigned to an activity (computing...), which speed it up.
/// </summary>
public class Party
{
    public Activities activity;
    public List<Hero> heroes = new();

    // Each hero in the party adds 10% to the activity: 1 + 0.1 x heroes.
    public double CalculatePartyEffect()
    {
        return 1 + 0.1 * heroes.Count;
    }
}

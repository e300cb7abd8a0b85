/// <summary>
/// Lines of the game's characters, each picked at random from a few.
/// </summary>
public static class RandGen
{
    /// <summary>
    /// Picks one line with equal odds. The int overload of Random.Range excludes its upper bound,
    /// so the index runs from 0 to lines.Length - 1. Called with no lines, it would index an empty
    /// array and throw.
    /// </summary>
    private static string Pick(params string[] lines)
    {
        return lines[UnityEngine.Random.Range(0, lines.Length)];
    }

    public static string GetBankerQuip()
    {
        return Pick("Pleasure doing business with you!",
            "Thank you!  My cut was tiny, I swear.",
            "Come back soon, and bring more mullets!",
            "Another fine exchange.  Thanks!");
    }

    public static string GetCongrats()
    {
        return Pick("Congratulations!", "Well done!", "Excellent choice!", "Enjoy!");
    }

    public static string GetInsult()
    {
        return Pick("Come back when you can pay!", "Nice try, cheapskate.", "Your pockets look empty.");
    }
}

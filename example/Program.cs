using System;

// The host's part: builds the scene, starts the game, then carries out each typed line from stdin.
public static class Program
{
    public static void Main()
    {
        try
        {
            Scene.Build();
        }
        catch (Exception e)
        {
            Console.WriteLine(Commands.Error(e));
        }

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string result = Commands.Execute(line);
            if (result.Length > 0)
                Console.WriteLine(result);
        }
    }
}

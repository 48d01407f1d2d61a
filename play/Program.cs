using System;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Starts the game in the main menu and plays the commands typed, one a line, until the end of
    /// the input or until the game quits.
    /// </summary>
    public static void Main()
    {
        Game.Begin();
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null)
        {
            Game.Run(line);
        }
    }
}

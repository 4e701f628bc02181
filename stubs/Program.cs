// The start, in place of the Unity player: loads Menu as Unity loads a game's first scene, then
// takes one action a line from standard input (tap NAME, escape, wait N). After each action about
// a second passes and the screen is printed.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    public static void Main()
    {
        SceneManager.LoadScene("Menu");
        Player.Wait(1);
        Player.Print(Console.Out);

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', 2);
            if (words[0] == "tap" && words.Length == 2)
            {
                if (!Player.Tap(words[1]))
                {
                    Console.WriteLine("nothing to tap: " + words[1]);
                }
            }
            else if (words[0] == "escape")
            {
                Player.Press(KeyCode.Escape);
            }
            else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
            {
                Player.Wait(seconds);
            }
            else
            {
                Console.WriteLine("actions: tap NAME, escape, wait N");
                continue;
            }
            Player.Wait(1);
            Player.Print(Console.Out);
        }
    }
}

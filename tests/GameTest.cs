using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets its own save folder and reads what the stand-ins report on standard output. The
/// game is driven as the start drives it: scenes load through SceneManager, frames run and the
/// scene's buttons are tapped.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly string folder = Path.Combine(Path.GetTempPath(), "TilePuzzleTests", Guid.NewGuid().ToString("N"));
    protected readonly StringWriter reported = new StringWriter();

    protected GameTest()
    {
        Application.persistentDataPath = folder;
        Screen.SetResolution(1080, 1920, true);
        Console.SetOut(reported);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Saves the progress and coins, then starts the game from Menu and lets a second pass.
    /// </summary>
    protected static void StartGame(int maxLevel, int currentLevel, int coins)
    {
        PlayerPrefs.SetInt("UserMaxReachLevel", maxLevel);
        PlayerPrefs.SetInt("UserCurrentLevel", currentLevel);
        PlayerPrefs.SetInt("TotalCoints", coins);
        PlayerPrefs.SetInt("SoundOn", 0);
        SceneManager.LoadScene("Menu");
        Player.Wait(1);
    }

    protected static void Tap(params string[] names)
    {
        foreach (string name in names)
        {
            Assert.True(Player.Tap(name), "nothing to tap: " + name);
            Player.Frame();
        }
    }

    protected static string Scene => SceneManager.GetActiveScene().name;

    /// <summary>
    /// The text of the active object of that name, or null when none is shown.
    /// </summary>
    protected static string TextOf(string name)
    {
        return GameObject.Find(name)?.GetComponent<Text>().text;
    }

    protected static string PictureOf(string name)
    {
        return GameObject.Find(name)?.GetComponent<Image>().sprite?.name;
    }

    protected static bool Shown(string name)
    {
        return GameObject.Find(name) != null;
    }

    /// <summary>
    /// What the screen shows, one object a line, with positions.
    /// </summary>
    protected static string PrintedScreen()
    {
        StringWriter screen = new StringWriter();
        Player.Print(screen);
        return screen.ToString().Replace("\r", "");
    }

    /// <summary>
    /// What the screen shows, without positions.
    /// </summary>
    protected static string ScreenText()
    {
        return Regex.Replace(PrintedScreen(), @" \(-?\d+, -?\d+\)", "");
    }

    /// <summary>
    /// Swaps tiles two at a time until each one carries the tag of the slot that its picture
    /// belongs in, as a player would, then lets the win show.
    /// </summary>
    protected static void Solve()
    {
        string[] winning = PuzzleLoader.currentPuzzle.puzzleWinningSequence;
        for (int k = 0; k < winning.Length; k++)
        {
            for (int j = 0; j < winning.Length; j++)
            {
                if (j != k && GameObject.Find("Tile" + (j + 1)).tag == winning[k])
                {
                    Tap("Tile" + (k + 1), "Tile" + (j + 1), "Swap");
                }
            }
        }
        Player.Wait(1.5f);
    }
}

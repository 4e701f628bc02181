/*
 * Drives the game through GameTest's helpers, which start a session, tap named objects, wait out
 * simulated time and read back visibility, text, pictures and stored PlayerPrefs, then checks each
 * rule against what the player would see. Tests rebuild their state through StartGame or
 * PlayerPrefs, and assert only after the taps or waits that should produce the effect. Its third
 * argument is the coin balance, which later assertions compare against "TotalCoints". Levels are
 * zero-based in these calls but one-based in cell labels and "Level :" text.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The rules that the jobs rest on, related cases together.
/// </summary>
public class RuleTests : GameTest
{
    [Fact]
    public void TappingTilesSelectsAndDeselectsThem()
    {
        StartGame(0, 0, 0);

        Tap("Tile1");
        Assert.True(Shown("Tile1Selected"));
        Tap("Tile1");
        Assert.False(Shown("Tile1Selected"));

        Tap("Tile1", "Tile2");
        Assert.True(Shown("Tile1Selected") && Shown("Tile2Selected"));
        Tap("Tile2");
        Assert.False(Shown("Tile2Selected"));

        // With Tile1 held, a further tap replaces the second pick rather than adding a third, so
        // Tile4 ends paired with Tile1 and Tile3 is dropped.
        Tap("Tile3", "Tile4");
        Assert.False(Shown("Tile3Selected"));
        Assert.True(Shown("Tile1Selected") && Shown("Tile4Selected"));
    }

    [Fact]
    public void ASwapThatDoesNotWinMovesTheTilesAndCountsAMove()
    {
        StartGame(0, 0, 0);
        // One selected tile is not enough for a swap, so the move counter stays at 0.
        Tap("Tile1", "Swap");
        Assert.Equal("Moves : 0", TextOf("moveText"));

        Assert.True(Player.Tap("Tile2"));
        Assert.True(Player.Tap("Swap"));

        Assert.Equal("Two", GameObject.Find("Tile1").tag);
        Assert.Equal("One", GameObject.Find("Tile2").tag);
        Assert.Equal("Moves : 1", TextOf("moveText"));
        Assert.False(Shown("Tile1Selected") || Shown("Tile2Selected"));

        // Tile1 slides from -300 to 0, so -150 is the midpoint; landing within ten of it after
        // 0.25 s shows the slide is about halfway.
        Player.Wait(0.25f);
        Assert.InRange(GameObject.Find("Tile1").transform.localPosition.x, -160, -140);

        // By 1.75 s both tiles have settled and the tags are exchanged, yet this arrangement is
        // not a win.
        Player.Wait(1.5f);
        Assert.Equal(0, GameObject.Find("Tile1").transform.localPosition.x);
        Assert.Equal(-300, GameObject.Find("Tile2").transform.localPosition.x);
        Assert.False(Shown("levelCompleteView"));
    }

    [Fact]
    public void TheWinShowsOneSecondAfterTheLastSwap()
    {
        StartGame(0, 0, 0);
        // Four swaps through Tile2 finish the board, and the win must wait about a second after
        // the last one: hidden at 0.9 s, shown by 1.1 s.
        Tap("Tile1", "Tile9", "Swap", "Tile2", "Tile3", "Swap", "Tile2", "Tile4", "Swap", "Tile2", "Tile8", "Swap");

        Player.Wait(0.9f);
        Assert.False(Shown("levelCompleteView"));

        Player.Wait(0.2f);
        Assert.True(Shown("levelCompleteView"));
    }

    /// <summary>
    /// Levels 0 and 1 are in the beginner tier and pay 1, while 15 and 46 pay 2. The ad shows at 0
    /// and 15, which divide by 3, but not at 1 or 46 (46 % 3 = 1).
    /// </summary>
    [Theory]
    [InlineData(0, "BeginnerPuzzle", 1, true)]
    [InlineData(1, "BeginnerPuzzle", 1, false)]
    [InlineData(15, "MediumPuzzle", 2, true)]
    [InlineData(46, "HardPuzzle", 2, false)]
    public void CompletingPaysByTierAndShowsTheAdOnEveryThirdLevel(int level, string scene, int pay, bool ad)
    {
        StartGame(level, level, 60);
        Assert.Equal(scene, Scene);

        // Completing costs the full 60 starting coins, so the balance afterwards equals just the
        // payout.
        Tap("UseHintViewPressed", "CompleteLevelPressed");

        Assert.Equal(pay, PlayerPrefs.GetInt("TotalCoints"));
        Assert.Equal(pay.ToString(), TextOf("totalCoinsText"));
        Assert.Equal(ad, reported.ToString().Contains("ad: interstitial shown"));
    }

    [Fact]
    public void NextLevelAtTheFurthestLevelMovesBothCountersAndPicksTheSceneByTileCount()
    {
        // At the furthest level both counters advance, 14 to 15, and level 15 loads the medium
        // scene and displays as "Level : 16".
        StartGame(14, 14, 60);
        Tap("UseHintViewPressed", "CompleteLevelPressed", "LoadNextLevelPressed");

        Assert.Equal(15, PlayerPrefs.GetInt("UserMaxReachLevel"));
        Assert.Equal(15, PlayerPrefs.GetInt("UserCurrentLevel"));
        Assert.Equal("MediumPuzzle", Scene);
        Assert.Equal("Level : 16", TextOf("LevelText"));
    }

    [Fact]
    public void NextLevelOnAReplayedLevelMovesOnlyTheCurrentLevel()
    {
        StartGame(20, 20, 60);
        // Cell "6" opens index 5, so Next moves the current level to 6 and shows 7 while the
        // furthest level stays at 20.
        Tap("MenuButton", "LevelPressed", "6");
        Tap("UseHintViewPressed", "CompleteLevelPressed", "LoadNextLevelPressed");

        Assert.Equal(20, PlayerPrefs.GetInt("UserMaxReachLevel"));
        Assert.Equal(6, PlayerPrefs.GetInt("UserCurrentLevel"));
        Assert.Equal("Level : 7", TextOf("LevelText"));
    }

    [Fact]
    public void NextLevelAfterTheLastLevelOpensTheLevelList()
    {
        // Index 94 is the last level, so Next opens the level list instead of a puzzle, and
        // replaying it keeps doing so.
        StartGame(94, 94, 60);
        Tap("UseHintViewPressed", "CompleteLevelPressed", "LoadNextLevelPressed");

        Assert.Equal("LevelSelection", Scene);
        Assert.Equal(95, PlayerPrefs.GetInt("UserMaxReachLevel"));

        PlayerPrefs.SetInt("TotalCoints", 60);
        Tap("95", "UseHintViewPressed", "CompleteLevelPressed", "LoadNextLevelPressed");

        Assert.Equal("LevelSelection", Scene);
        Assert.Equal(95, PlayerPrefs.GetInt("UserCurrentLevel"));
    }

    [Fact]
    public void LevelCellsShowCompleteOpenAndLocked()
    {
        // With 46 levels done: cells 1 to 46 show complete with a tier picture, cell 47 is open,
        // and the 48 cells from 48 to 95 are locked.
        StartGame(46, 46, 0);
        Tap("MenuButton", "LevelPressed");
        string screen = ScreenText();

        Assert.Contains("levelCompleteViewText \"1\"\n  levelCompleteUserImage Beginnner/Aduriz/Aduriz", screen);
        Assert.Contains("levelCompleteViewText \"16\"\n  levelCompleteUserImage Medium/Cavani/Cavani", screen);
        Assert.Contains("levelCompleteViewText \"46\"\n  levelCompleteUserImage Hard/Kroos/Kroos", screen);
        Assert.Contains("levelIncompleteViewText \"47\"", screen);
        Assert.Contains("levelLockViewText \"48\"", screen);
        Assert.Equal(46, Regex.Matches(screen, "levelCompleteViewText").Count);
        Assert.Single(Regex.Matches(screen, "levelIncompleteViewText"));
        Assert.Equal(48, Regex.Matches(screen, "levelLockViewText").Count);
    }

    [Theory]
    [InlineData("PlayerInformartionHintPressed", 14)]
    [InlineData("PlayerPictureHintPressed", 29)]
    [InlineData("CompleteLevelPressed", 59)]
    public void AHintWithTooFewCoinsOpensTheCoinsView(string hint, int coins)
    {
        // Each balance is below that hint's price, so no coins are taken and the coins view opens
        // instead.
        StartGame(0, 0, coins);

        Tap("UseHintViewPressed", hint);

        Assert.False(Shown("hintView"));
        Assert.True(Shown("coinsView"));
        Assert.False(Shown("levelCompleteView"));
        Assert.Equal(coins, PlayerPrefs.GetInt("TotalCoints"));
    }

    [Theory]
    [InlineData(16, "Medium/Chiellini/Chiellini")]
    [InlineData(45, "Hard/Kroos/Kroos")]
    public void ThePictureHintTakesTheFolderOfTheTileCount(int level, string picture)
    {
        // The tile count sets the folder, so level 45 already draws from Hard, and the 30 coins
        // are spent to 0.
        StartGame(level, level, 30);

        Tap("UseHintViewPressed", "PlayerPictureHintPressed");

        Assert.Equal(picture, PictureOf("playerImage"));
        Assert.Equal("0", TextOf("coinText"));
    }

    [Theory]
    [InlineData(0, 3)]
    [InlineData(1, 0)]
    public void TheTickSoundPlaysUnlessSoundOnIsSet(int soundOn, int ticks)
    {
        // With "SoundOn" at 0 the timer ticks once per second, three times in 3 s; at 1 it stays
        // silent. Either way it counts from 60 to 57.
        StartGame(0, 0, 0);
        PlayerPrefs.SetInt("SoundOn", soundOn);

        Player.Wait(3);

        Assert.Equal(ticks, Regex.Matches(reported.ToString(), "sound: timeText plays").Count);
        Assert.Equal("57", TextOf("timeText"));
    }

    [Theory]
    [InlineData(0, 0.7f)]
    [InlineData(16, 0.7f)]
    [InlineData(45, 0.55f)]
    public void ANarrowScreenMovesTheCanvasMatchTowardHeight(int level, float match)
    {
        // On a 1080x2340 screen the match starts at 0.7 and after a second becomes 0.7 or 0.55
        // depending on the level. Restarting at 1080x1920 returns it to 0.
        Screen.SetResolution(1080, 2340, true);
        PlayerPrefs.SetInt("UserMaxReachLevel", level);
        SceneManager.LoadScene("Menu");
        Player.Frame();

        Assert.Equal(0.7f, GameObject.Find("Canvas").GetComponent<CanvasScaler>().matchWidthOrHeight);

        Player.Wait(1);
        Assert.Equal(match, GameObject.Find("Canvas").GetComponent<CanvasScaler>().matchWidthOrHeight);

        Screen.SetResolution(1080, 1920, true);
        Tap("MenuButton", "RestartPressed");

        Assert.Equal(0, GameObject.Find("Canvas").GetComponent<CanvasScaler>().matchWidthOrHeight);
    }
}

using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One test for each job in GAME.md, played from the Menu scene.
/// </summary>
public class JobTests : GameTest
{
    [Fact]
    public void StartResumesTheFurthestLevelInTheSceneForItsTileCount()
    {
        // Furthest level 16 is zero-based and is shown as 17; the saved current level 2 is
        // ignored, and the start opens level 16's scene and saves it as the current level.
        StartGame(16, 2, 0);

        Assert.Equal("MediumPuzzle", Scene);
        Assert.Equal("Level : 17", TextOf("LevelText"));
        Assert.Equal(16, PlayerPrefs.GetInt("UserCurrentLevel"));

        // The list holds 95 cells, indexes 0 to 94, so furthest level 95 is past the last level
        // and the start falls back to the level list.
        StartGame(95, 95, 0);

        Assert.Equal("LevelSelection", Scene);
    }

    [Fact]
    public void LevelListLaysOutEveryLevelAndOpensTheTappedOne()
    {
        StartGame(3, 3, 0);
        // MenuButton's call activates menuView, and only then is that view's LevelPressed active;
        // the buttons with the same name in the complete and times-up views are hidden, so Tap
        // cannot reach them.
        Tap("MenuButton", "LevelPressed");

        Assert.Equal("LevelSelection", Scene);
        Assert.Equal(95, Regex.Matches(ScreenText(), @"LevelCell\(Clone\) button").Count);
        // Worked layout: the list is 1000 wide with spacing 30, so columns = (1000 + 30) / (220 +
        // 30) = 4.12, truncated to 4. Cells 1 to 4 share a row, and cell 5 starts the next row
        // under cell 1.
        Assert.Equal(220, GameObject.Find("levelList").GetComponent<GridLayoutGroup>().cellSize.x);
        string screen = PrintedScreen();
        Vector3 first = CellAt(screen, "1");
        Vector3 fourth = CellAt(screen, "4");
        Vector3 fifth = CellAt(screen, "5");
        Assert.Equal(first.y, fourth.y);
        Assert.True(fourth.x > CellAt(screen, "3").x);
        Assert.Equal(first.x, fifth.x);
        Assert.True(fifth.y < first.y);

        // No object is named "46", so Tap falls back to the button whose text shows 46; that is
        // level index 45, which belongs to the hard board.
        Tap("46");
        Player.Wait(1);

        Assert.Equal("HardPuzzle", Scene);
        Assert.Equal("Level : 46", TextOf("LevelText"));

        Tap("MenuButton", "LevelPressed");
        // Press runs one frame with Escape held, and the scene load it requests only happens on
        // the following Frame.
        Player.Press(KeyCode.Escape);
        Player.Frame();

        Assert.Equal("Menu", Scene);
    }

    static Vector3 CellAt(string screen, string level)
    {
        // Print goes depth first and skips objects that show nothing, so a cell's line is followed
        // by the first text under it, which holds the level number. The two groups capture the
        // cell's rounded position.
        Match cell = Regex.Match(screen, @"LevelCell\(Clone\) \((-?\d+), (-?\d+)\) button\s+\w+ \(-?\d+, -?\d+\) """ + level + "\"");
        return new Vector3(int.Parse(cell.Groups[1].Value), int.Parse(cell.Groups[2].Value), 0);
    }

    /// <summary>
    /// Each row gives the level index, its scene, the folder prefix of its tile pictures, and the
    /// coins a win pays: the first level pays 1 and the others pay 2.
    /// </summary>
    [Theory]
    [InlineData(0, "BeginnerPuzzle", "Beginnner/Aduriz/", 1)]
    [InlineData(15, "MediumPuzzle", "Medium/Cavani/", 2)]
    [InlineData(45, "HardPuzzle", "Hard/Kroos/", 2)]
    public void SolvingALevelShowsTheCompleteViewAndPays(int level, string scene, string pictures, int pay)
    {
        StartGame(level, level, 0);

        Assert.Equal(scene, Scene);
        int first = PuzzleLoader.allPuzzles[level].puzzleLoadingImagesSequence[0];
        Assert.Equal(pictures + first, PictureOf("Tile1"));
        GameObject[] tiles = new GameObject[PuzzleLoader.allPuzzles[level].puzzleBoxes];
        // Each tag names a slot, so recording where each tagged tile stands before solving gives
        // the position each slot must hold afterwards.
        Dictionary<string, Vector3> slots = new Dictionary<string, Vector3>();
        for (int k = 0; k < tiles.Length; k++)
        {
            tiles[k] = GameObject.Find("Tile" + (k + 1));
            slots[tiles[k].tag] = tiles[k].transform.localPosition;
        }

        Solve();

        // Solve swaps again before a tile has finished sliding; each tile still ends in the slot
        // that its tag names.
        foreach (GameObject tile in tiles)
        {
            Assert.Equal(slots[tile.tag], tile.transform.localPosition);
        }

        Assert.Equal("Level " + (level + 1) + " Complete", TextOf("levelCompleteText"));
        // The winner's picture is named after the folder and the player name shown under it.
        Assert.Equal(pictures + TextOf("playerNameText"), PictureOf("playerImage"));
        Assert.Equal(pay.ToString(), TextOf("totalCoinsText"));
        Assert.Equal(pay, PlayerPrefs.GetInt("TotalCoints"));
        Assert.Contains("ad: interstitial shown", reported.ToString());
    }

    [Theory]
    [InlineData(0)]
    [InlineData(15)]
    [InlineData(45)]
    public void CountdownRunsOutIntoTheTimesUpView(int level)
    {
        StartGame(level, level, 0);
        // Opening the menu, hint and coins views first checks that time-up closes all three.
        Tap("MenuButton", "UseHintViewPressed", "ShowCoinsView");

        Player.Wait(61);

        // One tick sound plays for each second counted down from 60 to 0.
        Assert.Equal(60, Regex.Matches(reported.ToString(), "sound: timeText plays").Count);
        Assert.Equal("0", TextOf("timeText"));
        Assert.True(Shown("timesUpView"));
        Assert.False(Shown("menuView"));
        Assert.False(Shown("hintView"));
        Assert.False(Shown("coinsView"));

        // The countdown stops at time-up, so a view opened afterwards stays open.
        Tap("ShowCoinsView");
        Player.Wait(2);
        Assert.True(Shown("coinsView"));
    }

    [Fact]
    public void NextRestartBackAndLevelListLoadTheirScenes()
    {
        StartGame(0, 0, 0);
        Solve();
        Tap("LoadNextLevelPressed");

        Assert.Equal("Level : 2", TextOf("LevelText"));
        Assert.Equal(1, PlayerPrefs.GetInt("UserMaxReachLevel"));

        // One swap counts a move; restarting must reset both the move count and the timer.
        Tap("Tile1", "Tile2", "Swap", "MenuButton", "RestartPressed");

        Assert.Equal("Moves : 0", TextOf("moveText"));
        Assert.Equal("60", TextOf("timeText"));

        Tap("MenuButton", "LevelPressed");

        Assert.Equal("LevelSelection", Scene);

        Tap("BackPressed");

        Assert.Equal("Menu", Scene);
    }

    [Fact]
    public void HintsSpendFifteenThirtyAndSixtyCoins()
    {
        // Worked coins: 105 - 15 for the info hint = 90, - 30 for the picture hint = 60, - 60 for
        // completing = 0, and the win pays 1, leaving 1.
        StartGame(0, 0, 105);

        Tap("UseHintViewPressed", "PlayerInformartionHintPressed");

        Assert.Equal("I play as a forward for Athletic Bilbao", TextOf("playerInfoHintText"));
        Assert.Equal("90", TextOf("coinText"));

        Tap("ClosePlayerInformartionPressed", "UseHintViewPressed", "PlayerPictureHintPressed");

        Assert.Equal("Beginnner/Aduriz/Aduriz", PictureOf("playerImage"));
        Assert.Equal("60", TextOf("coinText"));

        Tap("ClosePlayerPicturePressed", "UseHintViewPressed", "CompleteLevelPressed");

        Assert.False(Shown("hintView"));
        Assert.Equal("Level 1 Complete", TextOf("levelCompleteText"));
        Assert.Equal(1, PlayerPrefs.GetInt("TotalCoints"));

        // With 1 coin the 60-coin hint cannot be paid, so the hint view closes and the coins view
        // opens instead.
        Tap("UseHintViewPressed", "CompleteLevelPressed");

        Assert.False(Shown("hintView"));
        Assert.True(Shown("coinsView"));
    }

    [Fact]
    public void CoinsViewAndMenuViewOpenAndCloseAndCoinLabelsRefresh()
    {
        StartGame(0, 0, 4);

        Tap("ShowCoinsView");
        Assert.True(Shown("coinsView"));

        // The coin count is changed behind the game's back, so the label shows 9 only because
        // UpdateCoinsText reads the saved value again.
        PlayerPrefs.SetInt("TotalCoints", 9);
        Tap("UpdateCoinsText", "HideCoinsView");

        Assert.False(Shown("coinsView"));
        Assert.Equal("9", TextOf("coinText"));

        Tap("MenuButton");
        Assert.True(Shown("menuView"));

        Tap("closePressed");
        Assert.False(Shown("menuView"));
    }

    [Fact]
    public void AskAFriendSharesTheScreenshotSavedWhenTheLevelOpened()
    {
        StartGame(0, 0, 0);

        Tap("AskFriendPressed");

        string file = Path.Combine(Application.temporaryCachePath, "sharedimg.png");
        Assert.Contains("share: subject \"Need Help\", text \"Hi can you help me solve this puzzle?\", " + file, reported.ToString());
        // These four bytes are the start of the PNG file signature, which shows that a real PNG
        // was saved.
        Assert.Equal(new byte[] { 137, 80, 78, 71 }, File.ReadAllBytes(file)[..4]);
    }

    [Theory]
    [InlineData(0, 2)]
    [InlineData(15, 3)]
    [InlineData(45, 3)]
    public void SharingTheWinAddsACoin(int level, int coins)
    {
        // A win pays 1 on the first level and 2 on the others; sharing adds one more, giving 2 or
        // 3.
        StartGame(level, level, 0);
        Solve();
        // The system may clear its cache at any time; the share attaches a capture made at the
        // press.
        string file = Path.Combine(Application.temporaryCachePath, "sharedimg.png");
        File.Delete(file);

        Tap("ShareOnFacebookToDoubleReward");

        Assert.Contains("text \"I Completed Level " + (level + 1) + " on ", reported.ToString());
        Assert.Contains("sharedimg.png (", reported.ToString());
        Assert.Equal("Total Coins : " + coins, TextOf("totalCoinsText"));
        Assert.Equal(coins, PlayerPrefs.GetInt("TotalCoints"));
    }
}

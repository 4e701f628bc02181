// Stand-in for the game's five Unity scenes, whose files are not written: builds each scene's
// objects when SceneManager loads it by name, with just the objects that the scripts bind, find or
// tap. Every public field is set as the scene file would set it, overlays start hidden, and each
// button is named after the handler it calls.
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    static readonly string[] numberWords = { "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
        "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen", "Twenty",
        "TwentyOne", "TwentyTwo", "TwentyThree", "TwentyFour", "TwentyFive" };

    public static void Build(string sceneName)
    {
        new GameObject("Main Camera").AddComponent<Camera>();

        if (sceneName == "Menu")
        {
            new GameObject("MenuController").AddComponent<MenuController>().sceneCanvas = Canvas();
        }
        else if (sceneName == "LevelSelection")
        {
            LevelSelection();
        }
        else if (sceneName == "BeginnerPuzzle")
        {
            Puzzle(new GameObject("PuzzleController").AddComponent<PuzzleController>(), 3);
        }
        else if (sceneName == "MediumPuzzle")
        {
            Puzzle(new GameObject("MediumPuzzleController").AddComponent<MediumPuzzleController>(), 4);
        }
        else if (sceneName == "HardPuzzle")
        {
            Puzzle(new GameObject("HardPuzzleController").AddComponent<HardPuzzleController>(), 5);
        }
        else
        {
            // An unknown name throws during the next frame's load, after the old scene's objects
            // and calls are already cleared; Unity's LoadScene instead logs an error for a scene
            // outside the build and loads nothing.
            throw new System.ArgumentException("Scene '" + sceneName + "' couldn't be loaded: it is not in the build.");
        }
    }

    static void LevelSelection()
    {
        GameObject canvas = Canvas().gameObject;
        LevelController levels = new GameObject("LevelController").AddComponent<LevelController>();

        levels.levelList = Place(new GameObject("levelList", typeof(RectTransform), typeof(GridLayoutGroup)), canvas, 0, 100);
        ((RectTransform)levels.levelList.transform).sizeDelta = new Vector2(1000, 1600);
        levels.levelList.GetComponent<GridLayoutGroup>().spacing = new Vector2(30, 30);

        // The cell is a prefab: it stays out of the scene, and LevelController places its copies.
        GameObject cell = new GameObject("LevelCell");
        // Taking the cell out of SceneManager.roots keeps it out of ActiveObjects, so no frame
        // wakes, starts or updates it and Print never lists it; only the copies that
        // LevelController places appear.
        SceneManager.roots.Remove(cell);
        LevelSelectionCell script = cell.AddComponent<LevelSelectionCell>();
        script.levelLockView = Place("levelLockView", cell, false);
        script.levelLockViewText = Label("levelLockViewText", script.levelLockView, 0, 0, "");
        script.levelIncompleteView = Place("levelIncompleteView", cell, false);
        script.levelIncompleteViewText = Label("levelIncompleteViewText", script.levelIncompleteView, 0, 0, "");
        script.levelCompleteView = Place("levelCompleteView", cell, false);
        script.levelCompleteViewText = Label("levelCompleteViewText", script.levelCompleteView, 0, 0, "");
        script.levelCompleteUserImage = Picture("levelCompleteUserImage", script.levelCompleteView, 0, 0);
        Wire(cell.AddComponent<Button>(), script, "LevelSelectButtonPressed", null);
        levels.levelCell = cell;

        Handler(levels, "BackPressed", canvas, -400, 850);
    }

    /// <summary>
    /// The three puzzle scenes differ in their controller and board size; their controllers share
    /// the field names, which are set by name as a scene file sets them.
    /// </summary>
    static void Puzzle(MonoBehaviour puzzle, int side)
    {
        Canvas canvas = Canvas();
        GameObject screen = canvas.gameObject;
        new GameObject("AdsController").AddComponent<ShowAds>();
        Set(puzzle, "sceneCanvas", canvas);

        Set(puzzle, "LevelText", Label("LevelText", screen, -300, 850, ""));
        Button coinsButton = Place("ShowCoinsView", screen, 300, 850).AddComponent<Button>();
        Set(puzzle, "coinText", Label("coinText", coinsButton.gameObject, 0, 0, ""));
        Text timeText = Label("timeText", screen, 0, 750, "");
        timeText.gameObject.AddComponent<AudioSource>();
        Set(puzzle, "timeText", timeText);
        Set(puzzle, "moveText", Label("moveText", screen, 0, 650, "Moves : 0"));

        // Tile k starts in slot k, tagged with that slot's number word; child 0 is the highlight.
        float size = 900f / side;
        GameObject[] tiles = new GameObject[side * side];
        for (int k = 0; k < tiles.Length; k++)
        {
            tiles[k] = Place("Tile" + (k + 1), screen, (k % side - (side - 1) / 2f) * size, 100 + ((side - 1) / 2f - k / side) * size);
            tiles[k].tag = numberWords[k];
            tiles[k].AddComponent<Image>();
            Picture("Tile" + (k + 1) + "Selected", tiles[k], 0, 0).gameObject.SetActive(false);
            Wire(tiles[k].AddComponent<Button>(), puzzle, "ImageSelected", tiles[k]);
        }
        Set(puzzle, "buttonsArray", tiles);

        Handler(puzzle, "Swap", screen, -300, -500);
        Handler(puzzle, "AskFriendPressed", screen, 300, -500);
        Button menuButton = Place("MenuButton", screen, -300, -650).AddComponent<Button>();
        Button hintButton = Place("UseHintViewPressed", screen, 300, -650).AddComponent<Button>();

        GameObject disableView = Place("disableView", screen, false);
        Set(puzzle, "disableView", disableView);

        GameObject complete = Place("levelCompleteView", screen, false);
        Set(puzzle, "levelCompleteView", complete);
        Set(puzzle, "levelCompleteText", Label("levelCompleteText", complete, 0, 600, ""));
        Set(puzzle, "playerImage", Picture("playerImage", complete, 0, 250));
        Set(puzzle, "playerNameText", Label("playerNameText", complete, 0, -50, ""));
        Set(puzzle, "playerDetailText", Label("playerDetailText", complete, 0, -120, ""));
        Set(puzzle, "totalCoinsText", Label("totalCoinsText", complete, 0, -200, ""));
        Handler(puzzle, "LoadNextLevelPressed", complete, 0, -350);
        Handler(puzzle, "ShareOnFacebookToDoubleReward", complete, 0, -450);
        Handler(puzzle, "LevelPressed", complete, 0, -550);

        GameObject timesUp = Place("timesUpView", screen, false);
        Set(puzzle, "timesUpView", timesUp);
        Set(puzzle, "timesUpText", Label("timesUpText", timesUp, 0, 200, "Time's up!"));
        Handler(puzzle, "RestartPressed", timesUp, 0, 0);
        Handler(puzzle, "LevelPressed", timesUp, 0, -100);

        MenuViewController menu = Place("MenuViewController", screen, 0, 0).AddComponent<MenuViewController>();
        menu.menuView = Place("menuView", menu.gameObject, false);
        Wire(menuButton, menu.menuView, "SetActive", true);
        Handler(menu, "closePressed", menu.menuView, 0, 200);
        Handler(puzzle, "RestartPressed", menu.menuView, 0, 100);
        Handler(puzzle, "LevelPressed", menu.menuView, 0, 0);
        Handler(puzzle, "BackPressed", menu.menuView, 0, -100);

        CoinsController coins = Place("CoinsViewController", screen, 0, 0).AddComponent<CoinsController>();
        coins.coinsButton = Wire(coinsButton, coins, "ShowCoinsView", null);
        coins.coinsView = Place("coinsView", coins.gameObject, false);
        Handler(puzzle, "UpdateCoinsText", coins.coinsView, 0, 100);
        Handler(coins, "HideCoinsView", coins.coinsView, 0, 0);

        HintViewController hint = Place("HintViewController", screen, 0, 0).AddComponent<HintViewController>();
        Wire(hintButton, hint, "UseHintViewPressed", null);
        hint.coinsController = coins;
        hint.disableView = disableView;
        // Every public field of HintViewController whose type is exactly this scene's controller
        // type gets the controller, so one hint setup serves all three puzzle scenes; fields typed
        // for the other two controllers stay null.
        foreach (FieldInfo field in typeof(HintViewController).GetFields())
        {
            if (field.FieldType == puzzle.GetType())
            {
                field.SetValue(hint, puzzle);
            }
        }
        hint.hintView = Place("hintView", hint.gameObject, false);

        hint.descriptionView = Place("descriptionView", hint.hintView, 0, 0);
        hint.hintText = Label("hintText", hint.descriptionView, 0, 300, "Hints");
        Handler(hint, "PlayerInformartionHintPressed", hint.descriptionView, 0, 150);
        Handler(hint, "PlayerPictureHintPressed", hint.descriptionView, 0, 50);
        Handler(hint, "CompleteLevelPressed", hint.descriptionView, 0, -50);
        hint.closeButton = Handler(hint, "CloseHintViewPressed", hint.descriptionView, 0, -150);

        hint.playerInfoView = Place("playerInfoView", hint.hintView, false);
        hint.playerInfoText = Label("playerInfoText", hint.playerInfoView, 0, 300, "Who am I?");
        hint.playerInfoHintText = Label("playerInfoHintText", hint.playerInfoView, 0, 100, "");
        hint.playerInfoOkButton = Handler(hint, "ClosePlayerInformartionPressed", hint.playerInfoView, 0, -150);

        hint.playerPictureView = Place("playerPictureView", hint.hintView, false);
        hint.playerPictureText = Label("playerPictureText", hint.playerPictureView, 0, 300, "This is me");
        hint.playerImage = Picture("playerImage", hint.playerPictureView, 0, 50);
        hint.playerPictureOkButton = Handler(hint, "ClosePlayerPicturePressed", hint.playerPictureView, 0, -150);
    }

    static Canvas Canvas()
    {
        GameObject canvas = new GameObject("Canvas");
        canvas.AddComponent<CanvasScaler>();
        return canvas.AddComponent<Canvas>();
    }

    static GameObject Place(GameObject placed, GameObject parent, float x, float y)
    {
        placed.transform.SetParent(parent.transform, false);
        placed.transform.localPosition = new Vector3(x, y, 0);
        return placed;
    }

    static GameObject Place(string name, GameObject parent, float x, float y)
    {
        return Place(new GameObject(name), parent, x, y);
    }

    /// <summary>
    /// A hidden view over the whole screen.
    /// </summary>
    static GameObject Place(string name, GameObject parent, bool active)
    {
        GameObject view = Place(name, parent, 0, 0);
        view.SetActive(active);
        return view;
    }

    static Text Label(string name, GameObject parent, float x, float y, string text)
    {
        Text label = Place(name, parent, x, y).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static Image Picture(string name, GameObject parent, float x, float y)
    {
        return Place(name, parent, x, y).AddComponent<Image>();
    }

    static Button Handler(Object target, string method, GameObject parent, float x, float y)
    {
        return Wire(Place(method, parent, x, y).AddComponent<Button>(), target, method, null);
    }

    static Button Wire(Button button, Object target, string method, object argument)
    {
        button.target = target;
        button.method = method;
        button.argument = argument;
        return button;
    }

    static void Set(MonoBehaviour target, string field, object value)
    {
        // GetField finds public fields only, so a name the controller lacks gives null here and
        // the scene build stops with a NullReferenceException.
        target.GetType().GetField(field).SetValue(target, value);
    }
}

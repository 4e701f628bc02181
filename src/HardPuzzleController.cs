/*
 * Runs one hard-difficulty swap puzzle: Start takes the current level's puzzle from PuzzleLoader,
 * puts a sprite on each tile button and starts a countdown from 60 seconds. Taps go through
 * ImageSelected into two selection slots. Swap exchanges the two tiles' tags, slides each tile
 * into the other's slot, then CheckWinningCondition compares every button's tag with the puzzle's
 * winning sequence. A win stops the countdown and shows the complete view a second later; reaching
 * zero closes the other overlays and shows the time-up view. Coins are read from and written to
 * PlayerPrefs under "TotalCoints".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;

public class HardPuzzleController : MonoBehaviour
{
    /// <summary>
    /// Set by ShareTextAndScreenshot once its first end-of-frame capture is written;
    /// AskFriendPressed attaches whatever path it holds.
    /// </summary>
    private string screenshotFilePath;
    public Canvas sceneCanvas;

    public Text LevelText;
    public Text moveText;
    public Text coinText;
    public Text timeText;


    /// <summary>
    /// Tile buttons in board order: index i gets its sprite from puzzleLoadingImagesSequence[i] and
    /// is checked against puzzleWinningSequence[i], so both sequences need at least this many
    /// entries.
    /// </summary>
    public GameObject[] buttonsArray;

    /// <summary>
    /// The first and second selected tiles, null when empty; child 0 of a tile is the highlight
    /// turned on while it is selected.
    /// </summary>
    public GameObject one;
    public GameObject two;

    /// <summary>
    /// Start slots of the latest swap, both read before either tile moves.
    /// </summary>
    Vector3 onePosition;
    Vector3 twoPosition;
    // Where each swapped tile is heading, so a swap during a slide starts from that slot.
    Dictionary<GameObject, Vector3> tileTargets = new Dictionary<GameObject, Vector3>();

    Puzzle currentPuzzle;

    int moves = 0;

    public GameObject disableView;
    public GameObject levelCompleteView;

    public Text levelCompleteText;

    public Text playerDetailText;
    public Image playerImage;
    public Text playerNameText;

    public Text totalCoinsText;

    public GameObject timesUpView;
    public Text timesUpText;


    public GameObject adsController;
    public ShowAds showAdsScript;

    /// <summary>
    /// Seconds left; StartTime takes one off per tick and calls TimeUp once it is already at 0.
    /// </summary>
    int timer = 60;

    private void Awake()
    {
        // Canvas scaling is adjusted before the ads component is looked up by object name.
        LoadUI();

        adsController = GameObject.Find("AdsController");
        showAdsScript = adsController.transform.GetComponent<ShowAds>();

        Debug.Log("W = " + Screen.width);
        Debug.Log("H = " + Screen.height);
    }

    void Start()
    {
        int currentPuzzleLevel = PuzzleLoader.GetCurrentLevel();
        currentPuzzle = PuzzleLoader.allPuzzles[currentPuzzleLevel];

        SetUpLevel();

        // Frees assets no longer referenced, after this level's tile sprites have been loaded.
        Resources.UnloadUnusedAssets();

        // Called with no share text, so it only saves the PNG that AskFriendPressed attaches
        // later.
        StartCoroutine(ShareTextAndScreenshot());

        // Writes a separate capture named Screenshot.png through Unity's screenshot API; the share
        // actions attach the file from ShareTextAndScreenshot instead.
        ScreenCapture.CaptureScreenshot("Screenshot.png");
    }

    // Update is called once per frame
    void Update()
    {
        // On Android the back button arrives as Escape, so it also returns to the menu.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            BackPressed();
        }
    }

    public void BackPressed()
    {
        SceneManager.LoadScene("Menu");
    }

    public void LevelPressed()
    {
        SceneManager.LoadScene("LevelSelection");
    }

    // pass on value to check for clickEvent

    public void ImageSelected(GameObject selected)
    {
        Debug.Log(selected.transform.position);
        Debug.Log(selected.transform.localPosition);

        // Selection runs as a small state machine. With A as one and B as two, tapping C moves the
        // highlight from B to C; tapping A clears one and keeps B, so the next tap fills one
        // again.
        if (one == null)
        {
            // fill One
            one = selected;
            one.transform.GetChild(0).gameObject.SetActive(true);
        }
        else if (one == selected)
        {
            one.transform.GetChild(0).gameObject.SetActive(false);
            one = null;
        }
        else if (one != null && two == null && one != selected)
        {
            two = selected;
            two.transform.GetChild(0).gameObject.SetActive(true);
        }
        else if (two != null && two == selected)
        {
            two.transform.GetChild(0).gameObject.SetActive(false);
            two = null;
        }
        else if (two != null && two != selected)
        {
            two.transform.GetChild(0).gameObject.SetActive(false);

            two = selected;
            two.transform.GetChild(0).gameObject.SetActive(true);
        }
    }

    public void Swap()
    {
        if (one != null && two != null)
        {
            // Atleast Two objects are selected
            // swap objects with lerp

            string tag1 = one.tag;
            string tag2 = two.tag;

            // The win check reads tags, not positions, so the board state changes at once while
            // the slide is still running.
            one.tag = tag2;
            two.tag = tag1;

            // Positions are copied before either move starts, so each tile heads for the other's
            // slot; a tile still sliding from an earlier swap counts from the slot it heads for.
            onePosition = tileTargets.ContainsKey(one) ? tileTargets[one] : one.transform.localPosition;
            twoPosition = tileTargets.ContainsKey(two) ? tileTargets[two] : two.transform.localPosition;
            // Entries are never removed; when a slide ends the tile rests exactly at its stored
            // target, so later lookups still match.
            tileTargets[one] = twoPosition;
            tileTargets[two] = onePosition;

            // Both tiles slide at the same time over 0.5 seconds.
            StartCoroutine(MoveOverSeconds(one, twoPosition, 0.5f));
            StartCoroutine(MoveOverSeconds(two, onePosition, 0.5f));

            one.transform.GetChild(0).gameObject.SetActive(false);
            two.transform.GetChild(0).gameObject.SetActive(false);

            // Emptying both slots makes the next tap start a new pair.
            one = null;
            two = null;

            moves = moves + 1;
            moveText.text = "Moves : " + moves.ToString();

            // Runs straight after the tag swap, before the tiles have finished moving.
            CheckWinningCondition();

        }
    }

    /// <summary>
    /// Interpolates localPosition linearly from where the tile is when the coroutine starts towards
    /// end, using elapsed over total time. At 60 fps and 0.5 seconds that is about 30 steps; the
    /// last factor stays below 1, so the final assignment snaps the tile onto end.
    /// </summary>
    public IEnumerator MoveOverSeconds(GameObject objectToMove, Vector3 end, float seconds)
    {
        float elapsedTime = 0;
        Vector3 startingPos = objectToMove.transform.localPosition;

        while (elapsedTime < seconds)
        {
            objectToMove.transform.localPosition = Vector3.Lerp(startingPos, end, (elapsedTime / seconds));
            elapsedTime += Time.deltaTime;
            yield return new WaitForEndOfFrame();
        }

        objectToMove.transform.localPosition = end;
    }

    void CheckWinningCondition()
    {
        // The puzzle counts as won only if every button's tag matches its entry in the winning
        // sequence.
        bool wonPuzzle = true;

        for (int i = 0; i < buttonsArray.Length; i++)
        {

            if (buttonsArray[i].tag != currentPuzzle.puzzleWinningSequence[i])
            {
                wonPuzzle = false;
            }
        }

        Debug.Log("WON : " + wonPuzzle);

        if (wonPuzzle)
        {
            // The 1 second delay lets the 0.5 second swap animation finish before the complete
            // view covers the board. The countdown stops now, so time-up cannot come first.
            CancelInvoke("StartTime");
            Invoke("LevelCompleted", 1);
        }


    }

    void SetUpLevel()
    {
        // load User coins

        int coins = PlayerPrefs.GetInt("TotalCoints");

        // GetInt gives 0 when no total has been saved yet.
        coinText.text = coins.ToString();

        // load level images

        for (int i = 0; i < buttonsArray.Length; i++)
        {
            // The path is Hard/ then the player name then the image entry; Resources.Load returns
            // null for a path it can't find, which leaves that button with no sprite.
            string imagePath = "Hard/" + currentPuzzle.puzzlePlayerName + "/" + currentPuzzle.puzzleLoadingImagesSequence[i];

            buttonsArray[i].GetComponent<Image>().sprite = Resources.Load<Sprite>(imagePath);
        }

        // set level Text
        int level = currentPuzzle.puzzleLevel + 1;
        LevelText.text = "Level : " + level.ToString();

        // set timer for the level
        timer = 60;
        timeText.text = timer.ToString();

        // Cancelling first means calling this again can't start a second countdown next to the
        // first.
        CancelInvoke("StartTime");
        // The first tick comes after one second, then one every second.
        InvokeRepeating("StartTime", 1.0f, 1);
        
        // Makes this puzzle available to HintViewController, which reads it from
        // PuzzleLoader.currentPuzzle.
        PuzzleLoader.currentPuzzle = currentPuzzle;
    }

    void StartTime()
    {
        // Starting from 60, the 60th tick shows 0 and the 61st tick, about 61 seconds in, calls
        // TimeUp.
        if (timer > 0)
        {
            timer = timer - 1;
            timeText.text = timer.ToString();

            // A stored 0 means sound is on, so a missing key also plays the tick.
            int soundOn = PlayerPrefs.GetInt("SoundOn");

            if (soundOn == 0)
            {
                // sound is ON
                timeText.gameObject.GetComponent<AudioSource>().Play();
            }
        }
        else
        {
            TimeUp();
        }
    }

    void TimeUp()
    {
        // Stops the countdown, so this runs once.
        CancelInvoke("StartTime");

        // The menu, hint and coins views are closed so the time-up view is the only overlay above
        // disableView.
        GameObject menuViewController = GameObject.Find("MenuViewController");
        menuViewController.transform.GetComponent<MenuViewController>().closePressed();


        GameObject hintViewController = GameObject.Find("HintViewController");
        hintViewController.transform.GetComponent<HintViewController>().CloseHintViewPressed();


        GameObject coinsViewController = GameObject.Find("CoinsViewController");
        coinsViewController.transform.GetComponent<CoinsController>().HideCoinsView();


        timeText.text = "0";
        disableView.gameObject.SetActive(true);
        timesUpView.gameObject.SetActive(true);

    }

    public void LevelCompleted()
    {
        // Cancelled here as well, because HintViewController's CompleteLevelPressed calls this
        // without going through CheckWinningCondition.
        CancelInvoke("StartTime");

        int level = currentPuzzle.puzzleLevel + 1;
        levelCompleteText.text = "Level " + level.ToString() + " Complete";

        playerNameText.text = currentPuzzle.puzzlePlayerName;
        string imagePath = "Hard/" + currentPuzzle.puzzlePlayerName + "/" + currentPuzzle.puzzlePlayerName;
        playerImage.sprite = Resources.Load<Sprite>(imagePath);

        disableView.gameObject.SetActive(true);
        levelCompleteView.gameObject.SetActive(true);

        int coins = PlayerPrefs.GetInt("TotalCoints");
        // A completed level adds 2 coins to the stored total.
        coins = coins + 2;
        totalCoinsText.text = coins.ToString();
        // reward the user with some coins
        PlayerPrefs.SetInt("TotalCoints", coins);


        // puzzleLevel is zero-based, so levels shown as 1, 4, 7 and so on show an interstitial.
        if (currentPuzzle.puzzleLevel % 3 == 0)
        {
            showAdsScript.ShowInterstitial();
        }
    }

    public void LoadNextLevelPressed()
    {
        // load next level
        PuzzleLoader.LoadNextLevel();
    }

    public void RestartPressed()
    {
        // Reloading the active scene runs Start again, which resets moves, timer and selection.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    public void UpdateCoinsText()
    {
        // Both labels are refreshed from the stored total.
        int coins = PlayerPrefs.GetInt("TotalCoints");
        coinText.text = coins.ToString();
        totalCoinsText.text = "Total Coins : " + coins.ToString();
    }

    public void AskFriendPressed()
    {
        // Attaches the capture taken just after Start, so it shows the board as first displayed,
        // not as it is now.
        new NativeShare().AddFile(screenshotFilePath).SetSubject("Need Help").SetText("Hi can you help me solve this puzzle?").Share(); // --last one is for screenshoot for attachment
    }

    /// <summary>
    /// Waits for the end of the frame so the rendered screen can be read, copies the whole screen
    /// into an RGB24 texture, and overwrites sharedimg.png in the temporary cache path with it as
    /// PNG.
    /// </summary>
    IEnumerator ShareTextAndScreenshot(string shareText = null)
    {
        yield return new WaitForEndOfFrame();
        Texture2D ss = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
        ss.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        ss.Apply();

        screenshotFilePath = Path.Combine(Application.temporaryCachePath, "sharedimg.png");
        File.WriteAllBytes(screenshotFilePath, ss.EncodeToPNG());
        // The texture is destroyed once its PNG bytes are on disk.
        Destroy(ss);

        // A share waits for this capture, so it attaches the screen of the press.
        if (shareText != null)
        {
            new NativeShare().AddFile(screenshotFilePath).SetSubject("Need Help").SetText(shareText).Share(); // --last one is for screenshoot for attachment
        }
    }

    public void ShareOnFacebookToDoubleReward()
    {
        int level = currentPuzzle.puzzleLevel + 1;
        string shareText = "I Completed Level " + level.ToString() + " on FootyPuzzle";

        // The share runs after the capture finishes, while the coin is added right away without
        // waiting for the share.
        StartCoroutine(ShareTextAndScreenshot(shareText));

        int coins = PlayerPrefs.GetInt("TotalCoints");
        // Sharing adds 1 coin to the stored total.
        coins = coins + 1;
        totalCoinsText.text = "Total Coins : " + coins.ToString();
        // reward the user with some coins
        PlayerPrefs.SetInt("TotalCoints", coins);
    }
    /// <summary>
    /// Camera aspect is width over height. A 1080x2340 screen gives about 0.46, so the scaler match
    /// becomes 0.55; a 1536x2048 screen gives 0.75 and keeps the scene's setting.
    /// </summary>
    public void LoadUI()
    {
        // set iPad values
        if (Camera.main.aspect <= 0.51f)
        {
            // what is the aspect ratio && its not an ipad

            sceneCanvas.transform.GetComponent<CanvasScaler>().matchWidthOrHeight = 0.55f;
        }
    }

}

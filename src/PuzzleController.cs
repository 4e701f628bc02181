/*
 * Runs one puzzle level. Start takes the current puzzle from PuzzleLoader, sets each tile button's
 * sprite and starts a one-second countdown through InvokeRepeating. ImageSelected picks two tiles,
 * and Swap exchanges their tags and slides each into the other's slot. The level is won when every
 * button's tag matches the puzzle's winning sequence in buttonsArray order. A win stops the
 * countdown and shows the complete view a second later with one coin added in PlayerPrefs.
 * Reaching zero closes the other overlays and shows the time-up view.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;

public class PuzzleController : MonoBehaviour
{
    /// <summary>
    /// Null until the ShareTextAndScreenshot run started in Start has captured its first frame.
    /// </summary>
    private string screenshotFilePath;
    public Canvas sceneCanvas;

    public Text LevelText;
    public Text coinText;
    public Text moveText;
    public Text timeText;
    /// <summary>
    /// Index x lines up with entry x of the puzzle's image and winning sequences.
    /// </summary>
    public GameObject[] buttonsArray;
    /// <summary>
    /// The two current selections, each null when that slot is empty.
    /// </summary>
    public GameObject one;
    public GameObject two;

    private Vector3 onePosition;
    private Vector3 twoPosition;
    // Where each swapped tile is heading, so a swap during a slide starts from that slot.
    private Dictionary<GameObject, Vector3> tileTargets = new Dictionary<GameObject, Vector3>();
    /// <summary>
    /// Reset to 60 in SetUpLevel and lowered once a second by StartTime.
    /// </summary>
    private int timer = 60;
    private Puzzle currentPuzzle;
    /// <summary>
    /// Starts at the int default of 0 and counts completed swaps only.
    /// </summary>
    private int moves;

    public GameObject disableView;
    public GameObject levelCompleteView;
    public Text levelCompleteText;
    public Text playerDetailText;
    public Image playerImage;
    public Text playerNameText;
    public Text totalCoinsText;

    public GameObject timesUpView;
    public Text timesUpText;

    private string[] winningTags = { "Nine", "Eight", "Two", "Three", "Five", "Six", "Seven", "Four", "One" };

    //ADS
    public GameObject adsController;
    public ShowAds showAdsScript;


    void Awake()
    {
        LoadUI();

        // GameObject.Find only returns active objects, so an active object with this name must
        // exist when Awake runs.
        adsController = GameObject.Find("AdsController");
        showAdsScript = adsController.transform.GetComponent<ShowAds>();

        Debug.Log("W = " + Screen.width);
        Debug.Log("H = " + Screen.height);

    }

    void Start()
    {
        // currentPuzzle has to be set before SetUpLevel, which reads its images and level number.
        int currentLevelIndex = PuzzleLoader.GetCurrentLevel();
        currentPuzzle = PuzzleLoader.allPuzzles[currentLevelIndex];
        SetUpLevel();

        Resources.UnloadUnusedAssets();

        // The coroutine waits for the end of the frame, so the saved picture shows the board as
        // first laid out.
        StartCoroutine(ShareTextAndScreenshot());

        ScreenCapture.CaptureScreenshot("Screenshot.png");
    }

    // Update is called once per frame
    void Update()
    {
        // On Android, the back button also reports as Escape.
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

    /// <summary>
    /// Child 0 of each tile is its selection mark. For example, picking A, then B, then C leaves
    /// one=A and two=C with B's mark hidden; picking A again clears only one.
    /// </summary>
    public void ImageSelected(GameObject selected)
    {
        Debug.Log(selected.transform.position);
        Debug.Log(selected.transform.localPosition);
        if (one == null)
        {
            one = selected;
            one.transform.GetChild(0).gameObject.SetActive(true);
        }
        else if (one == selected)
        {
            //Deselect the same thing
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
            //Deselect the same thing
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
            // Tags are swapped at once, so CheckWinningCondition below sees the new order while
            // the tiles are still sliding.
            string temp = one.tag;
            one.tag = two.tag;
            two.tag = temp;

            // Positions are copied before the moves start, because both coroutines change these
            // transforms. A tile still sliding from an earlier swap counts from the slot it heads
            // for.
            onePosition = tileTargets.ContainsKey(one) ? tileTargets[one] : one.transform.localPosition;
            twoPosition = tileTargets.ContainsKey(two) ? tileTargets[two] : two.transform.localPosition;
            // For example, A at (0,0) and B at (100,0) swap. Before they arrive, A is swapped with
            // C at (200,0): A's target (100,0) is used, so A ends at (200,0) and C at (100,0).
            tileTargets[one] = twoPosition;
            tileTargets[two] = onePosition;

            StartCoroutine(MoveOverSeconds(one, twoPosition, 0.5f));
            StartCoroutine(MoveOverSeconds(two, onePosition, 0.5f));

            // Both marks and selections are cleared, so the next press starts a new pair.
            one.transform.GetChild(0).gameObject.SetActive(false);
            two.transform.GetChild(0).gameObject.SetActive(false);
            one = null;
            two = null;

            moves += 1;
            moveText.text = "Moves : " + moves.ToString();

            CheckWinningCondition();
        }
    }

    /// <summary>
    /// Each frame moves the object a fraction elapsed/seconds of the way from where it stood when
    /// the call began. With 0.5 seconds and 0.2-second frames, the fractions are 0, 0.4 and 0.8,
    /// then elapsed reaches 0.6 and the loop exits.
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
        // The last fraction stays below 1, so this snap puts the object exactly on end.
        objectToMove.transform.localPosition = end;
    }

    private void CheckWinningCondition()
    {
        bool result = true;

        // Every button is compared with the entry at the same index, and any mismatch marks the
        // result as not won.
        for (int x = 0; x < buttonsArray.Length; x++)
        {
            if (buttonsArray[x].tag != currentPuzzle.puzzleWinningSequence[x])
            {
                result = false;
                Debug.Log(buttonsArray[x].tag + " = " + winningTags[x]);
            }
        }
        Debug.Log("WON : " + result);

        if (result)
        {
            //YOU HAVE WON
            // The countdown stops now, so time-up cannot come before the complete view.
            CancelInvoke("StartTime");
            // The one-second delay lets the half-second slides finish before the complete view
            // appears.
            Invoke("LevelCompleted", 1.0f);
        }
    }

    private void SetUpLevel()
    {
        // GetInt returns 0 when the key was never saved.
        int coins = PlayerPrefs.GetInt("TotalCoints");
        coinText.text = coins.ToString();

        for (int x = 0; x < buttonsArray.Length; x++)
        {
            // For a player folder named Name and image entry 3, this loads Beginnner/Name/3 from
            // Resources, and Resources.Load gives null if no sprite is there.
            string path = "Beginnner/" + currentPuzzle.puzzlePlayerName + "/" + currentPuzzle.puzzleLoadingImagesSequence[x];
            buttonsArray[x].GetComponent<Image>().sprite = Resources.Load<Sprite>(path);
        }

        // puzzleLevel counts from 0, so level 0 is shown as "Level : 1".
        int level = currentPuzzle.puzzleLevel + 1;
        LevelText.text = "Level : " + level.ToString();

        timer = 60;
        timeText.text = timer.ToString();

        // Cancelling first keeps a second SetUpLevel call from running two countdowns at once.
        CancelInvoke("StartTime");
        InvokeRepeating("StartTime", 1.0f, 1.0f);

        PuzzleLoader.currentPuzzle = currentPuzzle;
    }

    private void StartTime()
    {
        // With timer at 1, a tick shows 0, and the following tick calls TimeUp, so time-up comes
        // one second after 0 appears.
        if (timer > 0)
        {
            timer -= 1;
            timeText.text = timer.ToString();
            int soundOn = PlayerPrefs.GetInt("SoundOn");
            // Sound plays when SoundOn is 0, which is also its value when it was never saved.
            if (soundOn == 0)
            {
                timeText.gameObject.GetComponent<AudioSource>().Play();
            }
        }
        else
        {
            TimeUp();
        }
    }

    private void TimeUp()
    {
        // Stops the countdown, so this runs once.
        CancelInvoke("StartTime");

        // Each overlay is found by name and closed before the time-up view is shown on top.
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
        // Stops the countdown here too, for calls that do not come through CheckWinningCondition.
        CancelInvoke("StartTime");
        int level = currentPuzzle.puzzleLevel + 1;
        levelCompleteText.text = "Level " + level.ToString() + " Complete";
        playerNameText.text = currentPuzzle.puzzlePlayerName;

        // The player name is both the folder and the file name, as in Beginnner/Name/Name.
        string path = "Beginnner/" + currentPuzzle.puzzlePlayerName + "/" + currentPuzzle.puzzlePlayerName;
        playerImage.sprite = Resources.Load<Sprite>(path);

        disableView.gameObject.SetActive(true);
        levelCompleteView.gameObject.SetActive(true);


        // Each completion adds one coin to the saved total.
        int coins = PlayerPrefs.GetInt("TotalCoints");
        coins += 1;
        totalCoinsText.text = coins.ToString();
        PlayerPrefs.SetInt("TotalCoints", coins);

        // puzzleLevel values 0, 3 and 6, shown as levels 1, 4 and 7, trigger an interstitial.
        if (currentPuzzle.puzzleLevel % 3 == 0)
        {
            showAdsScript.ShowInterstitial();
        }

    }

    public void LoadNextLevelPressed()
    {
        PuzzleLoader.LoadNextLevel();
    }

    public void RestartPressed()
    {
        // Reloading the active scene runs Start again, which resets the timer, the moves and the
        // board.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    public void UpdateCoinsText()
    {
        int coins = PlayerPrefs.GetInt("TotalCoints");
        coinText.text = coins.ToString();
        // The total is written with a prefix here, and as a bare number in LevelCompleted.
        totalCoinsText.text = "Total Coins : " + coins.ToString();
    }

    public void AskFriendPressed()
    {

        // Shares the file from the last capture, which is the one taken in Start unless a reward
        // share has run since.
        new NativeShare().AddFile(screenshotFilePath).SetSubject("Need Help").SetText("Hi can you help me solve this puzzle?").Share();

    }

    IEnumerator ShareTextAndScreenshot(string shareText = null)
    {

        // ReadPixels needs the frame to be fully rendered, so the capture waits until the end of
        // the frame.
        yield return new WaitForEndOfFrame();

        Texture2D ss = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
        ss.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        ss.Apply();

        // Every capture overwrites the same file in the temporary cache.
        screenshotFilePath = Path.Combine(Application.temporaryCachePath, "sharedimg.png");
        File.WriteAllBytes(screenshotFilePath, ss.EncodeToPNG());
        Destroy(ss);

        // A share waits for this capture, so it attaches the screen of the press.
        if (shareText != null)
        {
            // The share runs only after the new capture is written, so it attaches the screen at
            // the time of the press.
            new NativeShare().AddFile(screenshotFilePath).SetSubject("Need Help").SetText(shareText).Share();
        }
    }

    public void ShareOnFacebookToDoubleReward()
    {
        int level = currentPuzzle.puzzleLevel + 1;
        string shareText = "I Completed Level " + level.ToString() + " on FootyPuzzle";
        // The coroutine yields at once, so the coin below is saved before the capture and share
        // happen.
        StartCoroutine(ShareTextAndScreenshot(shareText));


        int coins = PlayerPrefs.GetInt("TotalCoints");
        coins += 1;
        totalCoinsText.text = "Total Coins : " + coins.ToString();
        PlayerPrefs.SetInt("TotalCoints", coins);

    }

    public void LoadUI()
    {
        // Same scaling rule as in MenuController.
        if (Camera.main.aspect <= 0.51f)
        {
            sceneCanvas.transform.GetComponent<CanvasScaler>().matchWidthOrHeight = 0.7f;
        }
    }

}

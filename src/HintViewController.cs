/*
 * Drives the hint panel over a puzzle scene. UseHintViewPressed opens it on the description page,
 * and three paid options cost 15, 30 or 60 coins from the PlayerPrefs total "TotalCoints". The
 * options read the active puzzle from PuzzleLoader.currentPuzzle, which the puzzle controller sets
 * when the level loads. When the balance is too low the panel closes and the coins view opens
 * instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class HintViewController : MonoBehaviour
{
    public GameObject hintView;
    public GameObject disableView;
    public Button closeButton;

    public GameObject descriptionView;

    public GameObject playerInfoView;
    public Text playerInfoText;
    public Text hintText;
    public Text playerInfoHintText;
    public Button playerInfoOkButton;

    public GameObject playerPictureView;
    public Text playerPictureText;
    public Image playerImage;
    public Button playerPictureOkButton;

    public CoinsController coinsController;

    /// <summary>
    /// CompleteLevelPressed calls LevelCompleted on each of these that is assigned.
    /// </summary>
    public PuzzleController beginnerPuzzle;
    public MediumPuzzleController mediumPuzzle;
    public HardPuzzleController hardPuzzle;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void UseHintViewPressed()
    {
        // disableView sits behind the panel and blocks the board while it is open.
        disableView.gameObject.SetActive(true);
        
        // The pages are reset each time, so the panel always opens on the description even if a
        // hint page was left showing.
        descriptionView.gameObject.SetActive(true);
        playerInfoView.gameObject.SetActive(false);
        playerPictureView.gameObject.SetActive(false);
        hintView.gameObject.SetActive(true);
    }

    public void CloseHintViewPressed()
    {
        disableView.gameObject.SetActive(false);
        hintView.gameObject.SetActive(false);
    }

    public void PlayerInformartionHintPressed()
    {
        // Need to reduce the user coins by 15

        if (PuzzleLoader.GetUserCoins() >= 15)
        {
            descriptionView.gameObject.SetActive(false);
            playerInfoView.gameObject.SetActive(true);

            // Shows the hint text of the puzzle the current scene set up.
            playerInfoHintText.text = PuzzleLoader.currentPuzzle.puzzleHint;

            // The balance is read again for the deduction; with exactly 15 coins the saved total
            // becomes 0.
            int coins = PuzzleLoader.GetUserCoins() - 15;
            PlayerPrefs.SetInt("TotalCoints", coins);

            // Only the coins button label is updated here; other coin labels keep their old text.
            coinsController.coinsButton.GetComponentInChildren<Text>().text = coins.ToString();
        }
        else
        {
            NeedMoreCoins();
        }

    }

    public void PlayerPictureHintPressed()
    {
        // Need to reduce the user coins by 30

        if (PuzzleLoader.GetUserCoins() >= 30)
        {
            descriptionView.gameObject.SetActive(false);
            playerPictureView.gameObject.SetActive(true);

            string imagePath;

            // Board size picks the folder: 9 tiles for the beginner folder, 16 for Medium,
            // anything else for Hard; the folder names match those used by LevelSelectionCell.
            if (PuzzleLoader.currentPuzzle.puzzleBoxes == 9)
            {
                imagePath = "Beginnner/" + PuzzleLoader.currentPuzzle.puzzlePlayerName + "/" + PuzzleLoader.currentPuzzle.puzzlePlayerName;
            }
            else if (PuzzleLoader.currentPuzzle.puzzleBoxes == 16)
            {
                imagePath = "Medium/" + PuzzleLoader.currentPuzzle.puzzlePlayerName + "/" + PuzzleLoader.currentPuzzle.puzzlePlayerName;
            }
            else
            {
                imagePath = "Hard/" + PuzzleLoader.currentPuzzle.puzzlePlayerName + "/" + PuzzleLoader.currentPuzzle.puzzlePlayerName;
            }

            // Loads the player's full picture, stored under the player's own name inside their
            // folder.
            playerImage.sprite = Resources.Load<Sprite>(imagePath);


            int coins = PuzzleLoader.GetUserCoins() - 30;
            PlayerPrefs.SetInt("TotalCoints", coins);

            coinsController.coinsButton.GetComponentInChildren<Text>().text = coins.ToString();
        }
        else
        {
            NeedMoreCoins();
        }
    }

    public void CompleteLevelPressed()
    {
        // Need to reduce the user coin by 60

        if (PuzzleLoader.GetUserCoins() >= 60)
        {
            // The panel is closed before the complete view is shown.
            CloseHintViewPressed();

            // The 60 coins are deducted and saved before the level is completed.
            int coins = PuzzleLoader.GetUserCoins() - 60;
            PlayerPrefs.SetInt("TotalCoints", coins);

            coinsController.coinsButton.GetComponentInChildren<Text>().text = coins.ToString();

            // manipulate current level state and load complete view

            if (beginnerPuzzle != null)
            {
                // LevelCompleted then adds its own level reward to the stored total.
                beginnerPuzzle.LevelCompleted();
            }
            if (mediumPuzzle != null)
            {
                mediumPuzzle.LevelCompleted();
            }
            if (hardPuzzle != null)
            {
                hardPuzzle.LevelCompleted();
            }

        }
        else
        {
            NeedMoreCoins();
        }
    }

    public void ClosePlayerInformartionPressed()
    {
        // Only the panel and blocker are hidden; UseHintViewPressed resets the pages the next time
        // the panel opens.
        hintView.gameObject.SetActive(false);
        disableView.gameObject.SetActive(false);
    }

    public void ClosePlayerPicturePressed()
    {
        hintView.gameObject.SetActive(false);
        disableView.gameObject.SetActive(false);
    }

    public void NeedMoreCoins()
    {
        // Closes the panel and then opens the coins view.
        CloseHintViewPressed();
        coinsController.ShowCoinsView();
    }

}

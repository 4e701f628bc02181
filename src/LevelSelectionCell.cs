/*
 * Shows one level button in one of three states, chosen by comparing its index with
 * PuzzleLoader.GetCurrentMaxLevel: completed with the player's picture, the current level, or
 * locked. It keeps the puzzle it was set up with and hands it to PuzzleLoader.LoadSelectedLevel
 * when pressed.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelSelectionCell : MonoBehaviour
{
    public GameObject levelLockView;
    public Text levelLockViewText;

    public GameObject levelIncompleteView;
    public Text levelIncompleteViewText;

    public GameObject levelCompleteView;
    public Text levelCompleteViewText;
    public Image levelCompleteUserImage;

    Puzzle levelPuzzle;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void SetUpCell(Puzzle puzzle, int index)
    {
        // Labels are one-based: index 0 shows 1.
        int presentLevel = index + 1;
        
        // check if level is complete

        int currentIndex = PuzzleLoader.GetCurrentMaxLevel();

        // With a max level of 3, indices 0 to 2 show as complete, index 3 as the current level and
        // 4 or higher as locked.
        if (index < currentIndex)
        {
            levelCompleteView.gameObject.SetActive(true);
            levelCompleteViewText.text = presentLevel.ToString();

            string complexityString = "";

            // Board size picks the folder: 9 tiles for the beginner folder, 16 for Medium,
            // anything else for Hard.
            if (puzzle.puzzleBoxes == 9)
            {
                complexityString = "Beginnner/";
            }
            else if (puzzle.puzzleBoxes == 16)
            {
                complexityString = "Medium/";
            }
            else
            {
                complexityString = "Hard/";
            }

            string imagePath = complexityString + puzzle.puzzlePlayerName + "/" + puzzle.puzzlePlayerName;

            // The player's picture sits under the player's own name inside their folder.
            levelCompleteUserImage.sprite = Resources.Load<Sprite>(imagePath);
        }
        else if (index == currentIndex)
        {
            levelIncompleteView.gameObject.SetActive(true);
            levelIncompleteViewText.text = presentLevel.ToString();
        }
        else
        {
            levelLockView.gameObject.SetActive(true);
            levelLockViewText.text = presentLevel.ToString();
        }


        // The puzzle is kept whatever state the cell shows, including locked.
        levelPuzzle = puzzle;

    }

    public void LevelSelectButtonPressed()
    {
        // Passes the stored puzzle on, whatever state the cell is showing.
        PuzzleLoader.LoadSelectedLevel(levelPuzzle);
    }
}

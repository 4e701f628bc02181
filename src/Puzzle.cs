/*
 * Serializable record for one puzzle level, filled field by field by the constructor without
 * checks.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


[System.Serializable]
public class Puzzle
{
    public int puzzleLevel;
    public string puzzlePlayerName;
    public int puzzleBoxes;
    /// <summary>
    /// PuzzleController reads entry x here and in puzzleWinningSequence for tile button x, so each
    /// needs one entry per button.
    /// </summary>
    public int[] puzzleLoadingImagesSequence;
    public string[] puzzleWinningSequence;
    public string puzzleHint;

    public Puzzle(int pLevel, string pName, int pBoxes, int[] pLoadingImagesSequence, string[] pWinningSequence, string pHint)
    {
        puzzleLevel = pLevel;
        puzzlePlayerName = pName;
        puzzleBoxes = pBoxes;
        puzzleLoadingImagesSequence = pLoadingImagesSequence;
        puzzleWinningSequence = pWinningSequence;
        puzzleHint = pHint;
    }
}

/*
 * Builds the level selection screen: one cell per puzzle in PuzzleLoader.allPuzzles, each set up
 * with its index, in a grid sized so four square cells fit in each row.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelController : MonoBehaviour
{
    public GameObject levelList;
    public GameObject levelCell;

    // Start is called before the first frame update
    void Start()
    {
        LoadUI();
        
        FillLevelList();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            BackPressed();
        }
    }

    public void BackPressed()
    {
        SceneManager.LoadScene("Menu");
    }

    void FillLevelList()
    {
        for (int i = 0; i < PuzzleLoader.allPuzzles.Count; i++)
        {
            // The cell is created without a parent and then attached with worldPositionStays
            // false, so it keeps its local layout values.
            GameObject buttonObject = Instantiate(levelCell);
            LevelSelectionCell cell = buttonObject.transform.GetComponent<LevelSelectionCell>();

            cell.SetUpCell(PuzzleLoader.allPuzzles[i], i);

            buttonObject.transform.SetParent(levelList.transform, false);
            // Scale is reset to 1 so the grid controls the cell's size.
            cell.transform.localScale = Vector3.one;
        }
    }

    void LoadUI()
    {
        // 120 units of the list width are held back, and the rest is split four ways; a 920-unit
        // list gives 200-unit square cells.
        float width = levelList.gameObject.GetComponent<RectTransform>().rect.width - 120;

        float cellWidth = width / 4;

        levelList.gameObject.GetComponent<GridLayoutGroup>().cellSize = new Vector2(cellWidth, cellWidth);
    }

}

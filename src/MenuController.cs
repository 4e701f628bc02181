/*
 * On startup, adjusts canvas scaling for narrow screens, then asks PuzzleLoader for the highest
 * level index and passes that puzzle to LoadSelectedLevel, or opens LevelSelection once the index
 * reaches 95.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MenuController : MonoBehaviour
{
    public Canvas sceneCanvas;

    void Awake()
    {
       LoadUI();
        //Load all leevels first
        //Play their level
        PuzzleLoader.LoadAllLevels();
        int index = PuzzleLoader.GetCurrentMaxLevel();
        if (index < 95)
        {
            PuzzleLoader.LoadSelectedLevel(PuzzleLoader.allPuzzles[index]);
        }
        else
        {
            //COMPLETED ALL LEVELS
            SceneManager.LoadScene("LevelSelection");
        }

        Resources.UnloadUnusedAssets();
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void LoadUI()
    {
        // Aspect is width over height, so a 1080x2160 screen gives 0.5 and takes this branch.
        if(Camera.main.aspect <= 0.51f)
        {
            sceneCanvas.transform.GetComponent<CanvasScaler>().matchWidthOrHeight = 0.7f;
        }
    }
}

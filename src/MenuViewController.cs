using UnityEngine;

/// <summary>
/// The in-game menu view. The scene's menu button opens it; closePressed hides it again, and each
/// puzzle controller calls it when the time is up.
/// </summary>
public class MenuViewController : MonoBehaviour
{
    public GameObject menuView;

    public void closePressed()
    {
        menuView.gameObject.SetActive(false);
    }

}

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The coins view. coinsButton opens it, and its child Text shows the coins, which the hint view
/// updates after each purchase.
/// </summary>
public class CoinsController : MonoBehaviour
{
    public Button coinsButton;
    public GameObject coinsView;

    public void ShowCoinsView()
    {
        coinsView.gameObject.SetActive(true);
    }

    public void HideCoinsView()
    {
        coinsView.gameObject.SetActive(false);
    }

}

// Stand-in for the ad service's script on the AdsController object: no ad network is reached here,
// so each interstitial that the game asks for is reported on standard output.
using UnityEngine;

public class ShowAds : MonoBehaviour
{
    public void ShowInterstitial()
    {
        System.Console.WriteLine("ad: interstitial shown");
    }
}

// A plain stand-in for the ad service: no ad SDK, it only says on standard output that an
// interstitial ad was shown.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour {
    public void ShowInterstitial()
    {
        PlayerLoop.Print(name + " shows an interstitial ad");
    }
}

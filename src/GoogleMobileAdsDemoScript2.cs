/*
 * Requests an interstitial ad at Start. When the fuel is gone or after a crash, it shows the ad if one
 * has loaded and returns to the menu.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class GoogleMobileAdsDemoScript2 : MonoBehaviour
{
    public const string interstitial_ad_unit = "INTERSTITIAL_AD_UNIT_ID";

    private InterstitialAd interstitial;

    void Start()
    {
        interstitial = new InterstitialAd(interstitial_ad_unit);
        interstitial.LoadAd(new AdRequest.Builder().Build());
    }

    public void NoFuelADdesplay()
    {
        ShowAdThenMenu();
    }

    public void QuitADdesplay()
    {
        ShowAdThenMenu();
    }

    void ShowAdThenMenu()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
        Application.LoadLevel("Menue");
    }
}

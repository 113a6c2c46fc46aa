using GoogleMobileAds.Api;
using System;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    // Client interface defining an interstitial ad.
    internal interface IInterstitialClient
    {
        // This callback is called when the interstitial ad is loaded.
        event EventHandler<EventArgs> OnAdLoaded;

        // This callback is called when the interstitial ad failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // This callback is called when the interstitial ad is opening.
        event EventHandler<EventArgs> OnAdOpening;

        // This callback is called when the interstitial ad is closed.
        event EventHandler<EventArgs> OnAdClosed;

        // This callback is called when the ad is leaving the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates an interstitial ad.
        void CreateInterstitialAd(string adUnitId);

        // Loads an interstitial ad.
        void LoadAd(AdRequest request);

        // Checks if an interstitial ad has finished loading.
        bool IsLoaded();

        // Shows an interstitial ad.
        void ShowInterstitial();

        // Destroys an interstitial ad.
        void DestroyInterstitial();
    }
}

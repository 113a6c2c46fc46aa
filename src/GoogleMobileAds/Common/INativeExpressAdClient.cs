using GoogleMobileAds.Api;
using System;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    // Client interface defining a Native Express Ad View.
    internal interface INativeExpressAdClient
    {
        // This callback is called when a NativeExpressAd receives an ad.
        event EventHandler<EventArgs> OnAdLoaded;

        // This callback is called when a NativeExpressAd fails to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // This callback is called when a NativeExpressAd is opened.
        event EventHandler<EventArgs> OnAdOpening;

        // This callback is called when a NativeExpressAd is closed.
        event EventHandler<EventArgs> OnAdClosed;

        // This callback is called when the ad will leave app.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a new banner view.
        void CreateNativeExpressAdView(
            string adUnitId,
            AdSize adSize,
            AdPosition position);

        // Creates a banner view at the specified coordinates.
        void CreateNativeExpressAdView(
            string adUnitId,
            AdSize adSize,
            int x, int y);

        // Loads an ad on the banner view.
        void LoadAd(AdRequest request);

        // Shows banner view on the screen.
        void ShowNativeExpressAdView();

        // Hides banner view from the screen.
        void HideNativeExpressAdView();

        // Destroys the banner view.
        void DestroyNativeExpressAdView();
    }
}

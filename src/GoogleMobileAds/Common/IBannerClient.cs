using GoogleMobileAds.Api;
using System;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    // Client interface defining a Banner View.
    internal interface IBannerClient
    {
        // This callback is called when a Banner receives an ad.
        event EventHandler<EventArgs> OnAdLoaded;

        // This callback is called when a Banner fails to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // This callback is called when a Banner is opened.
        event EventHandler<EventArgs> OnAdOpening;

        // This callback is called when a Banner is closed.
        event EventHandler<EventArgs> OnAdClosed;

        // This callback is called when the ad will leave app.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a new banner view.
        void CreateBannerView(
            string adUnitId,
            AdSize adSize,
            AdPosition position);

        // Creates a banner view at the specified coordinates.
        void CreateBannerView(
            string adUnitId,
            AdSize adSize,
            int x, int y);

        // Loads an ad on the banner view.
        void LoadAd(AdRequest request);

        // Shows banner view on the screen.
        void ShowBannerView();

        // Hides banner view from the screen.
        void HideBannerView();

        // Destroys the banner view.
        void DestroyBannerView();
    }
}

using GoogleMobileAds.Api;
using System;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    // Client interface for the Ad Loader.
    internal interface IAdLoaderClient
    {
        // This callback is called when an ad fails to an load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // This callback is called when a native template ad is loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Loads the native ad.
        void LoadAd(AdRequest request);
    }
}

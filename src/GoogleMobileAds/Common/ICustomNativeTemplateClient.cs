/*
 * Platform-side getters for a custom native template ad: template ID, image bytes and text per
 * asset key, asset names, and click and impression recording.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    // Client interface for a Custom Native Template Ad's getter methods.
    internal interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}

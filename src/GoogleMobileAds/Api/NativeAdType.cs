namespace GoogleMobileAds.Api
{
    // Represents the type of native ad to request from Google AdMob.
    public enum NativeAdType
    {
        // The only supported type at this point is CustomTemplate, which uses
        // assets defined by the developer.
        CustomTemplate,
    }
}

/*
 * Stand-in for the mobile ad plug-in (not the plug-in's code). There is no ad network here: a request
 * never fills, so an interstitial never loads and showing it does nothing.
 */
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class AdSize { }

	public class CustomNativeTemplateAd { }

	public class InterstitialAd
	{
		public readonly string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
		public void LoadAd(AdRequest request) { loaded = false; }
		public bool IsLoaded() { return loaded; }
		public void Show() { }
	}
}

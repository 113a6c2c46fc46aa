using GoogleMobileAds;
using System;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Event arguments that pass a custom native template ad to event handlers.
	/// </summary>
	public class CustomNativeEventArgs : EventArgs {
 		public CustomNativeTemplateAd nativeAd { get; set; }

	}
}

using System;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Event arguments that pass a message to handlers when an ad fails to load.
	/// </summary>
	public class AdFailedToLoadEventArgs : EventArgs
	{

		public string Message { get; set; }

	}
}

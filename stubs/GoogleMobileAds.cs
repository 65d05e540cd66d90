// Stand-in for the Google Mobile Ads plugin: an ad loads at once and closes when shown.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder { public AdRequest Build() => new AdRequest(); }
	}

	public class InterstitialAd
	{
		bool loaded;
		public event EventHandler<EventArgs> AdClosed;
		/// <summary>
		/// The ad unit id is ignored.
		/// </summary>
		public InterstitialAd(string adUnitId) { }
		public void LoadAd(AdRequest request) => loaded = true;
		public bool IsLoaded() => loaded;
		public void Show() { Console.WriteLine("Interstitial ad shown"); loaded = false; AdClosed?.Invoke(this, EventArgs.Empty); }
	}
}

// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api): the ad service is not
// rebuilt; each call prints one line of what it was asked to do.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build () { return new AdRequest (); }
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize ();
	}

	public enum AdPosition { Bottom }

	public class BannerView
	{
		public BannerView (string adUnitId, AdSize size, AdPosition position) { }
		public void LoadAd (AdRequest request) { Engine.Log ("[ads] banner loaded"); }
		public void Show () { Engine.Log ("[ads] banner shown"); }
		public void Hide () { Engine.Log ("[ads] banner hidden"); }
	}

	public class InterstitialAd
	{
		bool loaded;
		public InterstitialAd (string adUnitId) { }
		public void LoadAd (AdRequest request) { loaded = true; Engine.Log ("[ads] interstitial loaded"); }
		public bool IsLoaded () { return loaded; }
		public void Show () { loaded = false; Engine.Log ("[ads] interstitial shown"); }
	}
}

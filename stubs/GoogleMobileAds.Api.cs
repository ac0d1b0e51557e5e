// Stand-in for AdMob (GoogleMobileAds.Api), interstitial: LoadAd loads on a later frame, Show prints
// that it showed. One load serves one show.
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

	public class InterstitialAd
	{
		readonly string unit_id;
		bool loaded;

		public InterstitialAd (string adUnitId) { unit_id = adUnitId; }

		public void LoadAd (AdRequest request) { engine_loop.next_frame (() => loaded = true); }

		public bool IsLoaded () { return loaded; }

		public void Show ()
		{
			if (!loaded) return;
			loaded = false;
			engine_loop.log ("admob: interstitial shown (" + unit_id + ")");
		}
	}
}

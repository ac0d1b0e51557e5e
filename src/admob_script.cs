/*
 * Loads one interstitial ad when the scene starts and shows it on request, but only when at least
 * six friend flags are set, and then only on a random one in three calls.
 */
using UnityEngine;

using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class admob_script : MonoBehaviour {

	InterstitialAd interstitial;
    int friend_total;
    int ran_ad;

	void Start () {
        // Read once at Start, so friends gained later in the scene do not count until the next
        // Start.
        friend_total = PlayerPrefs.GetInt("FRIEND_1") + PlayerPrefs.GetInt("FRIEND_2") + PlayerPrefs.GetInt("FRIEND_3") + PlayerPrefs.GetInt("FRIEND_4") + PlayerPrefs.GetInt("FRIEND_5") + PlayerPrefs.GetInt("FRIEND_6") + PlayerPrefs.GetInt("FRIEND_7") + PlayerPrefs.GetInt("FRIEND_8") + PlayerPrefs.GetInt("FRIEND_9");

        this.interstitial = new InterstitialAd("YOUR_AD_UNIT_ID");

        AdRequest request = new AdRequest.Builder().Build();
        this.interstitial.LoadAd(request);
	}

	public void show_admob()
	{
        // The integer Random.Range excludes its upper bound, so ran_ad is 0, 1 or 2, which gives a
        // one-in-three chance of showing the ad.
        ran_ad = Random.Range(0, 3);
        
        if (friend_total >= 6 && ran_ad == 0)
        {
            if (this.interstitial.IsLoaded())
            {
                this.interstitial.Show();
            }
        }
	}

}

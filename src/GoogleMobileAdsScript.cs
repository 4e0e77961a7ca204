using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Kept from the menu scene: shows an interstitial when a match starts or restarts, if one has
/// loaded, and requests the next.
/// </summary>
public class GoogleMobileAdsScript : MonoBehaviour {

	public static GoogleMobileAdsScript adinstance;
	public string adUnitId;
	public bool gamestarting;
	public bool restarting;
	InterstitialAd interstitial;

	void Awake () {
		if (adinstance == null) {
			DontDestroyOnLoad (gameObject);
			adinstance = this;
		} else if (adinstance != this) {
			Destroy (gameObject);
		}
	}

	void Start () {
		RequestInterstitial ();
	}

	void Update () {
		if (gamestarting || restarting) {
			if (interstitial.IsLoaded ()) {
				interstitial.Show ();
			}
			gamestarting = false;
			restarting = false;
			RequestInterstitial ();
		}
	}

	void RequestInterstitial () {
		if (interstitial != null) {
			interstitial.Destroy ();
		}
		interstitial = new InterstitialAd (adUnitId);
		interstitial.OnAdFailedToLoad += HandleOnAdFailedToLoad;
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}

	void HandleOnAdFailedToLoad (object sender, AdFailedToLoadEventArgs args) {
		Debug.Log ("Interstitial failed to load: " + args.Message);
	}
}

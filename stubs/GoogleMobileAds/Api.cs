// Stand-in for the mobile ad service's client: only the members GoogleMobileAdsScript calls.
// There is no ad service here, so an interstitial never loads and every request reports the
// failure through AdFailedToLoadEventArgs.
namespace GoogleMobileAds.Api
{
    using System;

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class InterstitialAd
    {
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public InterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "No ad service" });
        }

        public bool IsLoaded()
        {
            return false;
        }

        public void Show()
        {
        }

        public void Destroy()
        {
        }
    }
}

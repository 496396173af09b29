using UnityEngine;
using GoogleMobileAds.Api;

public class MyAdmob : MonoBehaviour
{
    public static MyAdmob Instance;
    BannerView bannerView;
    InterstitialAd interstitialAd;
    private void Awake()
    {
        Instance = this;

        RequestInterstitial();
    }

    // Use this for initialization
    void Start()
    {
        RequestBanner();
    }

    public void RequestBanner(){
        string adUnitId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";

        // Create a banner.
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd(request);

        // Every BannerView gets its own handlers here, since failing or closing replaces the view
        // with a new one.
        bannerView.AdFailedToLoad += HandleAdFailedToLoad;
        bannerView.AdClosing += HandleAdClosing;
    }

    /// <summary>
    /// Request again when ad failed to load
    /// </summary>
    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        // Destroyed first because RequestBanner overwrites the field, dropping the only reference
        // to the old view.
        bannerView.Destroy();
        RequestBanner();
    }
    public void HandleAdClosing(object sender, System.EventArgs args)
    {
        bannerView.Destroy();
        RequestBanner();
    }


    public void RequestInterstitial(){
        // Only a dropped or never-made ad is replaced; an ad that is still loading is kept, so
        // repeat calls do nothing.
        if (interstitialAd == null)
        {
            string adUnitId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";

            interstitialAd = new InterstitialAd(adUnitId);
            interstitialAd.AdFailedToLoad += (sender, args) => HideInterstitial();

            AdRequest request = new AdRequest.Builder().Build();

            // Load the interstitial with the request.
            interstitialAd.LoadAd(request);
        }
    }

    public void ShowBanner(){
        bannerView.Show();
    }
    public void HideBanner(){
        bannerView.Hide();
    }

    public void ShowInterstitial(){
        if (interstitialAd != null && interstitialAd.IsLoaded())
        {
            interstitialAd.Show();

            // drop interstitial after show so a new one is requested
            interstitialAd = null;
        }

        // A still-loading ad is kept by the null check instead of requesting another.
        RequestInterstitial();
    }

    public void HideInterstitial(){
        interstitialAd?.Destroy();
        interstitialAd = null;
    }
}

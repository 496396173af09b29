using UnityEngine;
using GoogleMobileAds.Api;

public class MyAdmob : MonoBehaviour
{
    public static MyAdmob Instance;
    BannerView __bannerView;
    InterstitialAd __interstitialAd;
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
        __bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        __bannerView.LoadAd(request);

        // Every BannerView gets its own handlers here, since failing or closing replaces the view
        // with a new one.
        __bannerView.AdFailedToLoad += HandleAdFailedToLoad;
        __bannerView.AdClosing += HandleAdClosing;
    }

    /// <summary>
    /// Request again when ad failed to load
    /// </summary>
    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        // Destroyed first because RequestBanner overwrites the field, dropping the only reference
        // to the old view.
        __bannerView.Destroy();
        RequestBanner();
    }
    public void HandleAdClosing(object sender, System.EventArgs args)
    {
        __bannerView.Destroy();
        RequestBanner();
    }


    public void RequestInterstitial(){
        // Only a dropped or never-made ad is replaced; an ad that is still loading is kept, so
        // repeat calls do nothing.
        if (__interstitialAd == null)
        {
            string adUnitId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";

            __interstitialAd = new InterstitialAd(adUnitId);
            __interstitialAd.AdFailedToLoad += (sender, args) => HideInterstitial();

            AdRequest request = new AdRequest.Builder().Build();

            // Load the interstitial with the request.
            __interstitialAd.LoadAd(request);
        }
    }

    public void ShowBanner(){
        __bannerView.Show();
    }
    public void HideBanner(){
        __bannerView.Hide();
    }

    public void ShowInterstitial(){
        if (__interstitialAd != null && __interstitialAd.IsLoaded())
        {
            __interstitialAd.Show();

            // drop interstitial after show so a new one is requested
            __interstitialAd = null;
        }

        // A still-loading ad is kept by the null check instead of requesting another.
        RequestInterstitial();
    }

    public void HideInterstitial(){
        __interstitialAd?.Destroy();
        __interstitialAd = null;
    }
}

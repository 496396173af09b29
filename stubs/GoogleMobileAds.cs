// Stand-in for the Google Mobile Ads SDK: with no ad network, every request fills at once.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public enum AdPosition { Bottom }

    public class AdFailedToLoadEventArgs : EventArgs { }

#pragma warning disable 67
    public class BannerView
    {
        public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
        public event EventHandler<EventArgs> AdClosing;
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }
        public void LoadAd(AdRequest request) => Debug.Log("banner loaded");
        public void Show() => Debug.Log("banner shown");
        public void Hide() => Debug.Log("banner hidden");
        public void Destroy() => Debug.Log("banner destroyed");
    }

    public class InterstitialAd
    {
        bool loaded;
        public InterstitialAd(string adUnitId) { }
        public void LoadAd(AdRequest request) { loaded = true; Debug.Log("interstitial loaded"); }
        public bool IsLoaded() => loaded;
        public void Show() => Debug.Log("interstitial shown");
        public void Destroy() { loaded = false; Debug.Log("interstitial destroyed"); }
    }
}

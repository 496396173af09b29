// Stand-in for the Google Mobile Ads SDK: every request fills at once unless noFill is set.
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
        public static bool noFill;
        bool loaded;
        public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
        public InterstitialAd(string adUnitId) { }
        /// <summary>
        /// Loads or fails at once and passes null event args, unlike the real SDK, which loads
        /// asynchronously and raises its events later.
        /// </summary>
        public void LoadAd(AdRequest request) { if (noFill) AdFailedToLoad?.Invoke(this, null); else { loaded = true; Debug.Log("interstitial loaded"); } }
        public bool IsLoaded() => loaded;
        public void Show() => Debug.Log("interstitial shown");
        public void Destroy() { loaded = false; Debug.Log("interstitial destroyed"); }
    }
}

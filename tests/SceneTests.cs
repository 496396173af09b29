/*
 * Loads the scene afresh for each test, captures console output during a button action, and
 * compares the logged lines with the expected order.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class SceneTests
{
    /// <summary>
    /// Redirects the console only after Load, so Awake and Start output is left out; empty lines
    /// are dropped.
    /// </summary>
    static string[] Run(Action press)
    {
        Scene.Load();
        StringWriter console = new StringWriter();
        Console.SetOut(console);
        press();
        return console.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void BannerIsReplacedWhenItFailsOrCloses()
    {
        // Expects both a load failure and a closing to destroy and reload the banner.
        Assert.Equal(new[] { "banner hidden", "banner destroyed", "banner loaded", "banner destroyed", "banner loaded", "banner shown" }, Run(() =>
        {
            MyAdmob.Instance.HideBanner();
            MyAdmob.Instance.HandleAdFailedToLoad(null, null);
            MyAdmob.Instance.HandleAdClosing(null, EventArgs.Empty);
            MyAdmob.Instance.ShowBanner();
        }));
    }

    [Fact]
    public void InterstitialIsShownOnceAndReplaced()
    {
        Assert.Equal(new[] { "interstitial shown", "interstitial loaded", "interstitial destroyed", "interstitial loaded", "interstitial shown", "interstitial destroyed", "interstitial loaded" }, Run(() =>
        {
            MyAdmob.Instance.RequestInterstitial();
            MyAdmob.Instance.ShowInterstitial();
            MyAdmob.Instance.HideInterstitial();
            MyAdmob.Instance.ShowInterstitial();
            // noFill is static, so it is reset before the lambda ends.
            InterstitialAd.noFill = true;
            MyAdmob.Instance.ShowInterstitial();
            InterstitialAd.noFill = false;
            MyAdmob.Instance.ShowInterstitial();
        }));
    }

    [Fact]
    public void RewardedVideoResumesTheGame()
    {
        Assert.Equal(new[] { "Continue shown", "rewardedVideoZone shown", "finished", "Continue hidden" }, Run(() =>
        {
            // Starting from 0 lets the final assertion show that the video restored normal time.
            Time.timeScale = 0;
            MyUnityAds.Instance.ShowContinueButton();
            MyUnityAds.Instance.ShowAds();
        }));
        Assert.Equal(1, Time.timeScale);
    }
}

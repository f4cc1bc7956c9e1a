// Stand-in for the ironSource ads SDK: an interstitial is shown by reporting it watched; whether
// one is ready is the setting ADS_READY (see UnityAds.cs).
using System;
using UnityEngine.Advertisements;

public class IronSourceAdUnits
{
    public static string REWARDED_VIDEO
    {
        get { return "rewardedVideo"; }
    }

    public static string INTERSTITIAL
    {
        get { return "interstitial"; }
    }

    public static string OFFERWALL
    {
        get { return "offerwall"; }
    }

    public static string BANNER
    {
        get { return "banner"; }
    }
}

public class IronSource
{
    public static IronSource Agent { get; } = new IronSource();

    public void init(string appKey, params string[] adUnits)
    {
        Console.WriteLine("ironsource: initialized " + string.Join(",", adUnits));
    }

    public void validateIntegration()
    {
    }

    public bool isInterstitialReady()
    {
        return Advertisement.Ready("ironsource");
    }

    public void showInterstitial()
    {
        Console.WriteLine("ironsource: interstitial " + (isInterstitialReady() ? "watched" : "failed"));
    }
}

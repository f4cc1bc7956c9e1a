/*
 * Drives the magic ball and farm ad rewards through typed commands, then checks the saved prefs
 * and popups they leave. The ADS_READY environment variable is set to an empty string to have no
 * ad ready, and to admob for the AdMob path. Play's constructor sets it back to null before every
 * test. Counters such as magicautoclick are seeded in PlayerPrefs to reach a chosen point in the
 * reward cycle.
 */
using System;
using UnityEngine;
using Xunit;

public class AdTests : Play
{
    [Fact]
    public void AWatchedAdPaysTheBallsFirstRewardAndStartsItsCooldown()
    {
        SkipTutorial();
        Type("MagicBallClick");
        Assert.Equal("Watch an Ad to get \nAuto Click for 30 seconds", game.magicballLabel.text);
        // The wait gives the ad a second to finish before the reward flags are read.
        Type("magicBallVideoClick", "wait 1");
        Assert.Equal(1, PlayerPrefs.GetInt("magicautoclickActive"));
        Assert.True(game.autoclickerPopUpAuto.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("magicballshowadbuffer"));

        // With the buffer set, another tap on the ball no longer opens its popup, which is the
        // cooldown this test checks.
        Type("MagicBallClick");
        Assert.False(game.MagicBallPopUp.activeSelf);
    }

    [Fact]
    public void WithNoAdReadyTheNoAdPopupShowsAndTheCountIsUndone()
    {
        SkipTutorial();
        // An empty ADS_READY leaves no ad ready, so the watch button can only show the no-ads
        // popup.
        Environment.SetEnvironmentVariable("ADS_READY", "");
        Type("MagicBallClick", "magicBallVideoClick");
        Assert.True(game.noAdsPopupsingle.activeSelf);
        Type("noAdsPopupsingleClose");
        // Closing the popup must leave both counters at zero, undoing the count that the failed
        // watch added.
        Assert.Equal(0, PlayerPrefs.GetInt("magicautoclickonce"));
        Assert.Equal(0, PlayerPrefs.GetInt("magicautoclick"));

        // The customize screen's ad button has its own no-ads popup, and closing it must still
        // leave the store reachable.
        Type("CustomizeClick", "CustomizeVideoClick");
        Assert.True(game.noAdsPopup.activeSelf);
        Type("noAdsPopupClose", "CustomizeClose", "StoreClick");
        Assert.True(game.store.activeSelf);
    }

    [Fact]
    public void TheEighthBallAdOnAdMobPaysItsRewardAndStartsTheLongCooldown()
    {
        SkipTutorial();
        Environment.SetEnvironmentVariable("ADS_READY", "admob");
        // With both counters at 7, the next watch is the eighth, so a score of 10000 becomes
        // 14000, a payout of 4000.
        PlayerPrefs.SetString("gamescore", "10000");
        PlayerPrefs.SetInt("magicautoclick", 7);
        PlayerPrefs.SetInt("magicautoclickonce", 7);
        Type("MagicBallClick", "magicBallVideoClick", "wait 1");
        Assert.Equal("14000", PlayerPrefs.GetString("gamescore"));
        // The counter going back to 0 and magicballshow set to 1 mark the start of the long
        // cooldown.
        Assert.Equal(0, PlayerPrefs.GetInt("magicautoclick"));
        Assert.Equal(1, PlayerPrefs.GetInt("magicballshow"));
    }

    [Fact]
    public void ThePerTapBoostPaysAQuarterMoreForTwoHoursOfPlay()
    {
        SkipTutorial();
        // A counter of 2 makes this watch pay the per-tap boost, which sets
        // magicmoneyperclicktwohours.
        PlayerPrefs.SetInt("magicautoclickonce", 2);
        PlayerPrefs.SetString("tatalreput", "100");
        Type("MagicBallClick", "magicBallVideoClick", "wait 1", "watchAdpopupperClickClose");
        Assert.Equal(1, PlayerPrefs.GetInt("magicmoneyperclicktwohours"));
        // With tatalreput at 100, one boosted tap pays 125, a quarter more.
        Type("touch WeedPacket", "wait 2");
        Assert.Equal("125", PlayerPrefs.GetString("gamescore"));

        // After 7200 seconds the flag clears, so the next tap pays the plain 100, taking the score
        // from 125 to 225.
        Type("wait 7200", "touch WeedPacket");
        Assert.Equal(0, PlayerPrefs.GetInt("magicmoneyperclicktwohours"));
        Assert.Equal("225", PlayerPrefs.GetString("gamescore"));
    }

    [Fact]
    public void TheFullFarmsAdPaysItsEarningsTwice()
    {
        SkipTutorial();
        Environment.SetEnvironmentVariable("ADS_READY", "admob");
        // Earnings equal to capacity make the farm full, and a full farm is what shows the
        // watch-an-ad button.
        PlayerPrefs.SetString("totalcapacity", "50");
        PlayerPrefs.SetString("earnedvalue", "50");
        Type("FarmClick");
        Assert.True(game.watchAnAdFarm.activeSelf);
        Type("watchAnAdFarmClick", "wait 1");
        // The 50 earned is paid twice into an empty score, giving 100, and the farm's earnings go
        // back to 0.
        Assert.Equal("100", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
        Assert.True(game.watchAdpopup.activeSelf);
    }
}

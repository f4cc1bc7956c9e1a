/*
 * Checks the farm's earnings. During play they fill at the rate in totalhrs and stop at
 * totalcapacity. Time spent paused is credited from the saved sysString time, and collecting pays
 * the earnings out. Prefs are seeded directly to put the farm into each state.
 */
using System;
using UnityEngine;
using Xunit;

public class FarmTests : Play
{
    [Fact]
    public void AnHourOfPlayFillsTheFarmByItsHoursUpToItsCapacity()
    {
        SkipTutorial();
        PlayerPrefs.SetString("earnedvalue", "0");
        Type("wait 3600");
        Assert.Equal(PlayerPrefs.GetString("totalhrs"), PlayerPrefs.GetString("earnedvalue"));
        Assert.False(game.farmNotification.activeSelf);

        // A rate of 600 over ten more minutes is enough to reach the cap, so earnings stop at
        // totalcapacity and the full farm shows its notification.
        PlayerPrefs.SetString("totalhrs", "600");
        Type("wait 600");
        Assert.Equal(PlayerPrefs.GetString("totalcapacity"), PlayerPrefs.GetString("earnedvalue"));
        Assert.True(game.farmNotification.activeSelf);
    }

    [Fact]
    public void TimeAwayIsCreditedOnResume()
    {
        SkipTutorial();
        PlayerPrefs.SetString("totalcapacity", "1000");
        Type("pause");
        PlayerPrefs.SetString("earnedvalue", "0");
        // The pause time is rewritten to ten minutes ago, so the resume credits 10, well under the
        // capacity of 1000.
        PlayerPrefs.SetString("sysString", DateTime.Now.AddMinutes(-10).ToBinary().ToString());
        Type("resume");
        Assert.Equal("10", PlayerPrefs.GetString("earnedvalue"));
    }

    [Fact]
    public void TheFarmUnlocksAndCollectingPaysItsEarnings()
    {
        SkipTutorial();
        // A levelindicate of 500 unlocks the farm within the next second of play.
        PlayerPrefs.SetString("levelindicate", "500");
        Type("wait 1");
        Assert.True(game.farmUnlockpopup.activeSelf);
        Assert.True(game.farmIcon.activeSelf);
        Type("farmUnlockclose");

        PlayerPrefs.SetString("earnedvalue", "50");
        Type("FarmClick");
        Assert.True(game.farm.activeSelf);
        Type("collectFarmClick");
        Assert.False(game.farm.activeSelf);
        Assert.Equal("50", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("earnedvalue"));
    }
}

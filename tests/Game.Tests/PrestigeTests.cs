/*
 * Checks prestige. A restart from the bong popup resets the run and pays bongs. A bong upgrade
 * spends bongs and reprices the dealers from their purchase counts. Counts and levels are seeded
 * in PlayerPrefs to get a known starting state.
 */
using UnityEngine;
using Xunit;

public class PrestigeTests : Play
{
    [Fact]
    public void ARestartStartsANewRunAtAHigherPrestigeWithBongs()
    {
        SkipTutorial();
        PlayerPrefs.SetString("gamescore", "1000000000000");
        PlayerPrefs.SetInt("DrugBaronClick", 3);
        PlayerPrefs.SetString("reputationLevel0", "3");
        int prestige = PlayerPrefs.GetInt("prestigelevel");
        int bongs = PlayerPrefs.GetInt("totalbongs");

        Type("promtAtBongPopup");
        Assert.True(game.presstigePopUP.activeSelf);
        // Slot 34 is the restart option this seeded state makes available, and its button is
        // restart35.
        Assert.True(game.restartGameActive[34].activeSelf);
        Type("restart35Click", "ResetYesClick");

        Assert.Equal("0", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(prestige + 1, PlayerPrefs.GetInt("prestigelevel"));
        // The reset raises prestigelevel by one and adds 10 bongs. It also sets the seeded click
        // count and dealer level back to their starting values.
        Assert.Equal(bongs + 10, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(0, PlayerPrefs.GetInt("DrugBaronClick"));
        Assert.Equal("1", PlayerPrefs.GetString("reputationLevel0"));
    }

    [Fact]
    public void ABongUpgradeSpendsBongsAndRepricesDealersAsThePurchasesDo()
    {
        SkipTutorial();
        PlayerPrefs.SetString("gamescore", "1000000000000");
        PlayerPrefs.SetInt("totalbongs", 100);
        // Two Junkie purchases put that dealer's next price at 31400 before the upgrade.
        Type("ReputationClick", "StudentClick", "StudentClick", "StudentClick", "JunkieClick", "JunkieClick", "ReputationClose");
        Assert.Equal(2, PlayerPrefs.GetInt("JunkieClick"));
        Assert.Equal("31400", PlayerPrefs.GetString("reputationPrice1"));

        int price = PlayerPrefs.GetInt("bongPriceValue5");
        Type("PersitageClick", "PowerOfBosssGirl", "BongMenuYesClick");
        // The upgrade costs its bongPriceValue5 price and moves bar 5 to its first step, drawn at
        // scale 35. It also reprices the second dealer from 31400 to 29830.
        Assert.Equal(100 - price, PlayerPrefs.GetInt("totalbongs"));
        Assert.Equal(1, PlayerPrefs.GetInt("bongBarValue5"));
        Assert.Equal(35f, game.PrestigeBar[5].transform.localScale.x);
        Assert.Equal((5966 * 5).ToString(), PlayerPrefs.GetString("reputationPrice1"));
    }
}

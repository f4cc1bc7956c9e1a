/*
 * Checks store purchases against IAP.bought, which lists the products whose purchase succeeds;
 * Play clears it for each test. The tests cover refused and paid packs, restoring purchases, and
 * the special deal's timed window. The deal's timer is driven by rewriting the saved
 * sysStringSpecialfood time while the game is paused.
 */
using System;
using Prime31;
using UnityEngine;
using Xunit;

public class StoreTests : Play
{
    [Fact]
    public void AnUnpaidPurchaseChangesNothingAndClosesTheWaitPopup()
    {
        SkipTutorial();
        // cashboost is not in IAP.bought, so the purchase fails, the wait popup closes and the
        // score stays at 0.
        Type("StoreClick", "cashBoostClick");
        Assert.True(game.store.activeSelf);
        Assert.False(game.storeWaitPopUp.activeSelf);
        Assert.Equal("0", PlayerPrefs.GetString("gamescore"));

        Type("removeAdsClick");
        Assert.False(game.storeWaitPopUp.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
    }

    [Fact]
    public void BoughtPacksPayTheirBandsAmountAsTheirLabelsSay()
    {
        SkipTutorial();
        IAP.bought.Add("cashboost");
        Type("StoreClick", "cashBoostClick");
        // A paid cash boost adds 2000000 to the empty score.
        Assert.Equal("2000000", PlayerPrefs.GetString("gamescore"));
        Assert.False(game.storeWaitPopUp.activeSelf);

        Assert.Equal("Get\n1B\nCoins", game.specialDeal1Deal2Label.text);
        IAP.bought.Add("bestdealpack");
        // The best deal pack pays the 1B its label names on top of the 2000000, and the range
        // allows for a little extra from the autoclicker.
        Type("StoreClose", "Deal2Click");
        // The pack's lifetime autoclicker starts paying in the same frame.
        Assert.InRange(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), 1002000000, 1002000010);
        Assert.Equal(1, PlayerPrefs.GetInt("autoclickerlifeon"));
    }

    [Fact]
    public void RestoreFindsWhatWasBought()
    {
        SkipTutorial();
        IAP.bought.Add("autoclickerlife");
        Type("StoreClick", "Restoreclick", "wait 1");
        Assert.Equal(1, PlayerPrefs.GetInt("autoclickerlifeon"));

        // The restore callback's own branch for the best deal leaves the levels locked; the
        // inventory's listener, heard in OtherUpdate, unlocks them.
        IAP.bought.Add("bestdealpack");
        Type("Restoreclick", "wait 1");
        Assert.Equal(1, PlayerPrefs.GetInt("currentlevel30"));
    }

    [Fact]
    public void TheSpecialDealShowsOnTheThirdStartAndEndsAfter72Hours()
    {
        SkipTutorial();
        // The save has already had one start, so the deal stays hidden on the second start and
        // shows on the third.
        Restart();
        Assert.False(game.specialDealPopup.activeSelf);
        Restart();
        Assert.True(game.specialDealPopup.activeSelf);

        Type("specialDealPopupClose");
        Assert.True(game.specialDealObject.activeSelf);
        Type("pause");
        // Seventy-one hours away keeps the deal; the two further hours set next take the total
        // past the 72-hour limit and hide it.
        PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.AddHours(-71).ToBinary().ToString());
        Type("resume", "wait 2");
        Assert.True(game.specialDealObject.activeSelf);

        Type("pause");
        PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.AddHours(-2).ToBinary().ToString());
        Type("resume", "wait 2");
        Assert.False(game.specialDealObject.activeSelf);
    }
}

/*
 * Checks the two autoclickers by reading the saved score over simulated time: the thirty-second
 * one from the magic ball ad, and the lifetime one bought in the store and switched by its toggle.
 */
using System.Numerics;
using Prime31;
using UnityEngine;
using Xunit;

public class AutoclickerTests : Play
{
    /// <summary>
    /// Parses the saved score as a BigInteger, because it is stored as a decimal string.
    /// </summary>
    static BigInteger Score()
    {
        return BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
    }

    [Fact]
    public void TheBallsAutoclickerPaysForThirtySecondsThenStops()
    {
        SkipTutorial();
        Type("MagicBallClick", "magicBallVideoClick", "wait 1", "autoclickerOkayAutoClick", "wait 10");
        Assert.True(Score() > 0);
        Assert.True(game.autoclickertime.activeSelf);

        // Thirty more seconds ends the run, and after that the score must not change over a
        // further ten.
        Type("wait 30");
        Assert.Equal(0, PlayerPrefs.GetInt("autoclickerauto"));
        BigInteger stopped = Score();
        Type("wait 10");
        Assert.Equal(stopped, Score());
    }

    [Fact]
    public void TheLifetimeToggleTurnsItsPayingOnAndOff()
    {
        SkipTutorial();
        // Adding the product to IAP.bought is what makes its store purchase succeed.
        IAP.bought.Add("autoclickerlife");
        Type("StoreClick", "autoclickerlifeClick", "StoreClose", "wait 5");
        BigInteger on = Score();
        Assert.True(on > 0);

        Type("autoClickerOnClick", "wait 1");
        BigInteger off = Score();
        Type("wait 5");
        Assert.Equal(off, Score());
        Assert.True(game.autoClickLifeOff.activeSelf);

        Type("autoClickerOffClick", "wait 5");
        Assert.True(Score() > off);
    }
}

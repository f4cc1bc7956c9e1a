/*
 * Checks the purchase screens for cities, dealers and operations. Each test seeds the score,
 * clicks a purchase, and reads the level, price and income prefs the click writes. One test checks
 * the refusal path when the score is too low. Every test starts from the tutorial's end, with the
 * score emptied.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class BuyTests : Play
{
    [Fact]
    public void BuyingACityRaisesItsLevelAndIncomeAndTakesItsPrice()
    {
        SkipTutorial();
        PlayerPrefs.SetString("gamescore", "1000");
        string level = PlayerPrefs.GetString("territoriesLevel0");
        Type("TeritoryClick");
        Assert.True(game.Territory.activeSelf);
        Assert.Equal(level, game.territoriesLevel[0].text);

        // Here the first city costs 80, so 1000 becomes 920, and its next price doubles to 160.
        Type("MoscowRussiaClick");
        Assert.Equal("920", PlayerPrefs.GetString("gamescore"));
        Assert.Equal((BigInteger.Parse(level) + 1).ToString(), game.territoriesLevel[0].text);
        Assert.Equal("160", PlayerPrefs.GetString("territoriesPrice0"));
        Assert.True(BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) > 0);
    }

    [Fact]
    public void BuyingTheFirstDealerSetsTheTapValueAndUnlocksTheNext()
    {
        SkipTutorial();
        PlayerPrefs.SetString("gamescore", "1000000000");
        // The first dealer purchase sets tatalreput, the value one tap pays, to 2, while the next
        // dealer stays locked.
        Type("ReputationClick", "StudentClick");
        Assert.Equal("Student", PlayerPrefs.GetString("belowPacketLabel"));
        Assert.Equal("2", PlayerPrefs.GetString("tatalreput"));
        Assert.Equal(0, PlayerPrefs.GetInt("reputationlock1"));

        // A second purchase unlocks the next dealer, and the tap that follows must add exactly
        // tatalreput to the score.
        Type("StudentClick");
        Assert.Equal(1, PlayerPrefs.GetInt("reputationlock1"));
        BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        Type("ReputationClose", "touch WeedPacket");
        Assert.Equal((score + BigInteger.Parse(PlayerPrefs.GetString("tatalreput"))).ToString(), PlayerPrefs.GetString("gamescore"));
    }

    [Fact]
    public void BuyingAnOperationRaisesTheFarmsHours()
    {
        SkipTutorial();
        PlayerPrefs.SetString("gamescore", "100000");
        // These values are read before buying, so the test holds whatever the seeded defaults are:
        // totalhrs must grow by the first operation's benefit.
        BigInteger hours = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
        BigInteger benefit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
        Type("OperationsClick", "CarTrunkBlueberryHazeClick");
        Assert.Equal((hours + benefit).ToString(), PlayerPrefs.GetString("totalhrs"));
        Assert.Equal("1", PlayerPrefs.GetString("operationsLevel0"));
    }

    [Fact]
    public void TooLittleCashOpensTheStorePopupAndChangesNothing()
    {
        SkipTutorial();
        string level = PlayerPrefs.GetString("territoriesLevel0");
        // SkipTutorial leaves the score at 0, so the city is unaffordable and none of its prefs
        // may change.
        Type("TeritoryClick", "MoscowRussiaClick");
        Assert.True(game.storePopUp.activeSelf);
        Assert.Equal(level, PlayerPrefs.GetString("territoriesLevel0"));
        Assert.Equal("0", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("0", PlayerPrefs.GetString("territorytotal"));
    }
}

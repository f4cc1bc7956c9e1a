/*
 * Checks mission one's three tasks, its claim reward and cooldown, and the paid skip.
 * ReachLevelTwo seeds levelindicate past the first tier, waits for the level-up, and closes the
 * farm unlock and the third tutorial. It leaves the missions icon showing, with the given score as
 * the starting cash.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class MissionTests : Play
{
    void ReachLevelTwo(string score)
    {
        SkipTutorial();
        PlayerPrefs.SetString("gamescore", score);
        PlayerPrefs.SetString("levelindicate", "10001");
        Type("wait 6", "farmUnlockclose", "wait 1");
        Assert.True(game.tutoria3.activeSelf);
        Type("tutoria3CloseClick");
        Assert.True(game.missionsIcon.activeSelf);
    }

    [Fact]
    public void CompletingMissionOnesTasksAndClaimingPaysItAndStartsTheCooldown()
    {
        ReachLevelTwo("0");
        // The first tap starts the minute's count.
        for (int i = 0; i < 51; i++)
            Type("touch WeedPacket");
        Type("wait 1");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task1"));

        // Thirty-one more seconds of play completes the second task.
        Type("wait 31");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task2"));

        PlayerPrefs.SetString("gamescore", "2000");
        // Buying an operation completes the third task.
        Type("OperationsClick", "CabineCinderella99Click", "OperationsClose", "wait 1");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task3"));

        Type("missionsClick");
        Assert.True(game.missionsPopup.activeSelf);
        BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        Type("missionOpenBtnClick", "missionsclaimReward");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1"));
        // Claiming pays a fifth of the current score, so 2000 would become 2400, and sets a
        // 120-second cooldown.
        Assert.Equal((score + score * 20 / 100).ToString(), PlayerPrefs.GetString("gamescore"));
        Assert.Equal(120, PlayerPrefs.GetInt("missionNexttimerbuffer"));

        Type("missionsClick");
        Assert.True(game.missionWaitObject.activeSelf);
        // 125 seconds outlasts the 120-second cooldown, so the wait screen gives way to the
        // mission.
        Type("missionsClose", "wait 125", "missionsClick");
        Assert.False(game.missionWaitObject.activeSelf);
        Assert.True(game.missionsmission.activeSelf);
    }

    [Fact]
    public void ASkipWithTooLittleCashOpensTheStoreAndCompletesNothing()
    {
        ReachLevelTwo("1000");
        // The skip costs 1500, so a score of 1000 is refused with the store popup.
        Assert.Equal("1500", PlayerPrefs.GetString("missionrewardtext1"));
        Type("missionsClick", "missions1skipbuttonclick");
        Assert.True(game.storePopUp.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("completedmission1task1"));
        Assert.Equal("1000", PlayerPrefs.GetString("gamescore"));

        // With 1600 the skip goes through, completes task one and leaves 100.
        PlayerPrefs.SetString("gamescore", "1600");
        Type("StorePopUPClose", "missionsClick", "missions1skipbuttonclick");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1task1"));
        Assert.Equal("100", PlayerPrefs.GetString("gamescore"));
    }
}

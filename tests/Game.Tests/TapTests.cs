/*
 * Checks the main loop: packet taps and the combo, taps ignored behind an open panel, and
 * per-second income. It also checks the level tiers with their gift, and the back key's quit
 * prompt.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TapTests : Play
{
    [Fact]
    public void ATapPaysItsValueAndAQuickSecondTapPaysTheCombo()
    {
        SkipTutorial();
        PlayerPrefs.SetString("tatalreput", "5");

        // With tatalreput at 5, the first tap pays 5.
        Type("touch WeedPacket");
        Assert.Equal("5", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("=W 5", game.gameScoreLabel.text);

        // A second tap straight after pays double, 10, bringing the score to 15. FBIscore grows by
        // the same amount, and a floating label appears.
        Type("touch WeedPacket");
        Assert.Equal("15", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("15", PlayerPrefs.GetString("FBIscore"));
        Assert.Contains(Engine.Live(), go => go.name == "labels[0]");

        // After two seconds the combo has lapsed, so a tap pays the plain 5 again.
        Type("wait 2", "touch WeedPacket");
        Assert.Equal("20", PlayerPrefs.GetString("gamescore"));
    }

    [Fact]
    public void ATapWhileAPanelIsOpenScoresNothing()
    {
        SkipTutorial();
        Type("StoreClick", "touch WeedPacket");
        Assert.True(game.store.activeSelf);
        Assert.Equal("0", PlayerPrefs.GetString("gamescore"));
    }

    [Fact]
    public void IncomeIsPaidEverySecond()
    {
        SkipTutorial();
        // territorytotal is paid once a second, so 3 seconds at 7 gives 21.
        PlayerPrefs.SetString("territorytotal", "7");
        Type("wait 3");
        Assert.Equal("21", PlayerPrefs.GetString("gamescore"));
        Assert.Contains(Engine.Live(), go => go.name.StartsWith("bigMoneyFall"));
    }

    [Fact]
    public void PassingATierRaisesTheLevelAndTheNextOpensTheGift()
    {
        SkipTutorial();
        // A levelindicate above the first tier raises gamelevel to 2 and resets levelindicate to
        // 0. The gift only opens from level 3.
        PlayerPrefs.SetString("levelindicate", "10001");
        Type("wait 6");
        Assert.Equal(2, PlayerPrefs.GetInt("gamelevel"));
        Assert.Equal("0", PlayerPrefs.GetString("levelindicate"));
        Assert.False(game.ClaimGift.activeSelf);

        PlayerPrefs.SetString("levelindicate", "70001");
        Type("wait 6");
        Assert.Equal(3, PlayerPrefs.GetInt("gamelevel"));
        Assert.True(game.ClaimGift.activeSelf);
        Assert.Equal("You reached level 3", game.claimgiftLabel.text);

        Type("ClaimRewardClick");
        Assert.False(game.ClaimGift.activeSelf);
        Assert.True(game.customization.activeSelf);
    }

    [Fact]
    public void TheBackKeyAsksBeforeQuitting()
    {
        SkipTutorial();
        Type("back");
        Assert.True(game.QuitApplication.activeSelf);
        Type("applicationQuitYesClose");
        Assert.False(game.QuitApplication.activeSelf);
        Type("back", "applicationQuitYesClick");
        // Confirming the quit sets Engine.quitRequested.
        Assert.True(Engine.quitRequested);
    }
}

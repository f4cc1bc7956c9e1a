/*
 * Checks the settings and tabs reached from the store: the music switch, the leaderboard rank and
 * centring, and the tutorial flag across restarts. It reads the link and review openings from the
 * console through Printed. It also checks the feedback form on the fourth start, the share sheet
 * and the scheduled notification.
 */
using UnityEngine;
using Xunit;

public class SettingsTests : Play
{
    [Fact]
    public void TheSettingsShowTheMusicSwitchAsItWasLeft()
    {
        SkipTutorial();
        // Music off hides mainaud and shows Soundon; music on does the reverse.
        Type("StoreClick", "MusicOff", "RankingTabClick");
        Assert.False(game.mainaud.activeSelf);
        Assert.True(game.Soundon.activeSelf);
        Assert.False(game.Soundoff.activeSelf);

        Type("MusicOn", "RankingTabClick");
        Assert.True(game.mainaud.activeSelf);
        Assert.False(game.Soundon.activeSelf);
        Assert.True(game.Soundoff.activeSelf);
    }

    [Fact]
    public void TheLeaderboardPlacesTheScoreAtItsRankAndCentresOnIt()
    {
        SkipTutorial();
        // This score outranks all but one entry. It shows as rank 2 in slot 60 at y -140, and it
        // pushes the entry in slot 1 down to rank 3.
        PlayerPrefs.SetString("gamescore", "30000000000000000000000000000000000000000000");
        Type("StoreClick", "leaderboardTabClick");
        Assert.Equal("# 2", game.leaderBoardRankLabels[60].text);
        Assert.Equal(-140f, game.LeaderBoardObjects[60].transform.localPosition.y);
        Assert.Equal("# 3", game.leaderBoardRankLabels[1].text);
        UICenterOnChild centre = game.LeaderBoardObjects[60].GetComponent<UICenterOnChild>();
        Assert.True(centre.enabled);
        // Centring is switched on while the board opens and is off again within two seconds.
        Type("wait 2");
        Assert.False(centre.enabled);
    }

    [Fact]
    public void FinishingTheTutorialKeepsItAwayAfterARestart()
    {
        Assert.True(game.tutorial.activeSelf);
        SkipTutorial();
        Restart();
        Assert.False(game.tutorial.activeSelf);
    }

    [Fact]
    public void TheLinksOpenTheirPagesAndTheFeedbackFormOpensOnTheFourthStart()
    {
        SkipTutorial();
        // Printed captures the console, where the opened links and the review page are reported.
        string printed = Printed("StoreClick", "MoreGames", "moreGamesoil", "rateUs");
        Assert.True(game.moreGamesPopup.activeSelf);
        Assert.Contains("url opened: https://games.example/oil", printed);
        Assert.Contains("review page opened", printed);

        PlayerPrefs.SetString("levelindicate", "10001");
        Type("wait 6");
        Assert.Equal(2, PlayerPrefs.GetInt("gamelevel"));
        // Play's constructor was the first start, so the third restart is the fourth start, and
        // only then does the form open within 12 seconds.
        Restart();
        Restart();
        Assert.DoesNotContain("https://feedback.example/form", Printed("wait 12"));
        Restart();
        Assert.Contains("url opened: https://feedback.example/form", Printed("wait 12"));
    }

    [Fact]
    public void ShareOpensTheShareSheetAndStartSchedulesTheNotification()
    {
        // The notification is already scheduled by the first start, before any command is typed.
        Assert.Contains(Prime31.EtceteraAndroid.scheduled, n => n.subtitle == "New missions have unlocked!");
        SkipTutorial();
        int opened = ShareSheet.opened;
        Type("StoreClick", "share");
        Assert.Equal(opened + 1, ShareSheet.opened);
    }
}

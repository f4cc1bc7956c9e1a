/*
 * Checks the raid flow. Crossing the fbiride1 threshold in FBIscore starts a raid, and the
 * trackfbi flags survive a restart and reopen the raid scenes. The penalty and wildcard cards each
 * take their cost. Restart quits and reloads on the same save, so flags set in PlayerPrefs before
 * it choose which scene the start shows.
 */
using UnityEngine;
using Xunit;

public class FbiTests : Play
{
    [Fact]
    public void PassingTheFirstThresholdStartsARaidThatAStartRestores()
    {
        SkipTutorial();
        PlayerPrefs.SetString("FBIscore", PlayerPrefs.GetString("fbiride1"));
        Type("wait 1");
        Assert.True(game.fbi.activeSelf);
        Assert.True(game.fbiScene1.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("trackfbi"));

        // The card button first shows its deactive state with a countdown; the label reads 1 after
        // 1.1 seconds and the button turns active a second later.
        spinbonusBtnActDeActFBI buttons = game.fbi.GetComponent<spinbonusBtnActDeActFBI>();
        Assert.True(buttons.deactive.activeSelf);
        Type("wait 1.1");
        Assert.Equal("1", buttons.timerlabel.text);
        Type("wait 1");
        Assert.True(buttons.active.activeSelf);

        // The raid is still flagged, so the new start reopens it with the wait popup.
        Restart();
        Assert.True(game.fbi.activeSelf);
        Assert.True(game.FBIwaitPopUp.activeSelf);

        Type("FBIwaitPopUpClick", "fbicard3click");
        Assert.True(game.fbiScene2.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("trackfbi"));
    }

    [Fact]
    public void ThePenaltyCardTakesItsShareOrWantsWildcards()
    {
        SkipTutorial();
        PlayerPrefs.SetString("gamescore", "1000");
        // Setting trackfbi1 before the restart opens straight onto the penalty scene.
        PlayerPrefs.SetInt("trackfbi1", 1);
        Restart();
        Assert.True(game.fbiScene2.activeSelf);
        // The penalty is 700 of the 1000, formatted by CalculationBelow. The green button changes
        // nothing, and the red one pays the penalty, leaving 300, and clears the flag.
        Assert.Equal("Pay Penalty  " + game.CalculationBelow("700"), game.redLabel.text);

        Type("fbicardGreenBtnclick");
        Assert.True(game.fbiScene3.activeSelf);
        Assert.Equal("1000", PlayerPrefs.GetString("gamescore"));

        Type("fbicardRedBtnclick");
        Assert.Equal("300", PlayerPrefs.GetString("gamescore"));
        Assert.True(game.fbiRed.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("trackfbi1"));
    }

    [Fact]
    public void TheWildcardCardTakesAsManyWildcardsAsItsLabelNames()
    {
        SkipTutorial();
        PlayerPrefs.SetInt("trackfbi5", 1);
        Restart();
        // The second word of the green label is the wildcard count, so seeding exactly that many
        // must leave zero after paying.
        int named = int.Parse(game.greenLabel.text.Split(' ')[1]);
        PlayerPrefs.SetInt("wildcards", named);
        Type("fbicardGreenBtnclick");
        Assert.True(game.fbiGreen.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("wildcards"));
    }
}

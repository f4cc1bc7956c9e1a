/*
 * Checks the number formatting helpers, and that the first start seeds the save while a later
 * start keeps its values.
 */
using UnityEngine;
using Xunit;

public class StartTests : Play
{
    [Fact]
    public void NumbersShowWithCommasAndSuffixes()
    {
        Assert.Equal("1,234", game.CalculationBelow("1234"));
        // Calculations keeps two decimals under a suffix: 1234567890 gives 1.23B and 12345 gives
        // 12.34K.
        Assert.Equal("1.23B", game.Calculations("1234567890"));
        Assert.Equal("12.34K", game.Calculations("12345"));
    }

    [Fact]
    public void FirstStartSeedsTheSaveAndASecondStartKeepsIt()
    {
        Assert.Equal("0", PlayerPrefs.GetString("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("runonlyonce"));
        Assert.Equal("=W 0", game.gameScoreLabel.text);
        Assert.Empty(Engine.errors);

        PlayerPrefs.SetString("gamescore", "1500");
        // After the restart runonlyonce is still 1 and the seeded 1500 survives, shown with a
        // comma after the =W prefix.
        Restart();

        Assert.Equal(1, PlayerPrefs.GetInt("runonlyonce"));
        Assert.Equal("1500", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("=W 1,500", game.gameScoreLabel.text);
        Assert.Empty(Engine.errors);
    }
}

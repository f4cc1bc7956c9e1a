/*
 * Checks the customize screen: equipping an unlocked top, sending a locked one to the store, and
 * the ad buttons that unlock parts and come back an hour after each use.
 */
using UnityEngine;
using Xunit;

public class CustomizeTests : Play
{
    [Fact]
    public void AnUnlockedPartIsEquippedAndALockedOneOpensTheStore()
    {
        SkipTutorial();
        Type("CustomizeClick", "ZiplockClick");
        Assert.Equal(1, PlayerPrefs.GetInt("toppart1"));
        // Equipping shows the matching top object and hides another one.
        Assert.True(game.tops[4].gameObject.activeSelf);
        Assert.False(game.tops[6].gameObject.activeSelf);

        Type("StapledClick");
        Assert.Equal(0, PlayerPrefs.GetInt("toppart2"));
        Assert.False(game.customization.activeSelf);
        Assert.True(game.store.activeSelf);
    }

    [Fact]
    public void AWatchedAdUnlocksAPartAndTheAdButtonsComeBackAnHourLater()
    {
        SkipTutorial();
        Type("CustomizeClick");
        // The ad buttons start hidden and show only once an hour of play has passed.
        Assert.False(game.customizeShowAdObjects[0].activeSelf);
        Type("CustomizeClose", "wait 3600", "CustomizeClick");
        Assert.True(game.customizeShowAdObjects[0].activeSelf);

        // A watched ad unlocks the Stapled part and hides every ad button, so clicking Stapled
        // afterwards equips it instead of opening the store.
        Type("CustomizeVideoClick", "wait 1");
        Assert.Equal(1, PlayerPrefs.GetInt("currentlevel3"));
        Assert.Equal(0, PlayerPrefs.GetInt("customizeShowAdBtn"));
        Assert.DoesNotContain(game.customizeShowAdObjects, o => o.activeSelf);

        Type("StapledClick");
        Assert.Equal(1, PlayerPrefs.GetInt("toppart2"));

        Type("CustomizeClose", "wait 3600");
        Assert.Equal(1, PlayerPrefs.GetInt("customizeShowAdBtn"));
        Type("CustomizeClick");
        Assert.True(game.customizeShowAdObjects[1].activeSelf);
    }
}

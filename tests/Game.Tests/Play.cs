using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays from the start on its own save file: the scene is built by the player's own
/// code, and the test types commands as a player would.
/// </summary>
public abstract class Play : IDisposable
{
    readonly string save = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json");

    protected Play()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", save);
        Environment.SetEnvironmentVariable("ADS_READY", null);
        Prime31.IAP.bought.Clear();
        Player.Load();
    }

    protected GameManager game
    {
        get { return Player.game; }
    }

    /// <summary>Types the commands, one a line, and checks that the game's code threw nothing.</summary>
    protected void Type(params string[] commands)
    {
        foreach (string command in commands)
            Player.Do(command);
        Assert.Empty(Engine.errors);
    }

    /// <summary>Plays through the tutorial (three taps on the packet), then empties the score again.</summary>
    protected void SkipTutorial()
    {
        Type("tutorialCloseClick", "touch WeedPacket", "wait 2", "touch WeedPacket", "wait 2", "touch WeedPacket", "wait 2");
        Assert.True(game.tutorial1.activeSelf);
        Type("tutorial1CloseClick", "tutorial2CloseClick");
        Assert.Equal(1, PlayerPrefs.GetInt("didtutorialfinish"));
        foreach (string key in new[] { "gamescore", "FBIscore", "levelindicate" })
            PlayerPrefs.SetString(key, "0");
    }

    protected void Restart()
    {
        Player.Do("quit");
        Player.Load();
    }

    protected static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
    }

    protected static string Text(UILabel label)
    {
        return label.text;
    }

    public void Dispose()
    {
        File.Delete(save);
    }
}

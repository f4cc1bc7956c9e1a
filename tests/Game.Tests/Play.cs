using System;
using System.IO;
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

    /// <summary>Types the commands and gives what the start printed meanwhile: the screen's changes and the stand-ins' lines.</summary>
    protected string Printed(params string[] commands)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            Type(commands);
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString();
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

    public void Dispose()
    {
        File.Delete(save);
    }
}

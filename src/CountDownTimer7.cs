using UnityEngine;

/// <summary>
/// Counts down the 24 h of the magic ball's money per click reward, in magicperclickmoney. On
/// expiry the reward's flag is cleared.
/// </summary>
public class CountDownTimer7 : SavedCountDownTimer
{
    CountDownTimer7()
    {
        counterValue = 86400;
        counterKey = "magicperclickmoney";
        stampKey = "sysStringmagicmoneyperclick";
    }

    protected override void Expire()
    {
        PlayerPrefs.SetInt("magicmoneyperclick", 0);
    }
}

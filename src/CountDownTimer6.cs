using UnityEngine;

/// <summary>
/// Counts down the 24 h of the magic ball's money per second reward, in magicterrotriesmoney. On
/// expiry the reward's flag is cleared.
/// </summary>
public class CountDownTimer6 : SavedCountDownTimer
{
    CountDownTimer6()
    {
        counterValue = 86400;
        counterKey = "magicterrotriesmoney";
        stampKey = "sysStringmagicmoneyterrotries";
    }

    protected override void Expire()
    {
        PlayerPrefs.SetInt("magicmoneyterrotries", 0);
    }
}

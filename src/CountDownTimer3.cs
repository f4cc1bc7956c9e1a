using UnityEngine;

/// <summary>
/// Counts down the magic ball's cooldown after its eighth view, in watchadtimer. On expiry the
/// ball is usable again.
/// </summary>
public class CountDownTimer3 : SavedCountDownTimer
{
    CountDownTimer3()
    {
        counterValue = 300;
        counterKey = "watchadtimer";
        stampKey = "sysStringwatchad";
    }

    protected override void Expire()
    {
        PlayerPrefs.SetInt("magicballshow", 0);
    }
}

using UnityEngine;

/// <summary>
/// Counts down the 2 h of the +25 % money per second boost, in magicterrotriestwohoursmoney. On
/// expiry the boost ends.
/// </summary>
public class CountDownTimer8 : SavedCountDownTimer
{
    CountDownTimer8()
    {
        counterValue = 7200;
        counterKey = "magicterrotriestwohoursmoney";
        stampKey = "sysStringmagicmoneyterrotriestwohours";
    }

    protected override void Expire()
    {
        PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 0);
    }
}

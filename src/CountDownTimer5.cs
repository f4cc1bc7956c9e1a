using UnityEngine;

/// <summary>
/// Counts down the 24 h of the magic ball's autoclicker reward, in autoactivateclicker. On
/// expiry the reward's flag is cleared.
/// </summary>
public class CountDownTimer5 : SavedCountDownTimer
{
    CountDownTimer5()
    {
        counterValue = 86400;
        counterKey = "autoactivateclicker";
        stampKey = "sysStringautoclickeractivate";
    }

    protected override void Expire()
    {
        PlayerPrefs.SetInt("magicautoclickActive", 0);
    }
}

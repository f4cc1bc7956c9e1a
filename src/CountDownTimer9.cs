using UnityEngine;

/// <summary>
/// Counts down the 2 h of the +25 % money per click boost, in magicperclicktwohoursmoney. On
/// expiry the boost ends.
/// </summary>
public class CountDownTimer9 : SavedCountDownTimer
{
    CountDownTimer9()
    {
        counterValue = 7200;
        counterKey = "magicperclicktwohoursmoney";
        stampKey = "sysStringmagicmoneyperclicktwohours";
    }

    protected override void Expire()
    {
        PlayerPrefs.SetInt("magicmoneyperclicktwohours", 0);
    }
}

using UnityEngine;

/// <summary>
/// Counts down the hour before the customize "watch ad" buttons come back, in
/// customizewatchadtimer. On expiry the buttons are shown again.
/// </summary>
public class CountDownTimer4 : SavedCountDownTimer
{
    CountDownTimer4()
    {
        counterValue = 3600;
        counterKey = "customizewatchadtimer";
        stampKey = "sysStringcustomizewatchad";
    }

    protected override void Expire()
    {
        PlayerPrefs.SetInt("customizeShowAdBtn", 1);
    }
}

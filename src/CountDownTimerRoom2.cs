using UnityEngine;

/// <summary>
/// Counts down the special deal's 72 h offer, in specialfoodtimer. On expiry the deal is hidden.
/// </summary>
public class CountDownTimerRoom2 : SavedCountDownTimer
{
    CountDownTimerRoom2()
    {
        counterValue = 259200;
        counterKey = "specialfoodtimer";
        stampKey = "sysStringSpecialfood";
    }

    protected override void Expire()
    {
        ((GameManager)FindObjectOfType(typeof(GameManager))).specialDealObject.SetActive(false);
    }
}

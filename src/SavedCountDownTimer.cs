using System.Collections;
using UnityEngine;

/// <summary>
/// The countdown that CountDownTimer3 to 9 and CountDownTimerRoom2 share, as CountDownTimer10 runs
/// it: activatetimer (re)starts a once-a-second StartCounter, each tick saves the seconds left in
/// counterKey, the time away is subtracted on focus, and below zero Expire runs once.
/// </summary>
public abstract class SavedCountDownTimer : MonoBehaviour
{

    public int counterValue;
    public bool activatetimer = false;

    protected string counterKey;
    protected string stampKey;

    protected abstract void Expire();

    // Use this for initialization
    void Start()
    {
        activatetimer = true;

    }


    // Update is called once per frame
    void Update()
    {

        // The counter rests at 1 after expiry until activatetimer restarts it.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");

            Expire();
            counterValue = 1;

        }
        if (activatetimer)
        {

            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    private void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            PlayerPrefs.SetString(stampKey, System.DateTime.Now.ToBinary().ToString());
        }
    }


    private void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus)
        {
            System.DateTime oldDate = System.DateTime.FromBinary(System.Convert.ToInt64(PlayerPrefs.GetString(stampKey)));
            counterValue = PlayerPrefs.GetInt(counterKey) - (int)(System.DateTime.Now - oldDate).TotalSeconds;
            PlayerPrefs.SetInt(counterKey, counterValue);
            PlayerPrefs.SetString(stampKey, System.DateTime.Now.ToBinary().ToString());
        }
    }

    IEnumerator StartCounter()
    {

        yield return new WaitForSeconds(1.0f);

        counterValue -= 1;

        // Saved each tick so the focus can subtract the time spent away.
        PlayerPrefs.SetInt(counterKey, counterValue);

        StartCoroutine("StartCounter");
    }
}

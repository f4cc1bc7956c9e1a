/*
 * Counts down to the next mission and shows "HH H : MM M : SS S" on storeVideoLabel, saving the
 * remaining seconds under missionNexttimerbuffer on each tick. It stamps the time under
 * sysStringmissionNextbuffer on pause and subtracts the time away on focus. Below zero, Update
 * stops the coroutine, zeroes the key and sets the counter to 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer2 : MonoBehaviour
{

    public int counterValue = 20;



    System.DateTime currentDate;
    System.DateTime oldDate;

    int value;
    public bool activatetimer = false;
    public UILabel storeVideoLabel;






    // Use this for initialization
    void Start()
    {
        activatetimer = true;

    }


    // Update is called once per frame
    void Update()
    {

        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");

            PlayerPrefs.SetInt("missionNexttimerbuffer", 0);
            // With the counter at 1 and the coroutine stopped, the next frame's display branch
            // shows "00 H : 00 M : 01 S" and stays there.
            counterValue = 1;

        }
        else
        {
            // TimeSpan.Hours wraps at 24, so 3725 shows "01 H : 02 M : 05 S".
            System.TimeSpan t = System.TimeSpan.FromSeconds(counterValue);
            string answer = string.Format("{0:D2} H : {1:D2} M : {2:D2} S",
                            t.Hours,
                             t.Minutes,
                            t.Seconds);

            storeVideoLabel.text = answer;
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
            GoToMinimize();
        }
    }


    private void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus)
        {
            GoToMaximize();
        }
    }

    IEnumerator StartCounter()
    {

        yield return new WaitForSeconds(1.0f);

        counterValue -= 1;

        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);

        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {


        PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());



    }

    public void GoToMaximize()
    {



        currentDate = System.DateTime.Now;

        //convert string to DateTime variable
        long temp = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringmissionNextbuffer"));
        oldDate = System.DateTime.FromBinary(temp);


        // E.g. 7200 saved and 600 s away resumes at 6600.
        counterValue = PlayerPrefs.GetInt("missionNexttimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);

        PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());



    }




}

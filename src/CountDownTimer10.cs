/*
 * Runs a label-less countdown persisted under magicdoublebalance, ticking once a second. On pause
 * it stamps the time under sysStringmagicdoublebalance, and on focus it subtracts the time away.
 * Once the count falls below zero, Update stops the coroutine, zeroes magicdoublebalance and
 * magicdoublebalanceAD, and sets the counter to 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer10 : MonoBehaviour
{

    /// <summary>
    /// Default of 20000 seconds, about five and a half hours, until GoToMaximize loads the saved
    /// value.
    /// </summary>
    public int counterValue = 20000;



    System.DateTime currentDate;
    System.DateTime oldDate;

    int value;
    public bool activatetimer = false;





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

            PlayerPrefs.SetInt("magicdoublebalance", 0);
            PlayerPrefs.SetInt("magicdoublebalanceAD", 0);
            // Set to 1 rather than a negative value so this branch does not fire again on the next
            // frame; with the coroutine stopped, the counter stays there.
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

        // Saved every tick, so GoToMaximize resumes from the last whole second.
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);

        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {


        PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());



    }

    public void GoToMaximize()
    {



        currentDate = System.DateTime.Now;

        //convert string to DateTime variable
        long temp = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicdoublebalance"));
        oldDate = System.DateTime.FromBinary(temp);


        // E.g. 20000 saved and 3600 s away gives 16400, which is written back below.
        counterValue = PlayerPrefs.GetInt("magicdoublebalance") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);

        PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());



    }




}

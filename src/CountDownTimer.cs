/*
 * Accrues farm earnings kept in PlayerPrefs as decimal BigInteger strings, both while the app runs
 * and for time spent away from it. Start raises activatetimer, and Update then launches
 * StartCounter, a one-second coroutine that restarts itself after each tick. Each tick scales
 * GameManager's farm indicator to earnedvalue × 125 / totalcapacity and caps earnedvalue at
 * totalcapacity, showing the farm notification when full. On pause, GoToMinimize stores the
 * current time as a DateTime binary string; on focus, GoToMaximize reads it back, credits
 * totalhrs/60 for each whole minute away, and stores a fresh timestamp.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CountDownTimer : MonoBehaviour
{

    /// <summary>
    /// Seconds counted since the last per-minute payout; StartCounter resets it to 0 once it
    /// reaches 60.
    /// </summary>
    public int counterValue;



    System.DateTime currentDate;
    System.DateTime oldDate;
    int totaltimeDivide;
    /// <summary>
    /// Set by Start; Update consumes it once to start the tick coroutine, then clears it.
    /// </summary>
    public bool activatetimer;





    /// <summary>
    /// Per-minute earnings, totalhrs / 60 by integer division, so totalhrs 59 gives 0 and 120 gives
    /// 2.
    /// </summary>
    System.Numerics.BigInteger tempcapacityperhrs;
    System.Numerics.BigInteger tempcapacityperhrs1;


    System.Numerics.BigInteger tempmynumber2;
    /// <summary>
    /// Bonus added at each payout, recomputed only while bongBarValue2 is above zero.
    /// </summary>
    System.Numerics.BigInteger tempmynumber3;
    GameManager gm;


    // Use this for initialization
    void Start()
    {
        activatetimer = true;
        // Looked up once here; Start and every tick dereference gm.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));

        // On load, if operations are unlocked and storage is already full, the farm is collected
        // at once; both keys must hold decimal integer strings or BigInteger.Parse throws.
        if (PlayerPrefs.GetInt("operationsunlock") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
        {

            gm.FarmClick();




        }

    }

    // Update is called once per frame
    void Update()
    {

        if (activatetimer)
        {

            // Stopping by name before starting keeps a second self-restarting chain from running
            // alongside the first.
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

        yield return new WaitForSeconds(1f);
        counterValue += 1;


        // Both values must be positive: totalcapacity is the divisor, and a zero hourly rate has
        // nothing to pay.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > System.Numerics.BigInteger.Parse("0"))
        {
            // Every 60 foreground ticks, a minute, add totalhrs/60, e.g. 600/60 = 10, plus any
            // bonus: totalhrs an hour, the rate that time away and the farm label use.
            if (counterValue >= 60)
            {

                if (PlayerPrefs.GetInt("bongBarValue2") > 0)
                {
                    // Bonus is a percentage of current earnings, e.g. earnedvalue 1000 at 20 gives
                    // 20000, then 200 after the divide below.
                    tempmynumber2 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue2").ToString()));
                    tempmynumber3 = System.Numerics.BigInteger.Divide(tempmynumber2, System.Numerics.BigInteger.Parse("100"));

                }


                tempcapacityperhrs = System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), System.Numerics.BigInteger.Parse("60"));


                // E.g. 1000 + 10 per minute + 200 bonus = 1210; the cap is applied below, in the
                // same tick.
                tempcapacityperhrs1 = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs + tempmynumber3);



                PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());
                counterValue = 0;

            }
            // Multiplying before dividing keeps integer precision: earned 500 of capacity 1000
            // gives 62500 / 1000 = 62.
            System.Numerics.BigInteger tt1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), System.Numerics.BigInteger.Parse("125"));

            System.Numerics.BigInteger tt2 = System.Numerics.BigInteger.Divide(tt1, System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));

            // Bar width runs from 0 to 125 as storage fills.
            gm.farmindicator.transform.localScale = new Vector3(int.Parse(tt2.ToString()), 1, 1);
            // Once full, the bar is pinned at 125 and earnedvalue is cut back to exactly
            // totalcapacity, discarding any excess from the payout.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
            {
                gm.farmindicator.transform.localScale = new Vector3(125, 1, 1);
                PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));
                // The notification stays visible only while storage is full; the else branch hides
                // it on every other tick.
                gm.farmNotification.SetActive(true);

            }
            else
            {
                gm.farmNotification.SetActive(false);
            }
        }

        // Starts the next tick, so the counter advances once per second for as long as the object
        // lives.
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {
        // ToBinary keeps the DateTime kind, which FromBinary restores in GoToMaximize.
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {



        // Offline credit is granted only once timeronlyonce is at least 1.
        if (PlayerPrefs.GetInt("timeronlyonce") >= 1)
        {


            currentDate = System.DateTime.Now;

            // sysString must hold the integer written by GoToMinimize or by the end of this
            // method; Convert.ToInt64 throws otherwise.
            long temp = System.Convert.ToInt64(PlayerPrefs.GetString("sysString"));
            oldDate = System.DateTime.FromBinary(temp);



            // Elapsed time is truncated to whole seconds.
            totaltimeDivide = (int)((currentDate - oldDate).TotalSeconds);
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > System.Numerics.BigInteger.Parse("0") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > System.Numerics.BigInteger.Parse("0"))
            {

                tempcapacityperhrs = System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), System.Numerics.BigInteger.Parse("60"));
                // Strictly more than 60 seconds is needed, so exactly one minute away earns
                // nothing.
                if (totaltimeDivide > 60)
                {


                    // E.g. totalhrs 600 gives 10 per minute; 150 s away gives 150/60 = 2 minutes,
                    // so +20, with the spare 30 s dropped; no bonus or cap is applied here, and
                    // the next tick clamps the value.
                    tempcapacityperhrs1 = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + (tempcapacityperhrs * (totaltimeDivide / 60)));


                    PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());





                }



                totaltimeDivide = 0;
            }

            // Re-stamped even when the rate check fails, so the next focus event counts only from
            // now.
            PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
        }



    }
}

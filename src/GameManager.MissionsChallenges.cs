/*
 * Runs tap-count challenges that credit individual mission tasks, recording progress in
 * PlayerPrefs. Each challenge method stops itself with CancelInvoke under its own name, so it runs
 * as a repeating Invoke. On each call it bumps its own slot in missionsClickTimer and then waits
 * until the shared touchonlycount reaches that challenge's target. At that point it either credits
 * the task, when its call count is still within the limit and its completedN key is 0, or simply
 * gives up; in both cases it cancels its own invocation and clears its missionClickBool slot. A
 * popup naming the task appears only when the owning mission is still open and every earlier
 * mission is already marked complete.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.Serialization.Formatters.Binary;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Tap challenge for mission 1, task 1: at least 50 taps in touchonlycount while slot 0's
    /// counter is still at most 60. The counter grows by one per call, so the limit is measured in
    /// calls of this method, not in taps or seconds. Until 50 taps are reached, each call only
    /// bumps the counter, and the method never stops itself before then.
    /// </summary>
    private void commonmissionone()
    {
        // The counter is bumped before the check, so the call on which the tap target is first met
        // counts too: if that is the 60th call it still passes, but the 61st fails.
        missionsClickTimer[0]++;

        // touchonlycount is shared by every challenge here and is only read, never reset, in this
        // code. Several running challenges can therefore all be satisfied by the same taps.
        if (touchonlycount >= 50)
        {
            // PlayerPrefs.GetInt returns 0 for a key never written, so on a fresh save completed0
            // reads as 0 and the task can be earned. Once it is set to 1 below, this branch can
            // never run again.
            if (missionsClickTimer[0] <= 60 && PlayerPrefs.GetInt("completed0") == 0)
            {
                // The task flag is written before the popup check and regardless of its outcome,
                // so the task counts as done even when its popup is held back.
                PlayerPrefs.SetInt("completedmission1task1", 1);
                // Cancelling by name stops further scheduled calls of this method on this
                // component. Without it the counter would keep growing, and the next call would
                // fall into the else branch, because completed0 is then 1.
                CancelInvoke("commonmissionone");
                // The flag is cleared in both outcomes, so once the tap target is reached it is
                // false whether or not the task was credited.
                missionClickBool[0] = false;
                // Mission 1 has no earlier missions, so the popup only needs mission 1 itself to
                // be open. No method here writes any completedmissionN key; they only read them.
                if (PlayerPrefs.GetInt("completedmission1") == 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission1task1;
                    // The close coroutine is started only on the path that opened the popup, so a
                    // popup shown here always has one pending.
                    StartCoroutine(missionPopupClose(3));
                }
                // In every method here the completedN index follows one pattern: N = 3 × (mission
                // − 1) + (task − 1). Mission 1, task 1 gives 0; mission 18, task 3 gives 3 × 17 +
                // 2 = 53.
                PlayerPrefs.SetInt("completed0", 1);
            }
            else
            {
                // Reached when the tap target is met but either more than 60 calls have passed or
                // completed0 is already 1. The challenge stops with no credit, and nothing in this
                // method resets missionsClickTimer[0].
                CancelInvoke("commonmissionone");
                missionClickBool[0] = false;
            }
        }
        
    }

    /// <summary>
    /// Mission 2, task 1: 20 taps within 10 calls, tracked in slot 1. The target is lower than
    /// mission 1's, but the window is far tighter, at 2 taps per call against 50 in 60.
    /// </summary>
    private void commonmissiononeaga()
    {
        missionsClickTimer[1]++;

        if (touchonlycount >= 20)
        {
            // The 10-call window is checked only on the call where the taps first reach 20. For
            // example, reaching 20 on call 8 credits the task, but reaching it on call 11 ends the
            // challenge without credit.
            if (missionsClickTimer[1] <= 10 && PlayerPrefs.GetInt("completed3") == 0)
            {
                PlayerPrefs.SetInt("completedmission2task1", 1);
                CancelInvoke("commonmissiononeaga");
                missionClickBool[1] = false;
                // The popup needs mission 2 open and mission 1 complete. If mission 1 is still
                // open, the task is recorded silently, and this code never shows that popup later.
                if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission2task1;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed3", 1);
            }
            else
            {
                CancelInvoke("commonmissiononeaga");
                missionClickBool[1] = false;
            }
        }
        
    }

    /// <summary>
    /// Mission 3, task 1: 50 taps with no call limit. Slot 2 is still incremented on each call but
    /// is never compared, so only completed6 decides between crediting and stopping.
    /// </summary>
    private void commonmissiontwo()
    {
        missionsClickTimer[2]++;

        if (touchonlycount >= 50)
        {

            if (PlayerPrefs.GetInt("completed6") == 0)
            {
                PlayerPrefs.SetInt("completedmission3task1", 1);
                CancelInvoke("commonmissiontwo");
                missionClickBool[2] = false;
                // The popup needs missions 1 and 2 complete and mission 3 open. In each later
                // method the chain of required earlier missions grows to cover every mission
                // before the credited one.
                if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1
                    && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission3task1;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed6", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwo");
                missionClickBool[2] = false;
            }
        }
        


    }

    /// <summary>
    /// Mission 11, task 1: 100 taps, again with no call limit. Slot 3's counter is kept but not
    /// used by the check.
    /// </summary>
    private void commonmissionthree()
    {
        missionsClickTimer[3]++;
        if (touchonlycount >= 100)
        {
            if (PlayerPrefs.GetInt("completed30") == 0)
            {
                PlayerPrefs.SetInt("completedmission11task1", 1);
                CancelInvoke("commonmissionthree");
                missionClickBool[3] = false;
                // The && chain stops at the first failing key, so an already completed mission 11
                // is rejected before missions 10 down to 1 are read.
                if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1
                    && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1
                    && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1
                    && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1
                    && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission11task1;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed30", 1);
            }
            else
            {
                CancelInvoke("commonmissionthree");
                missionClickBool[3] = false;
            }
        }
        
    }

    /// <summary>
    /// Mission 5, task 1, run from slot 4; slot indexes do not match mission numbers. It needs 300
    /// taps within 300 calls, the widest bounded window in this file.
    /// </summary>
    private void commonmissionfour()
    {
        missionsClickTimer[4]++;

        if (touchonlycount >= 300)
        {
            // For example, reaching 300 taps on call 250 credits the task, but reaching them on
            // call 301 stops the challenge without credit.
            if (missionsClickTimer[4] <= 300 && PlayerPrefs.GetInt("completed12") == 0)
            {
                PlayerPrefs.SetInt("completedmission5task1", 1);
                CancelInvoke("commonmissionfour");
                missionClickBool[4] = false;
                // The popup needs mission 5 open and missions 1 to 4 complete.
                if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1
                    && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission5task1;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed12", 1);
            }
            else
            {
                CancelInvoke("commonmissionfour");
                missionClickBool[4] = false;
            }
        }
        
    }


    /// <summary>
    /// Mission 7, task 2, from slot 5: 50 taps within 30 calls, about 1.7 taps per call.
    /// </summary>
    private void commonmissionsix()
    {
        missionsClickTimer[5]++;

        if (touchonlycount >= 50)
        {
            if (missionsClickTimer[5] <= 30 && PlayerPrefs.GetInt("completed19") == 0)
            {
                // Task 2 of mission 7 maps to completed19, which is 3 × 6 + 1.
                PlayerPrefs.SetInt("completedmission7task2", 1);
                CancelInvoke("commonmissionsix");
                missionClickBool[5] = false;
                // The popup needs missions 1 to 6 complete and mission 7 open.
                if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1
                    && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1
                    && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission7task2;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed19", 1);
            }
            else
            {
                CancelInvoke("commonmissionsix");
                missionClickBool[5] = false;
            }
        }
        
    }


    /// <summary>
    /// Mission 12, task 1, from slot 6: 60 taps within 30 calls, keyed by completed33, which is 3 ×
    /// 11 + 0.
    /// </summary>
    private void commonmissioneleven()
    {
        missionsClickTimer[6]++;
        if (touchonlycount >= 60)
        {
            if (missionsClickTimer[6] <= 30 && PlayerPrefs.GetInt("completed33") == 0)
            {
                PlayerPrefs.SetInt("completedmission12task1", 1);
                CancelInvoke("commonmissioneleven");
                missionClickBool[6] = false;
                // Mission 12's task 1 and task 2 share this same gate, so whichever finishes while
                // the gate holds shows its own text. Neither method marks mission 12 itself
                // complete.
                if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                    && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                    && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission12task1;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed33", 1);
            }
            else
            {
                CancelInvoke("commonmissioneleven");
                missionClickBool[6] = false;
            }
        }
        
    }

    /// <summary>
    /// Mission 12, task 2, from slot 7: 175 taps, keyed by completed34, which is 3 × 11 + 1.
    /// </summary>
    private void commonmissionelevenaga()
    {
        missionsClickTimer[7]++;
        if (touchonlycount >= 175)
        {
            // Unlike its neighbours, the counter test here is >= 0, which sets no upper bound on a
            // count that only increases. In practice only completed34 decides the outcome.
            if (missionsClickTimer[7] >= 0 && PlayerPrefs.GetInt("completed34") == 0)
            {
                PlayerPrefs.SetInt("completedmission12task2", 1);
                CancelInvoke("commonmissionelevenaga");
                missionClickBool[7] = false;
                if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                    && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                    && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission12task2;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed34", 1);
            }
            else
            {
                CancelInvoke("commonmissionelevenaga");
                missionClickBool[7] = false;
            }
        }
        
    }


    /// <summary>
    /// Mission 16, task 1, from slot 8: 240 taps within 120 calls, keyed by completed45, which is 3
    /// × 15 + 0.
    /// </summary>
    private void commonmissionfifteen()
    {
        missionsClickTimer[8]++;

        if (touchonlycount >= 240)
        {
            if (missionsClickTimer[8] <= 120 && PlayerPrefs.GetInt("completed45") == 0)
            {
                PlayerPrefs.SetInt("completedmission16task1", 1);
                CancelInvoke("commonmissionfifteen");
                missionClickBool[8] = false;
                // The popup needs mission 16 open and every mission from 1 to 15 complete.
                if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1
                    && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
                    && PlayerPrefs.GetInt("completedmission10") == 1
                    && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                    && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission16task1;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed45", 1);
            }
            else
            {
                CancelInvoke("commonmissionfifteen");
                missionClickBool[8] = false;
            }
        }
        

    }

    /// <summary>
    /// Mission 18, task 3, from slot 9: 180 taps within 60 calls, 3 taps per call. From here on,
    /// the number in each method's name is one below the mission it credits.
    /// </summary>
    private void commonmissionseventeen()
    {
        missionsClickTimer[9]++;

        if (touchonlycount >= 180)
        {
            if (missionsClickTimer[9] <= 60 && PlayerPrefs.GetInt("completed53") == 0)
            {
                // Task 3 of mission 18 maps to completed53, which is 3 × 17 + 2.
                PlayerPrefs.SetInt("completedmission18task3", 1);
                CancelInvoke("commonmissionseventeen");
                missionClickBool[9] = false;
                if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                    && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                    && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission18task3;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed53", 1);
            }
            else
            {
                CancelInvoke("commonmissionseventeen");
                missionClickBool[9] = false;
            }
        }
        

    }

    /// <summary>
    /// Mission 23, task 1, from slot 10: 180 taps within 45 calls, so taps must arrive at an
    /// average of 4 per call.
    /// </summary>
    private void commonmissiontwentytwo()
    {
        missionsClickTimer[10]++;

        if (touchonlycount >= 180)
        {
            if (missionsClickTimer[10] <= 45 && PlayerPrefs.GetInt("completed66") == 0)
            {
                PlayerPrefs.SetInt("completedmission23task1", 1);
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;
                // The popup needs mission 23 open and every mission from 1 to 22 complete.
                if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                    && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                    && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission23task1;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed66", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;
            }
        }
    }


    /// <summary>
    /// Mission 25, task 3, from slot 11: 200 taps within 60 calls, about 3.3 taps per call. It is
    /// keyed by completed74, which is 3 × 24 + 2.
    /// </summary>
    private void commonmissiontwentyfour()
    {
        missionsClickTimer[11]++;

        if (touchonlycount >= 200)
        {
            if (missionsClickTimer[11] <= 60 && PlayerPrefs.GetInt("completed74") == 0)
            {
                PlayerPrefs.SetInt("completedmission25task3", 1);
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;
                // The popup needs mission 25 open and missions 1 to 24 complete.
                if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                    && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                    && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission25task3;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed74", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;
            }
        }
    }


    /// <summary>
    /// Mission 27, task 1, from slot 12: 220 taps within 120 calls, keyed by completed78, which is
    /// 3 × 26 + 0.
    /// </summary>
    private void commonmissiontwentysix()
    {
        missionsClickTimer[12]++;

        if (touchonlycount >= 220)
        {
            if (missionsClickTimer[12] <= 120 && PlayerPrefs.GetInt("completed78") == 0)
            {
                PlayerPrefs.SetInt("completedmission27task1", 1);
                CancelInvoke("commonmissiontwentysix");
                missionClickBool[12] = false;
                if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                    && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                    && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission27task1;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed78", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentysix");
                missionClickBool[12] = false;
            }
        }
    }


    /// <summary>
    /// Mission 29, task 1, from slot 13: 240 taps within 45 calls, about 5.3 taps per call. That is
    /// the steepest ratio among the bounded challenges here.
    /// </summary>
    private void commonmissiontwentyeight()
    {
        missionsClickTimer[13]++;

        if (touchonlycount >= 240)
        {
            if (missionsClickTimer[13] <= 45 && PlayerPrefs.GetInt("completed84") == 0)
            {
                PlayerPrefs.SetInt("completedmission29task1", 1);
                CancelInvoke("commonmissiontwentyeight");
                missionClickBool[13] = false;
                if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                    && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                    && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission29task1;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed84", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentyeight");
                missionClickBool[13] = false;
            }
        }
    }


    /// <summary>
    /// Mission 31, task 2, from slot 14: 280 taps within 60 calls, about 4.7 taps per call. It is
    /// keyed by completed91, which is 3 × 30 + 1.
    /// </summary>
    private void commonmissionthirty()
    {
        missionsClickTimer[14]++;

        if (touchonlycount >= 280)
        {
            if (missionsClickTimer[14] <= 60 && PlayerPrefs.GetInt("completed91") == 0)
            {
                PlayerPrefs.SetInt("completedmission31task2", 1);
                CancelInvoke("commonmissionthirty");
                missionClickBool[14] = false;
                if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                    && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                    && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission31task2;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed91", 1);
            }
            else
            {
                CancelInvoke("commonmissionthirty");
                missionClickBool[14] = false;
            }
        }
    }


    /// <summary>
    /// Mission 32, task 1: 600 taps, the highest target in this file, within 240 calls, 2.5 taps
    /// per call.
    /// </summary>
    private void commonmissionthirtyone()
    {
        // Slot 15 is the highest index used, so missionsClickTimer and missionClickBool each need
        // at least 16 elements. A shorter array would throw IndexOutOfRangeException on the first
        // call.
        missionsClickTimer[15]++;

        if (touchonlycount >= 600)
        {
            if (missionsClickTimer[15] <= 240 && PlayerPrefs.GetInt("completed93") == 0)
            {
                PlayerPrefs.SetInt("completedmission32task1", 1);
                CancelInvoke("commonmissionthirtyone");
                missionClickBool[15] = false;
                // The popup needs mission 32 open and missions 1 through 31 complete, the longest
                // prerequisite chain in this file.
                if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1
                    && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1
                    && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
                    && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission32task1;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed93", 1);
            }
            else
            {
                CancelInvoke("commonmissionthirtyone");
                missionClickBool[15] = false;
            }
        }
    }
    

    /// <summary>
    /// Only deactivates missioniconPopup. It changes no counters, flags or PlayerPrefs keys, and
    /// leaves missionPopup alone.
    /// </summary>
    public void missioniconPopupClick()
    {
        missioniconPopup.SetActive(false);
    }
}

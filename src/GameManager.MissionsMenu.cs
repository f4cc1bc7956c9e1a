/*
 * Runs the missions menu and its progress checks for the game manager, with all progress kept in
 * PlayerPrefs keys. A click handler picks one of three popup states from the 37 completedmission
 * flags and the missionNexttimerbuffer counter. waittimeingame advances a wait counter and
 * compares it, the stored score, total hours and total capacity against fixed thresholds. Each
 * threshold it meets sets a task flag, shows a popup and writes a completedK guard key so it fires
 * only once. Other handlers open the white widow customization or fall back to the store, close
 * popups, and spawn a cash label where a raycast hits.
 */
using System.Numerics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using UnityEngine;
using RestKit;
using UnityEngine.UI;
using P31RestKit;
using UnityEngine.Advertisements;
using Assets.P31NFTs;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// If currentlevel25 is 1, makes weed index 18 the only visible weed and box 39 the only
    /// visible transparent box. A missing key reads as 0, so in that case, or for any other value,
    /// it hides customization and scrolls the store to a fixed spot.
    /// </summary>
    public void whitewidowClick()
    {
     if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            CommonWeedPart(18);
            PlayerPrefs.SetInt("weedpart19",1);
            PlayerPrefs.SetInt("getweed19", 1);
            CustomizeCommonAll();

            // Hides weed entries 0 through 18, then shows index 18 again, so it is the only one of
            // those 19 left active; the array needs at least 19 entries.
            for (int j = 0; j < 19; j++)
            {
                weed[j].gameObject.SetActive(false);
            }
            weed[18].gameObject.SetActive(true);

            // Same pattern for the 40 transparent boxes: all are hidden, then only index 39 is
            // shown; the array needs at least 40 entries.
            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[39].gameObject.SetActive(true);

        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            // In this UIPanel, the clip offset is set together with the local position so the
            // clipping region follows the moved content; both values are fixed, so the store
            // always opens at the same scroll spot.
            storeScrollView.transform.localPosition = new Vector3(0, 558.23f, 0);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f,-628.23f);
        }
    }

    public void farmUnlockclose()
    {
        farmUnlockpopup.SetActive(false);
        calimGiftOnce = true;
    }

    /// <summary>
    /// Casts a ray from the camera through the mouse position. Only on a hit does it spawn a copy
    /// of labels[2] at the hit point under myobjectpos5; on a miss nothing is created. myObject1 is
    /// overwritten on each call and keeps only the latest label.
    /// </summary>
    private void commonCashMission()
    {
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit))
        {
            myObject1 = (Instantiate(labels[2], new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.identity) as
                    GameObject);
            // Assigning transform.parent keeps the world scale by adjusting localScale, so the
            // scale is reset to 1 afterwards to make the label take on the parent's scale.
            myObject1.transform.parent = myobjectpos5.transform;
            myObject1.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }



    /// <summary>
    /// Shows one of three states: the complete popup when all 37 missions are done, the mission
    /// list with skip prices when no cooldown is pending, or the wait object while the buffer is
    /// positive. Each branch sets all five objects, so no state from an earlier open carries over.
    /// </summary>
    public void missionsClick()
    {
        // Every flag from completedmission1 through completedmission37 must be exactly 1; a
        // missing key reads as 0, so one unfinished mission sends control to the branches below.
        if (PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            missionsPopup.SetActive(false);
            missionsmission.SetActive(false);
            missionsReward.SetActive(false);
            missionWaitObject.SetActive(false);
            missionsCompletePopUp.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(true);
            missionsReward.SetActive(false);
            commonMissions();
            missionWaitObject.SetActive(false);
            // Each skip label shows its stored missionrewardtextN string passed through
            // Calculations; the newline splits the label into two lines.
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            missionsCompletePopUp.SetActive(false);
        }
        else
        {
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(false);
            missionWaitObject.SetActive(true);
            missionsCompletePopUp.SetActive(false);
        }
    }

    public void missionsClose()
    {
        missionsPopup.SetActive(false);
    }

    public void missionsCompletePopUpClose()
    {
        missionsCompletePopUp.SetActive(false);
    }


    /// <summary>
    /// Does nothing below gamelevel 2. Every block tests a threshold plus prerequisite flags, then
    /// sets a completedmissionNtaskM flag, shows missionPopup with that task's text, starts
    /// missionPopupClose with 3 seconds, and writes a completedK guard. Several blocks can match in
    /// one call, and each overwrites the label, so the last match's text is what shows.
    /// </summary>
    private void waittimeingame()
    {
        if (PlayerPrefs.GetInt("gamelevel") >= 2)
        {
            
                // ingamewaitTime counts calls to this method, and only while no cooldown is
                // pending. Calls made during a cooldown therefore don't count toward the
                // time-based tasks below.
                if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    ingamewaitTime++;
                }

            // The review prompt runs at most once: with reviewgamelaunchoffer at 4 or more and a
            // wait count above 10, feedback() runs, and reviewgamelaunch is set to 1 so the
            // condition stays false afterwards.
            if (PlayerPrefs.GetInt("reviewgamelaunchoffer") >= 4 && PlayerPrefs.GetInt("reviewgamelaunch") == 0 && ingamewaitTime > 10)
            {
                  feedback();
                PlayerPrefs.SetInt("reviewgamelaunch", 1);
            }

            // The time-based tasks use wait counts of 30, 30, 60 and 120. This first one needs
            // mission 1 still unfinished. The others need the previous mission finished; for
            // example, completedmission3 gates the mission 4 task.
            if (ingamewaitTime >= 30 && PlayerPrefs.GetInt("completedmission1") == 0 && PlayerPrefs.GetInt("completed1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // The task flag records the task itself, while the completed1 guard written at the
                // end stops this block from firing on later calls.
                PlayerPrefs.SetInt("completedmission1task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission1task2;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed1", 1);
            }

            if (ingamewaitTime >= 30 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completed11") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission4task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission4task3;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed11", 1);
            }


            if (ingamewaitTime >= 60 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completed22") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission8task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission8task2;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed22", 1);
            }

            if (ingamewaitTime >= 120 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completed41") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission14task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission14task3;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed41", 1);
            }

            // Score tasks parse gamescore as a BigInteger on each call, and each one requires the
            // previous mission to be complete (mission 5 here for the mission 6 task).
            // BigInteger.Parse throws if the stored string is not a valid integer, which would end
            // this call before the later checks run.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("125000") && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completed15") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission6task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission6task1;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed15", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25000000000") && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completed27") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission10task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission10task1;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed27", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000") && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completed37") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission13task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission13task2;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed37", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000") && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completed46") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission16task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission16task2;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed46", 1);
            }
            // This threshold, 10^19, is the first one above long.MaxValue (about 9.22 × 10^18),
            // which is why these comparisons use BigInteger rather than long.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000") && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completed59") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission20task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission20task3;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed59", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000") && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completed69") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission24task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission24task1;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed69", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000") && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completed76") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission26task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission26task2;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed76", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000") && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completed90") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission31task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission31task1;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed90", 1);
            }
          
            // The two largest score thresholds are 10^30 and 2.5 × 10^32; they chain missions 33 →
            // 34 and 34 → 35.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000") && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completed99") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission34task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission34task1;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed99", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("250000000000000000000000000000000") && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completed102") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission35task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission35task1;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed102", 1);
            }


            // Unlike most blocks, this one and the next set their task flag and guard even during
            // a cooldown; only the popup is held back by the inner check. The task is recorded
            // once, with at most one popup, and a popup that was suppressed is never shown later.
            if (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) >= BigInteger.Parse("200") && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("completed5") == 0)
            {
                PlayerPrefs.SetInt("completedmission2task3", 1);
                if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission2task3;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed5", 1);
            }

            // When totalcapacity reaches 1500, mission 1's third task is recorded with no
            // prerequisite mission; the popup is skipped if mission 1 is already complete or a
            // cooldown is pending.
            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) >= BigInteger.Parse("1500") && PlayerPrefs.GetInt("completed2") == 0)
            {
                PlayerPrefs.SetInt("completedmission1task3", 1);
                if (PlayerPrefs.GetInt("completedmission1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission1task3;
                    StartCoroutine(missionPopupClose(3.0f));
                }
                PlayerPrefs.SetInt("completed2", 1);
            }
            // The large capacity task, at 5 × 10^17, follows the usual pattern: nothing happens
            // until mission 16 is complete and no cooldown is pending.
            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) >= BigInteger.Parse("500000000000000000") && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completed49") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission17task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission17task2;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed49", 1);
            }
           
        }
    }
}

/*
 * Lets the player pay to skip task 2 of the first mission whose task 2 and whole mission are both
 * still open, with scores kept as decimal strings in PlayerPrefs. The price in missionrewardtext2
 * is subtracted with BigInteger, the score label is refreshed, task flags are set and a popup may
 * show that mission's text. If the score is too low, the store popup opens instead, and
 * commonMissions runs afterwards either way.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    private void missions2skipbuttonclick()
    {
        // Index N-1 holds the popup text for mission N, so the array length sets how many missions
        // are scanned.
        string[] task2Texts =
        {
            mission1task2, mission2task2, mission3task2, mission4task2, mission5task2,
            mission6task2, mission7task2, mission8task2, mission9task2, mission10task2,
            mission11task2, mission12task2, mission13task2, mission14task2, mission15task2,
            mission16task2, mission17task2, mission18task2, mission19task2, mission20task2,
            mission21task2, mission22task2, mission23task2, mission24task2, mission25task2,
            mission26task2, mission27task2, mission28task2, mission29task2, mission30task2,
            mission31task2, mission32task2, mission33task2, mission34task2, mission35task2,
            mission36task2, mission37task2
        };
        for (int mission = 1; mission <= task2Texts.Length; mission++)
        {
            string missionKey = "completedmission" + mission;
            string task2Key = missionKey + "task2";
            // PlayerPrefs.GetInt returns 0 for a missing key, so untouched missions count as open.
            if (PlayerPrefs.GetInt(task2Key) != 0 || PlayerPrefs.GetInt(missionKey) != 0)
            {
                continue;
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2")))
            {
                scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
                PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Maps mission N to slot 3N-2, e.g. mission 1 to completed1 and mission 2 to
                // completed4.
                string completedKey = "completed" + (mission * 3 - 2);
                if (PlayerPrefs.GetInt(completedKey) == 0)
                {
                    PlayerPrefs.SetInt(task2Key, 1);
                    bool previousCompleted = true;
                    // Stops at the first earlier mission not stored as 1; for mission 1 the loop
                    // never runs and the flag stays true.
                    for (int previous = mission - 1; previous >= 1 && previousCompleted; previous--)
                    {
                        previousCompleted = PlayerPrefs.GetInt("completedmission" + previous) == 1;
                    }
                    if (PlayerPrefs.GetInt(missionKey) == 0 && previousCompleted)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = task2Texts[mission - 1];
                        StartCoroutine(missionPopupClose(3f));
                    }
                    PlayerPrefs.SetInt(completedKey, 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
            // Only the first open mission is handled, whether or not it was paid for.
            break;
        }
        commonMissions();
    }
}

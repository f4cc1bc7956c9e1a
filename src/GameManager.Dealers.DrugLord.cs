/*
 * Runs one tap on the reputation upgrade at slot 27, a three-stage purchase whose stage is kept in
 * PlayerPrefs under "DrugLordClick" (0, 1, 2). Each stage compares the decimal string "gamescore"
 * against "reputationPrice27" as BigIntegers, deducts the price, refreshes the score label, then
 * writes new level, price and benefit strings and mirrors them into the UI arrays at index 27. The
 * benefit label gets a percent suffix picked by "bongBarValue0". A purchase calls
 * commonCashMission before paying and commonReputation and commonlabelterrotriesvalues afterwards.
 * The third stage finishes slot 27 and opens slot 28; a short balance only opens storePopUp.
 */
using System.Numerics;
using System;
using UnityEngine;
using UnityEngine.UI;
using P31RestKit;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Entry point for the slot 27 button. Nothing happens unless slot 27 is unlocked, and only
    /// DrugLordClick values 0, 1 and 2 have a branch, so once the third stage sets it to 3 every
    /// later tap does nothing.
    /// </summary>
    public void DrugLordClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so the slot stays inert until
        // "reputationlock27" has been set to 1.
        if (PlayerPrefs.GetInt("reputationlock27") == 1)
        {
            // Stage 0: the first purchase. It raises the level to 1, doubles the price and sets
            // the benefit to "2AE".
            if (PlayerPrefs.GetInt("DrugLordClick") == 0)                         //first time
            {
                // Both prefs must hold plain decimal integer strings, or BigInteger.Parse throws.
                // BigInteger is used so scores and prices can grow past the range of long.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // Called before the deduction, so anything it reads from "gamescore" still
                    // holds the balance before payment.
                    commonCashMission();
                    // The check above keeps this difference at zero or more. Example: score 5000
                    // and price 1200 leave 3800.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));      //BALANCE
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // Formatting switches on digit count. "999999" (6 digits) goes through
                    // CalculationBelow, and "1000000" (7 digits) goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    ////Cash History
                    PlayerPrefs.SetString("belowPacketLabel", "Drug Lord");
                    ////Cash History                                                              

                    //Increase current reputation level generally by 1 and show next Level in the UI
                    PlayerPrefs.SetString("reputationLevel27", "1");
                    // The label is read back from the stored pref, so the UI shows exactly what
                    // was persisted.
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");
                    //Double the reputation price and show next Level in the UI
                    BigInteger mynumber3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
                    // The next stage's price is twice this one. Example: 1200 becomes 2400. It is
                    // written after the payment above has already used the old price.
                    PlayerPrefs.SetString("reputationPrice27", mynumber3.ToString());
                    // The price label always goes through Calculations, whatever the number of
                    // digits, unlike the score label above.
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
                    //After clicked or purachased Change benefit level in UI
                    PlayerPrefs.SetString("reputationBenifit27", "2AE");
                    // "bongBarValue0" picks the suffix: 4 gives 20 %, 3 gives 15 %, 2 gives 10 %,
                    // 1 gives 5 %. Any other value, including 0 from a missing key, gives no
                    // percent text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)                       //20% increase 
                    {
                        // The benefit was just set to "2AE", so this test is false here and the
                        // text branch runs. Example: with bongBarValue0 at 4 the label reads "2AE
                        // + 20 % " and then " /Click" on a new line.
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)                      //15% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)             //10% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)                //5% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % " + "\n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /Click";
                        }
                    }

                    
                    // "completed107" is a one-shot flag, so the mission work below runs at most
                    // once no matter how often this stage is reached.
                    if (PlayerPrefs.GetInt("completed107") == 0)
                    {                                                
                        // The task flag is set whether or not the popup below is shown.
                        PlayerPrefs.SetInt("completedmission36task3", 1);
                        // The popup shows only if mission 36 is still open, missions 1 to 35 are
                        // all marked 1, and "missionNexttimerbuffer" is 0 or less. A missing timer
                        // key reads as 0 and passes.
                        if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)   //Mission Calculations
                        {
                            // Shows the mission popup with the mission36task3 text and hands it to
                            // the missionPopupClose coroutine with 3f.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission36task3;
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // Set after the check, so a blocked popup (wrong mission state or a
                        // running timer) is not offered again from here.
                        PlayerPrefs.SetInt("completed107", 1);
                    }
                    ////Lock % Images
                    for (int i = 0; i < 29; i++)
                    {
                        // Clears highlight boxes 0 to 28, so reputationTransperntBox needs at
                        // least 29 entries. Only box 27 is then turned back on.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    // "tatalreput" is overwritten with a fixed value per stage, not added to. The
                    // second stage stores twice this value and the third five times it.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000000");
                    // Advances the stage only after every pref above is written, so the next tap
                    // takes the second branch and uses the doubled price.
                    PlayerPrefs.SetInt("DrugLordClick", 1);             //level 2
                    // Both shared refresh methods run last so they see the new score, level, price
                    // and "tatalreput".
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // The balance is short: no pref changes and the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugLordClick") == 1)                        // Second time
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // Called while "gamescore" still holds the balance before payment, as in the
                    // first stage.
                    commonCashMission();
                    // Uses the doubled price stored by the first stage.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));      //BALANCE
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // Same six-digit split between CalculationBelow and Calculations as in the
                    // first stage.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    ////Cash History
                    PlayerPrefs.SetString("belowPacketLabel", "Drug Lord");
                    ////Cash History                                                              

                    //Increase current reputation level generally by 1 and show next Level in the UI
                    PlayerPrefs.SetString("reputationLevel27", "2");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");
                    //Multiply the current reputation price by 2.5 and show next Level in the UI
                    BigInteger mynumber2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("25"));
                    // BigInteger.Divide truncates. Example: 2400 gives 60000 and then 6000. 2401
                    // gives 60025 and then 6002, dropping the half.
                    BigInteger mynumber3 = BigInteger.Divide(mynumber2, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice27", mynumber3.ToString());
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
                    //After clicked or purachased Change benefit level in UI
                    PlayerPrefs.SetString("reputationBenifit27", "5AE");
                    // Same suffix choice as in the first stage. Example: with bongBarValue0 at 2
                    // the label reads "5AE + 10 % " followed by the click line.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)                       //20% increase 
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)                      //15% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)             //10% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)                //5% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % " + "\n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /Click";
                        }
                    }
                    ////Lock % Images
                    for (int i = 0; i < 29; i++)
                    {
                        // Resets the highlight boxes and re-selects box 27, as in the first stage.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    // Fixed value for stage two, twice the first stage's value.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000000");
                    // The next tap goes to the third-stage branch at the 2.5 times price.
                    PlayerPrefs.SetInt("DrugLordClick", 2);                                              //level 3
                    // Refreshes run after all stage-two prefs are written.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // The balance is short: nothing is charged and the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugLordClick") == 2)                      //Third time
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")))
                {
                    // Called before the deduction, as in the earlier stages.
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));      //BALANCE
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // Same six-digit formatting split for the new balance.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    ////Cash History
                    PlayerPrefs.SetString("belowPacketLabel", "Drug Lord");
                    ////Cash History                                                              

                    //Increase current reputation level generally by 1 and show next Level in the UI
                    PlayerPrefs.SetString("reputationLevel27", "3");
                    reputationLevel[27].text = PlayerPrefs.GetString("reputationLevel27");
                    //Last level reached, no further price
                    PlayerPrefs.SetString("reputationPrice27", "-");
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");
                    //After clicked or purachased Change benefit level in UI
                    PlayerPrefs.SetString("reputationBenifit27", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)                       //20% increase 
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)                      //15% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)             //10% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)                //5% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % " + "\n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed"))
                        {
                            reputationBenifit[27].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + "\n /Click";
                        }
                    }
                    ////Lock % Images
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Box 28 is highlighted instead of 27, moving the selection to the newly
                    // opened slot.
                    reputationTransperntBox[28].gameObject.SetActive(true);
                    // Fixed value for the last stage, five times the first stage's value.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000000");

                    // Stage 3 has no branch, so this ends all handling of this button.
                    PlayerPrefs.SetInt("DrugLordClick", 3);
                    // Unlocks slot 28, which leaves the lock check for that slot's own handler
                    // passing.
                    PlayerPrefs.SetInt("reputationlock28", 1);
                    // Here commonlabelterrotriesvalues runs before slot 28's level, price and
                    // benefit are written, and commonReputation runs only at the end of the
                    // branch. The earlier stages call them together after all their writes.
                    commonlabelterrotriesvalues();
                    // Slot 28 starts at level "0", shown directly from the stored string.
                    PlayerPrefs.SetString("reputationLevel28", "0");
                    reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");
                    //Enable next reputation level and show in the UI
                    BigInteger mynumber2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));        
                    // Writes back the BigInteger form of the same value, so a stored "001500"
                    // would become "1500". The amount does not change.
                    PlayerPrefs.SetString("reputationPrice28", mynumber2.ToString());
                    // The price label goes through Calculations, as for slot 27.
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    //After clicked or purachased Change benefit level in UI
                    PlayerPrefs.SetString("reputationBenifit28", "10AE");
                    // Same bongBarValue0 mapping as slot 27. Example: value 1 gives "10AE + 5 % "
                    // followed by the click line.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)                       //20% increase 
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)                      //15% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)             //10% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % " + "\n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)                //5% increase
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % " + "\n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                        {
                            reputationBenifit[28].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /Click";
                        }
                    }
                    // Hides slot 28's lock overlay and shows its benefit label. Both objects are
                    // toggled here, after their text is set.
                    reputationLock[28].gameObject.SetActive(false);
                    reputationBenifit[28].gameObject.SetActive(true);
                    // Runs after all slot 28 prefs are written, so it sees both the finished slot
                    // 27 and the opened slot 28.
                    commonReputation();
                }
                else
                {
                    // The balance is short for the final stage: nothing changes and the store
                    // popup opens.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}

/*
 * Buys the next level of a three-level upgrade in slot 24 of the reputation list. All progress is
 * kept in PlayerPrefs: a stage counter under "DopePeddlerClick", the score and prices as decimal
 * strings handled with BigInteger, and per-slot level, price and benefit strings that are mirrored
 * into the UI arrays at index 24 (and 25). Each paid stage follows the same pattern: check the
 * price against the score, subtract it, refresh the score label, write the new level, price and
 * benefit, highlight a box, store a fixed "tatalreput" value, advance the counter, then call the
 * shared refresh helpers. The last stage marks slot 24 as completed and unlocks and fills in slot
 * 25. If the player cannot afford the price, only the store popup opens.
 */
using System;
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Click handler with no parameters. It does nothing unless slot 24 is unlocked and the counter
    /// is 0, 1 or 2. Any other counter value, including 3 after the final purchase, falls through
    /// every branch untouched.
    /// </summary>
    public void DopePeddlerClick()
    {
        // Gate: a missing key reads as 0 through GetInt, so slot 24 stays inert until something
        // stores 1 under "reputationlock24".
        if (PlayerPrefs.GetInt("reputationlock24") == 1)
        {
            // Stage 0 buys level 1. The counter is only advanced at the end of a successful
            // payment, so a failed attempt can be repeated at the same stage.
            if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
            {
                // Both sides are parsed as arbitrary-size integers, so large scores compare
                // exactly. Both keys must hold plain whole-number text or Parse throws before any
                // state changes.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {
                    // Runs while "gamescore" still holds the value from before this purchase.
                    commonCashMission();
                    // Example: score "5000" and price "1200" leave 3800 in the scoreAfterPayment
                    // field, which is then written back as "3800". The >= check above keeps the
                    // result from going negative.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // The text length picks the formatter. Values up to 999999 (six digits) go
                    // through CalculationBelow, and longer ones through Calculations. For example,
                    // "3800" has length 4 and uses CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Every stage writes the same tier name here, so it reflects the last slot
                    // bought through this handler.
                    PlayerPrefs.SetString("belowPacketLabel", "Dope Peddler");
                    // The level is kept as a string and shown as-is in the slot's level label.
                    PlayerPrefs.SetString("reputationLevel24", "1");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                    // The next price is derived from the price just paid. The local names are
                    // reused as scratch values.
                    BigInteger mainbonglinksum24 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    // Doubles the price: 1200 becomes 2400, which becomes the cost of stage 1.
                    BigInteger mainbonglinksum23 = BigInteger.Multiply(mainbonglinksum24, BigInteger.Parse("2"));
                    PlayerPrefs.SetString("reputationPrice24", mainbonglinksum23.ToString());
                    // Only the display goes through Calculations. The stored value stays raw
                    // digits so the next Parse succeeds.
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
                    // The benefit text is stored first and then read back by the label logic
                    // below.
                    PlayerPrefs.SetString("reputationBenifit24", "2AD");
                    // "bongBarValue0" picks the bonus suffix on the benefit label: 4 adds " + 20
                    // %", 3 adds " + 15 %", 2 adds " + 10 %", 1 adds " + 5 %", and any other value
                    // adds none.
                    int bongBarvaluetwo = PlayerPrefs.GetInt("bongBarValue0");
                    if (bongBarvaluetwo == 4)
                    {
                        // Each branch shows plain "Completed" when the stored benefit contains
                        // that word. At this stage the value is "2AD", so the else path runs.
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            // Example: with bar value 4 the label reads "2AD + 20 % ", then a
                            // newline, then " /Click".
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n" + " /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            // The fallback keeps the newline and " /Click" but adds no percentage.
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n" + " /Click";
                        }
                    }
                    // "completed97" is a one-shot flag, so task 2 of mission 33 is recorded only
                    // on the first pass through this stage.
                    if (PlayerPrefs.GetInt("completed97") == 0)
                    {
                        // The task flag is set before the check, whether or not the popup below
                        // appears.
                        PlayerPrefs.SetInt("completedmission33task2", 1);
                        // The popup requires mission 33 to be unfinished, missions 1 to 32 all
                        // marked 1, and "missionNexttimerbuffer" at or below zero. If any one is
                        // missing, only the flags are written.
                        if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 &&
                       PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 &&
                       PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 &&
                       PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 &&
                       PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 &&
                       PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 &&
                       PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 &&
                       PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 &&
                       PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 &&
                       PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 &&
                       PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // Shows the mission33task2 text and starts the closing coroutine with
                            // argument 3.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission33task2;
                            StartCoroutine(missionPopupClose(3));
                        }

                        // Set after the check, so even when the popup conditions fail, this block
                        // will not run again.
                        PlayerPrefs.SetInt("completed97", 1);
                    }
                    // Clears boxes 0 to 28 before highlighting one, so reputationTransperntBox
                    // needs at least 29 entries.
                    for (int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }
                    // Leaves only the box for slot 24 visible.
                    reputationTransperntBox[24].gameObject.SetActive(true);
                    // A fixed string per stage, overwritten rather than added to: stage 0, 1 and 2
                    // each store their own constant.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000");
                    // Advancing the counter here means the next click takes the stage 1 branch.
                    PlayerPrefs.SetInt("DopePeddlerClick", 1);
                    // Both shared refreshes run after all PlayerPrefs writes for this stage, so
                    // they read the updated values.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough score: nothing is deducted or advanced. Only the store popup is
                    // shown.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
            {
                // Compares against the price doubled in stage 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {
                    // Again called before the deduction.
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Dope Peddler");
                    // The level becomes "2".
                    PlayerPrefs.SetString("reputationLevel24", "2");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                    BigInteger mainbonglinksum24 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    // The price rises by a factor of 2.5 in integer arithmetic: multiply by 25,
                    // then divide by 10.
                    BigInteger mainbonglinksum23 = BigInteger.Multiply(mainbonglinksum24, BigInteger.Parse("25"));
                    // BigInteger division truncates. For example, 2400 gives 60000/10 = 6000,
                    // while 2401 gives 60025/10 = 6002, losing the half.
                    mainbonglinksum24 = BigInteger.Divide(mainbonglinksum23, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice24", mainbonglinksum24.ToString());
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
                    // A larger benefit string for level 2. It passes through the same bonus-suffix
                    // logic below.
                    PlayerPrefs.SetString("reputationBenifit24", "5AD");
                    // Same suffix mapping as stage 0, applied to "5AD".
                    int bongBarvaluetwo = PlayerPrefs.GetInt("bongBarValue0");
                    if (bongBarvaluetwo == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            // Example: with bar value 4 this reads "5AD + 20 % ", a newline, then
                            // " /Click".
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n" + " /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n" + " /Click";
                        }
                    }
                    // Same highlight reset as stage 0, again keeping box 24 visible.
                    for (int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[24].gameObject.SetActive(true);
                    // Replaces the stage 0 constant.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000");
                    // The next click takes the final stage branch.
                    PlayerPrefs.SetInt("DopePeddlerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough score at stage 1: the store popup opens and the stage is
                    // unchanged.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
            {
                // This is the last time "reputationPrice24" is parsed. After this stage it holds
                // "-" and the counter is 3, which no branch handles.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Dope Peddler");
                    // The level becomes "3", the top level of this slot.
                    PlayerPrefs.SetString("reputationLevel24", "3");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                    // The price is replaced by the non-numeric marker "-", so it is shown directly
                    // without Calculations.
                    PlayerPrefs.SetString("reputationPrice24", "-");
                    reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");
                    // Because the stored value is now "Completed", every bar-value branch below
                    // shows just "Completed".
                    PlayerPrefs.SetString("reputationBenifit24", "Completed");
                    int bongBarvaluetwo = PlayerPrefs.GetInt("bongBarValue0");
                    if (bongBarvaluetwo == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n" + " /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n" + " /Click";
                        }
                    }
                    for (int i1 = 0; i1 < 29; i1++)
                    {
                        reputationTransperntBox[i1].gameObject.SetActive(false);
                    }
                    // The highlight moves to box 25, the slot being unlocked.
                    reputationTransperntBox[25].gameObject.SetActive(true);
                    // The final fixed value for this slot.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000");
                    // Counter value 3 matches no branch, so later clicks on this handler do
                    // nothing.
                    PlayerPrefs.SetInt("DopePeddlerClick", 3);
                    // Sets slot 25's lock flag to 1, the same kind of flag this method checks for
                    // slot 24.
                    PlayerPrefs.SetInt("reputationlock25", 1);
                    // Unlike the earlier stages, this refresh runs before slot 25's values are
                    // written, and commonReputation runs only at the very end.
                    commonlabelterrotriesvalues();
                    // Slot 25 starts at level "0".
                    PlayerPrefs.SetString("reputationLevel25", "0");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");
                    // Parsing and writing back leaves the price numerically unchanged but stores
                    // it in canonical form, for example "0100" becomes "100". It requires the key
                    // to already hold a whole-number string.
                    BigInteger mainbonglinksum24 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("reputationPrice25", mainbonglinksum24.ToString());
                    // Only the display is formatted. The stored price stays plain digits.
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));
                    // Slot 25's starting benefit string, labelled the same way as slot 24's.
                    PlayerPrefs.SetString("reputationBenifit25", "10AD");
                    // Re-reads the bar value. The same mapping gives slot 25's label its bonus
                    // suffix.
                    bongBarvaluetwo = PlayerPrefs.GetInt("bongBarValue0");
                    if (bongBarvaluetwo == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            // Example: with bar value 4 slot 25 reads "10AD + 20 % ", a newline,
                            // then " /Click".
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n" + " /Click";
                        }
                    }
                    else if (bongBarvaluetwo == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n" + " /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            // Fallback for bar values outside 1 to 4: no percentage is added.
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n" + " /Click";
                        }
                    }
                    // Hides slot 25's lock overlay and shows its benefit label, so the newly
                    // filled values become visible.
                    reputationLock[25].gameObject.SetActive(false);
                    reputationBenifit[25].gameObject.SetActive(true);
                    // Runs after slot 25 is fully set up, so it sees both the completed slot 24
                    // and the new slot 25.
                    commonReputation();
                }
                else
                {
                    // Not enough score for the final stage: only the store popup is shown.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}

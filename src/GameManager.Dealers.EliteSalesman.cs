/*
 * Handles a purchase click on reputation entry 12. This entry is a three-step upgrade, and all of
 * its progress is kept in PlayerPrefs. The counter EliteSalesmanClick picks one of three branches.
 * Each branch compares the stored gamescore with reputationPrice12 as BigInteger values, takes the
 * payment and refreshes the score label. It then writes the new level, price and benefit text,
 * leaves one highlight box active and advances the counter. The last step marks entry 12 as
 * finished and unlocks entry 13 with its own level, price and benefit, and the shared helpers
 * commonReputation and commonlabelterrotriesvalues are called after each purchase, while a click
 * the player cannot afford opens storePopUp instead.
 */
using System;
using System.Numerics;
using System.Text;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Does nothing unless reputationlock12 is 1. PlayerPrefs.GetInt returns 0 for a missing key,
    /// so a new save starts locked and at step 0. A counter value of 3 or more matches no branch,
    /// so clicks after the final step do nothing, and the "-" price written in that step is never
    /// passed to BigInteger.Parse.
    /// </summary>
    public void EliteSalesmanClick()
    {
        if (PlayerPrefs.GetInt("reputationlock12") == 1)
        {
            // Step 0 is the first purchase and takes entry 12 from no level to level 1.
            if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
            {
                // Score and price are both stored as decimal strings and compared as BigInteger,
                // so values beyond the range of long still work. A stored string that is not a
                // number makes Parse throw FormatException, which ends the click before anything
                // is written.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    // commonCashMission runs while the saved gamescore still holds the amount from
                    // before the payment.
                    commonCashMission();
                    // Both strings are parsed again here. Because the check above passed, the
                    // difference is zero or more.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // The formatter is chosen by the character count of the stored score: "999999"
                    // (six characters) goes to CalculationBelow and "1000000" (seven) goes to
                    // Calculations. Both results get the "=W " prefix.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // All three steps store the same display name under belowPacketLabel.
                    PlayerPrefs.SetString("belowPacketLabel", "Elite Salesman");
                    PlayerPrefs.SetString("reputationLevel12", "1");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
                    // The price doubles for the next step, for example 1000 becomes 2000. The
                    // label shows it through Calculations regardless of length.
                    BigInteger repPrice12 = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"))) * 2;
                    PlayerPrefs.SetString("reputationPrice12", repPrice12.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
                    // The benefit text is saved first and then read back below, so the label shows
                    // the value that was persisted.
                    PlayerPrefs.SetString("reputationBenifit12", "2T");
                    // A bongBarValue0 of 4, 3, 2 or 1 adds a 20, 15, 10 or 5 percent suffix. Any
                    // other value, including the default 0, shows the amount followed only by
                    // "/Click" on a new line.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 15 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 10 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + "\n /Click";
                        }

                    }

                    // completed50 is a one-time flag. The first purchase sets task 3 of mission 17
                    // and raises the flag, and the later steps do not check it.
                    if (PlayerPrefs.GetInt("completed50") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission17task3", 1);
                        // The popup appears only when mission 17 is still open, missions 1 to 16
                        // are all marked 1, and missionNexttimerbuffer is zero or below. In every
                        // other case the task flag above is still saved, just without the popup.
                        if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission17task3;
                            // missionPopupClose is started as a coroutine with the argument 3, so
                            // whatever it does runs over later frames rather than inside this
                            // click.
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed50", 1);
                    }
                    // All 29 highlight boxes (indices 0 to 28) are turned off first, so after this
                    // line only the box for entry 12 is active.
                    for (int rep = 0; rep < 29; rep++)
                    {
                        reputationTransperntBox[rep].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[12].gameObject.SetActive(true);
                    // tatalreput is set to a fixed string for each step: 1000000000000 here,
                    // 2000000000000 at step 1 and 5000000000000 at step 2. It is never added to an
                    // earlier value.
                    PlayerPrefs.SetString("tatalreput", "1000000000000");
                    // The counter is written after the charge, level, price and benefit, so the
                    // next click enters the step 1 branch.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 1);
                    // In steps 0 and 1 commonReputation runs before commonlabelterrotriesvalues.
                    // The final step calls commonlabelterrotriesvalues first and commonReputation
                    // at the very end.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // The score is too low, so nothing is charged or saved and the store popup is
                    // shown.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    // As in step 0, commonCashMission sees the score from before the payment.
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // This uses the same six-character limit to choose between the two formatters.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Elite Salesman");
                    PlayerPrefs.SetString("reputationLevel12", "2");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
                    // The price is multiplied by 25 and then divided by 10, a 2.5 times raise in
                    // whole numbers. The division cuts off any fraction, so 2000 becomes 5000 but
                    // 7 becomes 17 (175 / 10).
                    BigInteger repPrice12Tem = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("25"));
                    BigInteger repPrice12 = BigInteger.Divide(repPrice12Tem, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice12", repPrice12.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));
                    // The benefit grows to 5T and gets the same bongBarValue0 suffix rules as step
                    // 0.
                    PlayerPrefs.SetString("reputationBenifit12", "5T");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 15 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 10 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + "\n /Click";
                        }

                    }
                    // Only the entry 12 highlight stays on, as in step 0. This step has no
                    // mission-flag block.
                    for (int rep = 0; rep < 29; rep++)
                    {
                        reputationTransperntBox[rep].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[12].gameObject.SetActive(true);
                    // The fixed tatalreput value for level 2.
                    PlayerPrefs.SetString("tatalreput", "2000000000000");
                    // With the counter at 2, the next affordable click runs the final branch.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    // The same charge sequence as the earlier steps, using the price set by the
                    // 2.5 times raise.
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Elite Salesman");
                    PlayerPrefs.SetString("reputationLevel12", "3");
                    reputationLevel[12].text = PlayerPrefs.GetString("reputationLevel12");
                    // The price becomes "-" and is shown as it is, without Calculations. Because
                    // the counter moves to 3 below, no branch parses this value again.
                    PlayerPrefs.SetString("reputationPrice12", "-");
                    reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");
                    // With the benefit set to Completed, every bongBarValue0 branch below shows
                    // just "Completed", whatever the bar value is.
                    PlayerPrefs.SetString("reputationBenifit12", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 15 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 10 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = (PlayerPrefs.GetString("reputationBenifit12")) + "\n /Click";
                        }

                    }
                    // All highlight boxes are cleared before the highlight moves to the next
                    // entry.
                    for (int rep = 0; rep < 29; rep++)
                    {
                        reputationTransperntBox[rep].gameObject.SetActive(false);
                    }


                    // The highlight moves to entry 13, the one being unlocked.
                    reputationTransperntBox[13].gameObject.SetActive(true);
                    // Counter value 3 matches no branch, so entry 12 cannot be bought again.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 3);
                    // Unlocks entry 13, which is the reputationlock13 check that a handler for
                    // entry 13 would read in the same way this method reads reputationlock12.
                    PlayerPrefs.SetInt("reputationlock13", 1);
                    PlayerPrefs.SetString("tatalreput", "5000000000000");
                    // commonlabelterrotriesvalues runs here, before any of entry 13's fields are
                    // written. commonReputation waits until they are all saved.
                    commonlabelterrotriesvalues();

                    // Entry 13 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel13", "0");
                    reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
                    // reputationPrice13 is parsed and written back, which normalizes its stored
                    // form (for example "0100" is saved as "100"). If the string is not a number,
                    // Parse throws FormatException, and the step 2 payment, counter and unlock are
                    // already saved by then.
                    BigInteger repPrice13 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("reputationPrice13", repPrice13.ToString());
                    // The label shows the entry 13 price through Calculations, the same formatter
                    // used for the entry 12 price labels.
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
                    // Entry 13's benefit starts at 10T and uses the same bongBarValue0 suffix
                    // rules as entry 12.
                    PlayerPrefs.SetString("reputationBenifit13", "10T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = (PlayerPrefs.GetString("reputationBenifit13")) + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = (PlayerPrefs.GetString("reputationBenifit13")) + " + 15 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = (PlayerPrefs.GetString("reputationBenifit13")) + " + 10 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = (PlayerPrefs.GetString("reputationBenifit13")) + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = (PlayerPrefs.GetString("reputationBenifit13")) + "\n /Click";
                        }

                    }
                    // Hides entry 13's lock overlay and shows its benefit label, so the entry is
                    // displayed as unlocked.
                    reputationLock[13].gameObject.SetActive(false);
                    reputationBenifit[13].gameObject.SetActive(true);
                    // This runs after all of entry 13's level, price and benefit values are saved,
                    // which is the reverse of the helper order in steps 0 and 1.
                    commonReputation();
                }
                else
                {
                    // The final step cannot be afforded, so nothing changes and the store popup
                    // opens.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}

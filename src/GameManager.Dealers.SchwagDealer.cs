/*
 * Handles a tap on the Schwag Dealer reputation slot, which is slot 10, and moves it through three
 * paid upgrades whose state is kept entirely in PlayerPrefs. Each tap reads the current upgrade
 * step from the "SchwagDealerClick" key. If "gamescore" covers the current price, the tap deducts
 * the price, refreshes the score label, and writes the new level, the next price and the benefit
 * for slot 10. The last upgrade marks slot 10 "Completed" and unlocks slot 11. The method relies
 * on other GameManager members (commonCashMission, commonReputation, commonlabelterrotriesvalues,
 * Calculations, CalculationBelow and the UI arrays), which read or update the same keys.
 */
using System.Numerics;
using System.Text;
using System.Linq;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs once per tap and performs at most one upgrade. The step counter "SchwagDealerClick"
    /// goes 0 → 1 → 2 → 3. At 3 no branch matches, so later taps do nothing.
    /// </summary>
    public void SchwagDealerClick()
    {
        // The slot can only be bought after "reputationlock10" has been set to 1. Otherwise the
        // tap is ignored, and no popup or message is shown.
        if (PlayerPrefs.GetInt("reputationlock10") == 1)
        {
            // Step 0 is the first purchase. Each of the three step branches repeats the same pay,
            // label and benefit sequence and differs only in the values it writes.
            if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
            {
                // Both keys hold decimal strings and are compared as BigInteger, so the values can
                // grow past the long range. BigInteger.Parse throws a FormatException if either
                // stored string is not a number. After step 3 the price becomes "-", but that
                // value is never parsed here because step 3 matches no branch.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    // commonCashMission is called before the deduction, so whatever it reads from
                    // "gamescore" still includes the amount being spent.
                    commonCashMission();
                    // The score is parsed again here instead of reusing the value from the
                    // comparison. The difference cannot go negative because of the check above.
                    // Example: a score of 5000 and a price of 1200 leave 3800.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // The choice of formatter depends on the digit count of the stored string.
                    // "999999" has 6 characters and goes to CalculationBelow. "1000000" has 7 and
                    // goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // "belowPacketLabel" is overwritten with this dealer's name on every
                    // successful purchase, at every step.
                    PlayerPrefs.SetString("belowPacketLabel", "Schwag Dealer");

                    // Level "1" is stored first, and the on-screen level for slot 10 is then read
                    // back from PlayerPrefs. The label therefore always mirrors the saved value.
                    PlayerPrefs.SetString("reputationLevel10", "1");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    // The first upgrade doubles the price for the next one. For example, a price
                    // of 1200 becomes 2400.
                    BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")) * 2;
                    PlayerPrefs.SetString("reputationPrice10", value.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // The benefit string is set just before the label is built. At this step "20B"
                    // never contains "Completed", so each bongBarValue0 branch below ends up in
                    // its else arm.
                    PlayerPrefs.SetString("reputationBenifit10", "20B");
                    // The suffix depends on "bongBarValue0". A value of 4 adds " + 20 %", 3 adds "
                    // + 15 %", 2 adds " + 10 %" and 1 adds " + 5 %". Any other value, including 0,
                    // shows only the benefit followed by "/Click". Every arm repeats the
                    // "Completed" check.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + "\n /Click";
                        }

                    }

                    // "completed35" works as a one-time guard. Mission 12 task 3 is recorded on
                    // the first purchase only, and the flag is set at the end of the block.
                    if (PlayerPrefs.GetInt("completed35") == 0)
                    {
                        // The task flag is set whether or not the popup below appears, so the task
                        // counts even when the popup is suppressed.
                        PlayerPrefs.SetInt("completedmission12task3", 1);
                        // The popup is only relevant while mission 12 is still open and missions 1
                        // through 11 are all marked complete. If any of them is not 1, the task is
                        // recorded silently.
                        if ((PlayerPrefs.GetInt("completedmission12") == 0) && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                        {
                            // The popup is also held back while "missionNexttimerbuffer" is
                            // positive. A value of 0 or below lets it show.
                            if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionPopup.SetActive(true);
                                // The popup label takes its text from the mission12task3 field.
                                missionPopupLabel.text = mission12task3;
                                StartCoroutine(missionPopupClose(3));
                            }
                        }
                        PlayerPrefs.SetInt("completed35", 1);
                    }

                    // Every highlight box from index 0 to 28 is hidden before one is re-enabled.
                    // reputationTransperntBox therefore needs at least 29 entries, or this loop
                    // throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Only slot 10's box is shown again, which keeps the highlight on this dealer
                    // while it still has upgrades left.
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // "tatalreput" is assigned a fixed value for each step rather than increased.
                    // Step 1 writes 10000000000, step 2 writes 20000000000 and step 3 writes
                    // 50000000000.
                    PlayerPrefs.SetString("tatalreput", "10000000000");
                    // The step counter is advanced only after the payment and all the slot
                    // updates, so an unaffordable tap leaves the counter where it was.
                    PlayerPrefs.SetInt("SchwagDealerClick", 1);
                    // commonReputation and commonlabelterrotriesvalues run last, after every key
                    // for this step has been written, so both read the updated values.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score falls short of the price, only the store popup opens. The
                    // score, the price and the step counter stay the same.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
            {
                // Step 1 is the second purchase. It runs the same affordability check against the
                // price that step 0 doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Schwag Dealer");

                    // The level is raised to "2" and shown through the same write-then-read
                    // pattern used at step 0.
                    PlayerPrefs.SetString("reputationLevel10", "2");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    // The next price is 2.5 times the current one, computed as ×25 and then ÷10 in
                    // integer arithmetic. BigInteger.Divide truncates, so 2400 becomes 6000 but
                    // 2401 becomes 6002 (60025 / 10).
                    BigInteger mul = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
                    BigInteger value = BigInteger.Divide(mul, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice10", value.ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // "50B" never contains "Completed", so the label again takes the bongBarValue0
                    // suffix.
                    PlayerPrefs.SetString("reputationBenifit10", "50B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + "\n /Click";
                        }
                    }

                    // The highlight stays on slot 10 after the second upgrade because the counter
                    // has not yet reached its final step.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "20000000000");
                    // Step 2 follows, which is the last paid upgrade for this slot.
                    PlayerPrefs.SetInt("SchwagDealerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
            {
                // Step 2 is the final purchase. It charges the price produced by the ×2.5 rule.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("belowPacketLabel", "Schwag Dealer");

                    PlayerPrefs.SetString("reputationLevel10", "3");
                    reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
                    // The price is replaced by the literal "-". It is shown as-is, without going
                    // through Calculations, because "-" is not a number.
                    PlayerPrefs.SetString("reputationPrice10", "-");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
                    // "Completed" is stored as the benefit, so every bongBarValue0 branch below
                    // takes its "Completed" arm and the label reads "Completed" whatever the bar
                    // value is.
                    PlayerPrefs.SetString("reputationBenifit10", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + "\n /Click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 11 now that slot 10 is finished.
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000");
                    // Setting the counter to 3 makes all later taps on this dealer fall through
                    // every branch without any effect.
                    PlayerPrefs.SetInt("SchwagDealerClick", 3);
                    // This key unlocks slot 11, the same kind of lock that the outer check uses
                    // for slot 10.
                    PlayerPrefs.SetInt("reputationlock11", 1);
                    // At this step commonlabelterrotriesvalues runs before slot 11's level, price
                    // and benefit are written, and commonReputation runs only after them. Keep
                    // that order in mind when moving these calls.
                    commonlabelterrotriesvalues();
                    // Slot 11 starts at level "0", meaning it is unlocked but not yet bought.
                    PlayerPrefs.SetString("reputationLevel11", "0");
                    reputationLevel[11].text = PlayerPrefs.GetString("reputationLevel11");
                    // The price for slot 11 is not changed here. It is parsed and written back, so
                    // "reputationPrice11" must already hold a numeric string or Parse throws.
                    BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("reputationPrice11", value.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    // Slot 11's starting benefit is "100B". Because that string never contains
                    // "Completed", the branches below always append the bongBarValue0 suffix.
                    PlayerPrefs.SetString("reputationBenifit11", "100B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + "\n /Click";
                        }
                    }
                    // Hiding the lock graphic and showing the benefit label completes the visual
                    // unlock of slot 11.
                    reputationLock[11].gameObject.SetActive(false);
                    reputationBenifit[11].gameObject.SetActive(true);
                    // commonReputation runs after both slots have been updated, so it sees slot 10
                    // as completed and slot 11 as unlocked.
                    commonReputation();
                }
                else
                {
                    // If the player cannot afford the final upgrade, slot 11 stays locked and the
                    // store popup opens.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

}

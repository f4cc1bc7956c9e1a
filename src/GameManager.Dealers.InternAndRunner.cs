/*
 * Sells the step-by-step upgrades of reputation tier 3 (Intern) and tier 4 (Runner). Each tier has
 * three steps, and its progress is kept in PlayerPrefs keys. Each click handler first checks the
 * tier's lock key and then reads a per-tier step counter. It then checks that the stored score
 * covers the stored price, deducts the price and refreshes the score label. Finally it writes the
 * new level, price, benefit text and reputation total. If the score cannot cover a step, the
 * handler only opens the store popup and changes nothing. The final step of each tier marks it
 * completed and sets the next tier's lock key, so RunnerClick stays idle until InternClick has
 * finished. The helpers commonCashMission, commonReputation and commonlabelterrotriesvalues are
 * called around these writes, and the shared scoreAfterPayment field carries the deducted score.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the next step of tier 3. Nothing happens when reputationlock3 is not 1, or when the
    /// InternClick counter holds any value other than 0, 1 or 2. If reputationPrice3 starts at, for
    /// example, 1000, the three steps cost 1000, 2000 and 5000, which is 8000 in all.
    /// </summary>
    public void InternClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so the tier stays locked until 1 is
        // written here. The final step below writes reputationlock4 in the same way for the next
        // tier.
        if (PlayerPrefs.GetInt("reputationlock3") == 1)
        {
            // InternClick is a persisted step counter: it is 0 before the first purchase, then 1,
            // 2 and finally 3. Each branch moves it forward by one, and only after a successful
            // payment.
            if (PlayerPrefs.GetInt("InternClick") == 0)
            {
                // Both keys must hold integer strings, or BigInteger.Parse throws before anything
                // is written. Equality is enough to buy: a score of 1000 against a price of 1000
                // succeeds and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {

                    // Runs before the deduction. The subtraction below reads gamescore again after
                    // this call returns, rather than reusing the value from the check above.
                    commonCashMission();
                    // The check above guarantees the result is zero or more. scoreAfterPayment is a shared
                    // field that every purchase overwrites.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));


                    // The score is kept as a decimal string so that it round-trips through
                    // BigInteger with no size limit. BigInteger.ToString gives plain digits, with
                    // a leading minus only for negative values.
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());


                    // A string of at most six characters is a value below 1,000,000 (for example
                    // "999999") and goes to CalculationBelow. Seven or more digits, such as
                    // "1000000", go to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // Records the tier bought most recently. The Runner purchases overwrite this
                    // same key with "Runner".
                    PlayerPrefs.SetString("belowPacketLabel", "Intern");

                    // The reputationLevel, reputationPrice and reputationBenifit arrays are
                    // indexed by tier, so index 3 here matches the 3 in the key names. The stored
                    // level equals the value the counter takes at the end of the step: 1, then 2,
                    // then 3.
                    PlayerPrefs.SetString("reputationLevel3", "1");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");


                    // First step: the price for the next step doubles, so 1000 becomes 2000. The
                    // new price is always formatted with Calculations, whatever its length, unlike
                    // the score label above.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
                    PlayerPrefs.SetString("reputationPrice3", doubledPrice.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));


                    // The benefit text for the next step is stored first and then read back for
                    // display. Because it was just set to "2K", the Contains("Completed") test is
                    // false in every branch below, so the suffix arm runs.
                    PlayerPrefs.SetString("reputationBenifit3", "2K");
                    // bongBarValue0 picks the bonus suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10 %
                    // and 1 adds 5 %. Any other value adds no percentage, including the 0 that
                    // GetInt returns for a missing key. With a value of 3 the label reads "2K + 15
                    // %", then a line break and "/Click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /Click";
                        }
                    }

                    // Hides all 29 highlight boxes, indices 0 through 28, before turning one back
                    // on, so exactly one box is left visible. The array must hold at least 29
                    // entries or this loop throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // During the first two steps the highlight stays on tier 3. The final step
                    // moves it to tier 4.
                    reputationTransperntBox[3].gameObject.SetActive(true);



                    // tatalreput is overwritten with a fixed figure for each step, not added to.
                    // The figures are 1000, 2000 and 5000 for the Intern steps and 10000, 20000
                    // and 50000 for the Runner steps.
                    PlayerPrefs.SetString("tatalreput", "1000");




                    // The counter moves forward after every other write for this step, so the two
                    // refresh calls below run with it already at 1.
                    PlayerPrefs.SetInt("InternClick", 1);
                    // In the first two steps commonReputation runs before
                    // commonlabelterrotriesvalues. The final step calls them in the opposite
                    // order, with other writes in between.
                    commonReputation();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    // When the score falls short, only the store popup opens. No key, label or
                    // counter changes, so the player can retry the same step later.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("InternClick") == 1)
            {
                // Second step: the payment and score refresh are the same as in the first step,
                // but the price rule and the benefit differ.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));


                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    PlayerPrefs.SetString("belowPacketLabel", "Intern");

                    // Level goes from "1" to "2", matching the counter value this step leaves
                    // behind.
                    PlayerPrefs.SetString("reputationLevel3", "2");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");


                    // The price grows by a factor of 2.5 in integer arithmetic: multiply by 25,
                    // then divide by 10, which truncates. 2000 becomes 5000, while an odd price
                    // such as 1001 becomes 25025 / 10 = 2502, dropping the half.
                    BigInteger myN = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")),BigInteger.Parse("25")) ;
                    BigInteger myDecimal = BigInteger.Divide(myN, BigInteger.Parse("10"));

                    // The exact value is stored as plain digits, and only the label uses the
                    // Calculations formatting.
                    PlayerPrefs.SetString("reputationPrice3", myDecimal.ToString());
                   
                   reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));


                    // Set to "5K" just before display, so the label again takes the suffix arm,
                    // for example "5K + 20 %" when bongBarValue0 is 4.
                    PlayerPrefs.SetString("reputationBenifit3", "5K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /Click";
                        }
                    }

                    // As in the first step, this clears every highlight so that only the tier 3
                    // box is switched back on.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[3].gameObject.SetActive(true);


                    PlayerPrefs.SetString("tatalreput", "2000");



                    // Counter 2 sends the next click to the final step.
                    PlayerPrefs.SetInt("InternClick", 2);


                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // A shortfall here leaves tier 3 at level 1 and the counter at 1.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("InternClick") == 2)
            {
                // Final step: pays the current price, marks tier 3 as finished and opens tier 4.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));


                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    PlayerPrefs.SetString("belowPacketLabel", "Intern");

                    // Level 3 is the last one for this tier, because no branch handles a counter
                    // of 3.
                    PlayerPrefs.SetString("reputationLevel3", "3");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");


                    // The price becomes the text "-" instead of a number and is shown as it is,
                    // without Calculations. No branch of this method parses it again, because the
                    // counter is set to 3 below.
                    PlayerPrefs.SetString("reputationPrice3", "-");
                    reputationPrice[3].text = PlayerPrefs.GetString("reputationPrice3");


                    // With the benefit set to "Completed", every bongBarValue0 branch takes its
                    // first arm and shows just "Completed", whatever the bonus level.
                    PlayerPrefs.SetString("reputationBenifit3", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /Click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // Only the tier 4 box is left visible, which moves the highlight to the tier
                    // that this step unlocks.
                    reputationTransperntBox[4].gameObject.SetActive(true);


                    // Last fixed total for tier 3. The first Runner step later replaces it with
                    // 10000.
                    PlayerPrefs.SetString("tatalreput", "5000");


                    // Counter 3 has no branch, so later clicks on this tier do nothing.
                    PlayerPrefs.SetInt("InternClick", 3);

                    // Unlocks tier 4, because RunnerClick checks this key before doing anything.
                    PlayerPrefs.SetInt("reputationlock4", 1);

                    // Here the territories refresh runs after reputationlock4 is set but before
                    // tier 4's level, price and benefit keys are written below. commonReputation
                    // runs only at the end.
                    commonlabelterrotriesvalues();

                    // Tier 4 starts at level 0, and its first purchase raises it to 1.
                    PlayerPrefs.SetString("reputationLevel4", "0");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");


                    // Parse followed by ToString rewrites reputationPrice4 in BigInteger's plain
                    // digit form, dropping for example leading zeros, and throws if the key does
                    // not hold an integer. The amount stays the same, so the first Runner step
                    // costs whatever tier 4 price was already stored.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("reputationPrice4", nextPrice.ToString());
                    // The label shows tier 4's opening price as formatted by Calculations.
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));



                    // Tier 4's opening benefit is "10K", shown with the same bonus suffix rule as
                    // tier 3.
                    PlayerPrefs.SetString("reputationBenifit4", "10K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + "\n /Click";
                        }
                    }

                    // Hides the lock overlay on tier 4 and shows its benefit label, so the tier
                    // becomes usable on screen as well as in PlayerPrefs.
                    reputationLock[4].gameObject.SetActive(false);
                    reputationBenifit[4].gameObject.SetActive(true);

                    // commonReputation runs last in this step, after tier 4's values are stored.
                    commonReputation();

                }
                else
                {
                    // A shortfall on the final step leaves tier 3 at level 2 and tier 4 locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Runs the same three-step purchase for tier 4, using the RunnerClick counter and the index-4
    /// keys and UI slots. It acts only after InternClick's final step has set reputationlock4 to 1,
    /// and its own final step unlocks tier 5 in turn. Any counter value outside 0 to 2 makes the
    /// click do nothing.
    /// </summary>
    public void RunnerClick()
    {
        // InternClick's final step sets this key to 1. A missing key reads as 0 and keeps the tier
        // locked.
        if (PlayerPrefs.GetInt("reputationlock4") == 1)
        {
            // Step counter for tier 4, persisted separately from InternClick and following the
            // same 0, 1, 2, 3 progression.
            if (PlayerPrefs.GetInt("RunnerClick") == 0)
            {
                // The price compared here is the value that was carried over unchanged when tier 4
                // was unlocked.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {


                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));


                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                  

                    // Overwrites the "Intern" value left by the previous tier.
                    PlayerPrefs.SetString("belowPacketLabel", "Runner");

                    PlayerPrefs.SetString("reputationLevel4", "1");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");


                    // Doubles the tier 4 price, so a stored price of 15000 makes the next step
                    // cost 30000.
                    BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")) * 2;
                    PlayerPrefs.SetString("reputationPrice4", doubledPrice.ToString());
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));



                    // Stored as "20K" just before display, so the suffix arm applies, for example
                    // "20K + 10 %" when bongBarValue0 is 2.
                    PlayerPrefs.SetString("reputationBenifit4", "20K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + "\n /Click";
                        }
                    }


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // During the first two Runner steps the highlight stays on tier 4.
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    // Fixed total for the first Runner step, replacing the 5000 left by the last
                    // Intern step.
                    PlayerPrefs.SetString("tatalreput", "10000");



                    // The counter moves to 1 only after the payment and every write above have
                    // completed.
                    PlayerPrefs.SetInt("RunnerClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();

                }
                else
                {
                    // When the score is too low, this shows the store popup and leaves every key
                    // as it was.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("RunnerClick") == 1)
            {
                // Second Runner step: same payment flow as the first, with the 2.5 price rule.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));


                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());


                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    PlayerPrefs.SetString("belowPacketLabel", "Runner");

                    PlayerPrefs.SetString("reputationLevel4", "2");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");

                    // Same ×2.5 rule as Intern's second step, with truncation: 30000 becomes
                    // 75000, and 30001 would become 750025 / 10 = 75002.
                    BigInteger myN = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")), BigInteger.Parse("25"));
                    BigInteger myDecimal = BigInteger.Divide(myN, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice4", myDecimal.ToString());

                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));


                    // "50K" is the benefit offered by the final step of tier 4.
                    PlayerPrefs.SetString("reputationBenifit4", "50K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + "\n /Click";
                        }
                    }


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[4].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "20000");



                    // Counter 2 sends the next click to the final Runner step.
                    PlayerPrefs.SetInt("RunnerClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("RunnerClick") == 2)
            {
                // Final Runner step: pays, completes tier 4 and opens tier 5.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4")))
                {

                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));


                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    PlayerPrefs.SetString("belowPacketLabel", "Runner");

                    PlayerPrefs.SetString("reputationLevel4", "3");
                    reputationLevel[4].text = PlayerPrefs.GetString("reputationLevel4");


                    // The "-" price is displayed directly. With RunnerClick set to 3 below, no
                    // branch parses it again.
                    PlayerPrefs.SetString("reputationPrice4", "-");
                    reputationPrice[4].text = PlayerPrefs.GetString("reputationPrice4");


                    // "Completed" makes every bonus branch show the bare word instead of a suffix.
                    PlayerPrefs.SetString("reputationBenifit4", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + "\n /Click";
                        }
                    }

                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to tier 5, the tier this step unlocks.
                    reputationTransperntBox[5].gameObject.SetActive(true);



                    // Unlike the Intern final step, the counter and lock are written here before
                    // tatalreput. All three are stored before any refresh call, so they end in the
                    // same state.
                    PlayerPrefs.SetInt("RunnerClick", 3);



                    // Opens tier 5 by setting its lock key to 1, the same kind of gate this method
                    // checks for tier 4.
                    PlayerPrefs.SetInt("reputationlock5", 1);

                    PlayerPrefs.SetString("tatalreput", "50000");

                    // As in Intern's final step, the territories refresh runs before tier 5's
                    // level, price and benefit are written.
                    commonlabelterrotriesvalues();

                    PlayerPrefs.SetString("reputationLevel5", "0");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");

                    // Rewrites reputationPrice5 in plain digit form without changing its amount.
                    // The key must already hold an integer string or Parse throws.
                    BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("reputationPrice5", nextPrice.ToString());

                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));

                    
                    // Tier 5 opens with a "100K" benefit and the usual bonus suffix.
                    PlayerPrefs.SetString("reputationBenifit5", "100K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + "\n /Click";
                        }
                    }

                    // Reveals tier 5's benefit label and hides its lock overlay.
                    reputationLock[5].gameObject.SetActive(false);
                    reputationBenifit[5].gameObject.SetActive(true);

                    // commonReputation finishes the final step after all of tier 5's values are
                    // stored.
                    commonReputation();

                }
                else
                {
                    // A shortfall on the final step leaves tier 4 at level 2 and tier 5 locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}

/*
 * Runs a three-step paid upgrade for reputation slot 17 and keeps all of its progress in
 * PlayerPrefs. The int key "EnterprenurClick" picks the step (0, 1 or 2). Each step compares the
 * stored score with "reputationPrice17". If the score falls short, it opens storePopUp. Otherwise
 * it deducts the price, refreshes the score, level, price and benefit labels, highlights one
 * reputation box, writes "tatalreput" and advances the counter. The final step marks slot 17
 * "Completed" and unlocks slot 18 with its starting values; commonReputation and
 * commonlabelterrotriesvalues run only after the prefs for a step are written.
 */
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles a click on slot 17, with the outcome decided only by stored prefs. Once
    /// "EnterprenurClick" reaches 3, no branch matches, so further clicks do nothing; this is also
    /// why the "-" written as the final price is never parsed here.
    /// </summary>
    public void EnterprenurClick()
    {

        // The whole upgrade is gated on slot 17 being unlocked. Slot 17 is not unlocked in this
        // method, so the gate must be set elsewhere before any click has an effect.
        if (PlayerPrefs.GetInt("reputationlock17") == 1)
        {

            // Step 0 of 3: pays the first price, sets level 1, doubles the price and advances the
            // counter to 1.
            if (PlayerPrefs.GetInt("EnterprenurClick") == 0)
            {
                // Both values are stored as decimal strings and compared as BigInteger, so scores
                // beyond the range of long still compare correctly. If the score is exactly equal
                // to the price, the purchase goes through and leaves a score of 0.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    // Called before the score is deducted, so it runs while "gamescore" still
                    // holds the pre-payment value.
                    commonCashMission();
                    // Re-reads both strings from prefs instead of reusing the parsed values from
                    // the check; scoreAfterPayment is a field, so its value outlives this call.
                    scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // Chooses the formatter by digit count of the new score: "999999" (6 chars)
                    // goes to CalculationBelow, while "1000000" (7 chars) goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Enterprenur");

                    // The level is written to prefs first and then read back for the label, so the
                    // label always matches the stored value.
                    PlayerPrefs.SetString("reputationLevel17", "1");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    // The next price is twice the amount just paid, e.g. 1000 paid leaves 2000 as
                    // the step-1 price.
                    System.Numerics.BigInteger rep17 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 2;

                    PlayerPrefs.SetString("reputationPrice17", rep17.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
                    // The benefit is overwritten with a fixed string, so the "Completed" branches
                    // of the ladder below cannot match on this step.
                    PlayerPrefs.SetString("reputationBenifit17", "200AA");

                    // Picks the label suffix from "bongBarValue0": 4, 3, 2 and 1 add 20, 15, 10
                    // and 5 percent; any other value, including a missing key read as 0, falls to
                    // the plain "\n /Click" suffix. A benefit containing "Completed" always shows
                    // just "Completed", whatever the bar value.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 4 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (!PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + "\n /Click";
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }

                    // Hides boxes 0 through 28 so that exactly one box is left shown;
                    // reputationTransperntBox must hold at least 29 entries or this indexing
                    // throws.
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    // Only box 17 is re-shown, so it becomes the single highlighted box.
                    reputationTransperntBox[17].gameObject.SetActive(true);
                    // Written as a fixed string that rises with each step: step 0 writes this
                    // value, step 1 writes double it and step 2 writes five times it.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000");
                    // The counter is advanced only after every pref for this step is written, so a
                    // failure earlier in the step leaves the click repeatable at the same step.
                    PlayerPrefs.SetInt("EnterprenurClick", 1);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // An unaffordable click changes no prefs and only opens the store popup.
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
            {
                // Compares against the doubled price that step 0 stored.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    // As in step 0, this runs before the deduction.
                    commonCashMission();
                    scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // The same 6-character cut-off as in step 0 picks the score formatter.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Enterprenur");

                    PlayerPrefs.SetString("reputationLevel17", "2");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    // Multiplies by 25 and then divides by 10 to get 2.5 times the price in
                    // integer math. Any remainder is dropped: 2000 becomes 5000, but 3 becomes 75
                    // / 10 = 7.
                    System.Numerics.BigInteger rep17 = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")) * 25) / 10;

                    PlayerPrefs.SetString("reputationPrice17", rep17.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
                    // A fixed benefit string again, so the ladder below always takes one of its
                    // non-"Completed" branches.
                    PlayerPrefs.SetString("reputationBenifit17", "500AA");

                    // Same bar-value ladder as in step 0, applied to the step-1 benefit.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 4 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (!PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + "\n /Click";
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }

                    // Hides all 29 boxes before re-showing box 17, as in step 0.
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[17].gameObject.SetActive(true);
                    // Twice the value written by step 0.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000");
                    // Moves the counter on to the final step.
                    PlayerPrefs.SetInt("EnterprenurClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // On a shortfall nothing is deducted and the counter stays at 1.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EnterprenurClick") == 2)
            {
                // Compares the score against the price stored by step 1, which is the last numeric
                // price slot 17 holds.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
                {
                    commonCashMission();
                    scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // The same 6-character cut-off as in the earlier steps picks the score
                    // formatter.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Enterprenur");

                    PlayerPrefs.SetString("reputationLevel17", "3");
                    reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
                    // The price becomes the non-numeric "-", so the label shows it raw instead of
                    // passing it through Calculations. The counter set below stops the BigInteger
                    // parses above from ever reading it.
                    PlayerPrefs.SetString("reputationPrice17", "-");

                    reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");
                    // With the benefit set to "Completed", every branch of the ladder below
                    // resolves to the plain text "Completed".
                    PlayerPrefs.SetString("reputationBenifit17", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 4 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 && !PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 && PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }
                    else if (!PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + "\n /Click";
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                    {
                        reputationBenifit[17].text = "Completed";
                    }

                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    // Unlike the earlier steps, the highlight moves on to box 18, the slot being
                    // unlocked.
                    reputationTransperntBox[18].gameObject.SetActive(true);
                    // A counter of 3 matches none of the branches, so slot 17 cannot be bought
                    // again.
                    PlayerPrefs.SetInt("EnterprenurClick", 3);
                    // Unlocks slot 18 in prefs. Here commonlabelterrotriesvalues runs before the
                    // slot-18 values are written, while commonReputation runs last, after them.
                    PlayerPrefs.SetInt("reputationlock18", 1);
                    PlayerPrefs.SetString("tatalreput", "500000000000000000");
                    commonlabelterrotriesvalues();

                    // Slot 18 starts at level 0, so its first purchase is still ahead.
                    PlayerPrefs.SetString("reputationLevel18", "0");
                    reputationLevel[18].text = PlayerPrefs.GetString("reputationLevel18");

                    // Parsing and writing the value back stores it in BigInteger's canonical form,
                    // e.g. "007" becomes "7". "reputationPrice18" must already hold an integer
                    // string or Parse throws.
                    System.Numerics.BigInteger rep18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));

                    PlayerPrefs.SetString("reputationPrice18", rep18.ToString());
                    reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
                    // The starting benefit for slot 18 is a fixed string without "Completed", so
                    // the ladder below always appends the "/Click" suffix.
                    PlayerPrefs.SetString("reputationBenifit18", "1AB");


                    // The same bar-value ladder as for slot 17, applied to the slot-18 label with
                    // its own prefs keys.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4 && !PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 20 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 4 && PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 && !PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 15 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3 && PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 && !PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 10 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2 && PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].text = "Completed";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 && !PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + " + 5 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1 && PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].text = "Completed";
                    }
                    else if (!PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18") + "\n /Click";
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
                    {
                        reputationBenifit[18].text = "Completed";
                    }


                    // Removes slot 18's lock overlay and shows its benefit label, so its new
                    // values become visible.
                    reputationLock[18].gameObject.SetActive(false);
                    reputationBenifit[18].gameObject.SetActive(true);

                    // Runs last, after both slots' prefs are final.
                    commonReputation();
                }
                else
                {
                    // On a shortfall slot 18 stays locked and the counter stays at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}

/*
 * Buys the next of three upgrade levels for reputation tier 1, labelled "Junkie", in a Unity
 * clicker game whose progress lives entirely in PlayerPrefs. A step counter key moves 0 → 1 → 2 →
 * 3, one step per paid click. Each paid step takes the tier's price from the big-integer score,
 * sets the tier's new level, price and per-click benefit, and refreshes the labels. The last step
 * also unlocks and sets up tier 2. The common helpers run after the new values are saved, so they
 * read the updated state.
 */
using UnityEngine;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs one purchase step per call, chosen by the stored JunkieClick value. Nothing happens
    /// while tier 1 is locked or once the counter is 3 or any other value outside 0–2. When the
    /// player cannot afford the price, the only effect is opening the store popup: no key changes
    /// and the counter does not advance.
    /// </summary>
    public void JunkieClick()
    {
        // The tier must already be unlocked. PlayerPrefs.GetInt returns 0 for a missing key, so a
        // fresh save stays locked here.
        if (PlayerPrefs.GetInt("reputationlock1") == 1)
        {
            // A missing JunkieClick key also reads as 0, so a new save starts at the first
            // purchase step.
            if (PlayerPrefs.GetInt("JunkieClick") == 0)
            {
                // Score and price are kept as decimal text so they can grow past 64-bit limits.
                // Both keys must hold integer text, or BigInteger.Parse throws before anything is
                // changed.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    // Called before the score is reduced, so it still sees the balance from before
                    // the purchase.
                    commonCashMission();
                    // scoreAfterPayment is a field shared across the partial class. It is never
                    // negative here because the comparison above passed, e.g. 1500 − 500 = 1000.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // Text length stands in for size: a non-negative value of 6 digits or fewer
                    // (below 1,000,000) goes through CalculationBelow, and a longer one through
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Stored as a plain label string for other screens to read; it does not affect
                    // the purchase logic here.
                    PlayerPrefs.SetString("belowPacketLabel", "Junkie");
                    // Level and price are written to PlayerPrefs first and then copied from there
                    // to the UI, so the screen always matches the saved value.
                    PlayerPrefs.SetString("reputationLevel1", "1");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    // The first upgrade doubles the next price, e.g. 500 becomes 1000.
                    BigInteger stringToBigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
                    PlayerPrefs.SetString("reputationPrice1", stringToBigInteger.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
                    // Saves the benefit as a bare number. The percentage shown beside it comes
                    // only from the bar value below.
                    PlayerPrefs.SetString("reputationBenifit1", "20");
                    // Maps bongBarValue0 to a shown bonus: 4 → +20 %, 3 → +15 %, 2 → +10 %, 1 → +5
                    // %, and anything else (including 0) → no bonus text. Each branch first checks
                    // for "Completed" so the finished tier shows only that word. With the benefit
                    // just set to "20", a bar value of 3 gives "20 + 15 % \n /Click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "\n /Click";
                        }
                    }
                    // Hides every highlight box in indices 0–28 and then shows only this tier's,
                    // so reputationTransperntBox must hold at least 29 entries.
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[1].gameObject.SetActive(true);
                    // Records a fixed reputation total for this step (10 here, then 20, then 50).
                    // It is set, not added.
                    PlayerPrefs.SetString("tatalreput", "10");
                    // Advances the step counter only after all the new values are saved, so a
                    // failed parse above leaves the step to be retried.
                    PlayerPrefs.SetInt("JunkieClick", 1);
                    // Called last, so both helpers read the newly stored level, price, benefit and
                    // total.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // The affordability check failed. Opening the store is the only effect, and
                    // the step counter stays unchanged.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 1)
            {
                // Same affordability check as step 0, now against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Junkie");
                    // The second purchase sets level 2.
                    PlayerPrefs.SetString("reputationLevel1", "2");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    // Multiplies by 25 and then divides by 10, raising the price by 2.5× in
                    // integer arithmetic. BigInteger.Divide truncates: 1000 becomes 2500, and 333
                    // becomes 8325 / 10 = 832.
                    BigInteger reputationPriceStringToBigInteger = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("25"));
                    BigInteger reputationPriceStringToBigIntegerDiv = BigInteger.Divide(reputationPriceStringToBigInteger, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice1", reputationPriceStringToBigIntegerDiv.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
                    // The benefit rises from 20 to 50. The bar-value suffix rules below are the
                    // same as in step 0.
                    PlayerPrefs.SetString("reputationBenifit1", "50");
                    // Same bonus mapping as in step 0, applied to the new benefit of 50.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "\n /Click";
                        }
                    }
                    // Keeps tier 1's box highlighted, as in step 0.
                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[1].gameObject.SetActive(true);
                    // The total becomes 20 and the counter moves to 2, so the next affordable
                    // click takes the final step.
                    PlayerPrefs.SetString("tatalreput", "20");
                    PlayerPrefs.SetInt("JunkieClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Price not reached. Nothing is deducted and the counter stays at 1.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 2)
            {
                // Final step. It still parses reputationPrice1, which at this point holds the 2.5×
                // price written by step 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Junkie");
                    // Level 3 is the top level for this tier.
                    PlayerPrefs.SetString("reputationLevel1", "3");
                    reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                    // The price becomes the text "-", shown as-is without formatting. It is never
                    // parsed again here, because the counter moves to 3 and no branch handles that
                    // value.
                    PlayerPrefs.SetString("reputationPrice1", "-");
                    reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");
                    // With the benefit stored as "Completed", every bar-value branch below takes
                    // its "Completed" path. The label therefore reads "Completed" whatever
                    // bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit1", "Completed");
                    // The same bonus mapping is kept for this step, but with the benefit now
                    // "Completed" each branch shows only that word.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + "\n /Click";
                        }
                    }
                    // After hiding all boxes, the highlight moves on to tier 2's box (index 2),
                    // not tier 1's.
                    for (int l = 0; l < 29; l++)
                    {
                        reputationTransperntBox[l].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50");
                    // Counter 3 ends this method's handling of tier 1. The same call then unlocks
                    // tier 2 through its own lock key.
                    PlayerPrefs.SetInt("JunkieClick", 3);
                    PlayerPrefs.SetInt("reputationlock2", 1);
                    // Here this helper runs right after the unlock and before tier 2's values are
                    // written. commonReputation runs only at the end of the step.
                    commonlabelterrotriesvalues();
                    // Sets up tier 2 at level 0, meaning nothing has been bought there yet.
                    PlayerPrefs.SetString("reputationLevel2", "0");
                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
                    // Reads tier 2's existing price and writes it back. This keeps the stored
                    // value but requires it to be integer text, and it saves the number in
                    // BigInteger's own canonical form.
                    BigInteger secondSpriteReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("reputationPrice2", secondSpriteReputationPrice.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                    // Tier 2 starts with a benefit of 100. The same bar-value bonus suffix is
                    // applied to slot 2.
                    PlayerPrefs.SetString("reputationBenifit2", "100");
                    // Same bonus mapping as for tier 1, applied to tier 2's benefit of 100.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "\n /Click";
                        }
                    }
                    // Hides tier 2's lock overlay and shows its benefit label, so the newly
                    // unlocked tier becomes visible.
                    reputationLock[2].gameObject.SetActive(false);
                    reputationBenifit[2].gameObject.SetActive(true);
                    // Runs after tier 2 is fully set up, so it sees both the finished tier 1 and
                    // the unlocked tier 2.
                    commonReputation();
                }
                else
                {
                    // The final upgrade was not affordable. Tier 2 stays locked and the counter
                    // stays at 2.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}

/*
 * Runs a three-step purchase of the eighth reputation upgrade and saves all progress in
 * PlayerPrefs. The current step sits under the "PusherClick" integer, and every money value is a
 * decimal string parsed into BigInteger. Each click checks an unlock flag and compares the saved
 * score with the saved price. It then either opens the store popup or deducts the price, saves new
 * score, level, price and benefit values, and updates the matching UI labels. The third purchase
 * closes slot 8 and unlocks slot 9 by setting up that slot's level, price and benefit.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

using System.Numerics;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each call moves the upgrade at most one step forward. A step moves only when the score
    /// covers the current price. Once "PusherClick" is 3, no branch matches, so later clicks do
    /// nothing.
    /// </summary>
    public void PusherClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so the upgrade stays inert until
        // "reputationlock8" has been written as 1 elsewhere.
        if (PlayerPrefs.GetInt("reputationlock8") == 1)
        {
            // A missing "PusherClick" key also reads as 0, so a fresh save starts at this first
            // purchase step.
            if (PlayerPrefs.GetInt("PusherClick") == 0)
            {
                // Both values are parsed from strings on every check, so either key holding a
                // non-numeric or empty string makes Parse throw before anything is deducted.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {                 
                    // commonCashMission runs before the deduction below, so it sees the saved
                    // score as it was before payment.
                    commonCashMission();
                    // The affordability check above guarantees the result is zero or more.
                    // Example: a score of 300,000,000 and a price of 100,000,000 leave
                    // 200,000,000.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // The digit count of the new score picks the formatter. A score of 999999 (6
                    // characters) goes through CalculationBelow, and 1000000 (7 characters) goes
                    // through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The purchased tier's label is saved under "belowPacketLabel" for other code
                    // to read.
                    PlayerPrefs.SetString("belowPacketLabel", "Pusher");
                    PlayerPrefs.SetString("reputationLevel8", "1");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    // The first purchase doubles the next price. Example: a price of 50,000,000
                    // becomes 100,000,000, which the second step then charges.
                    BigInteger reputationValue8 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;                 
                    PlayerPrefs.SetString("reputationPrice8" , reputationValue8.ToString());
                    // The new price is saved before the label is built, so the label reads back
                    // exactly what was stored.
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // The benefit string is written before the bonus check below, so the label
                    // always reflects this step's tier.
                    PlayerPrefs.SetString("reputationBenifit8", "200M");
                    // The bonus suffix comes from "bongBarValue0": 4 adds 20 %, 3 adds 15 %, 2
                    // adds 10 %, 1 adds 5 %, and any other value (including a missing key, read as
                    // 0) adds none.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            // With the benefit just set to "200M", this produces "200M + 20 % \n
                            // /Click", where \n breaks the label onto two lines.
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % \n /Click";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % \n /Click";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % \n /Click";
                        }
                       
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % \n /Click";
                        }
                        
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            // With no bonus level, only the line break and "/Click" are added,
                            // e.g. "200M\n /Click".
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + "\n /Click";
                        }
                      
                    }
                
                    // The loop clears the highlight boxes for slots 0 through 28, so
                    // reputationTransperntBox must hold at least 29 entries. Only slot 8's box is
                    // then re-shown.
                    for(int i = 0; i < 29; i++)
                    {
                       
                        reputationTransperntBox[i].gameObject.SetActive(false);
                        
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // The saved "tatalreput" is replaced with a fixed total for this step, not
                    // increased by an amount.
                    PlayerPrefs.SetString("tatalreput", "100000000");
                    // The step counter moves forward only after every value for this step is
                    // saved. A failed parse earlier leaves the step unchanged.
                    PlayerPrefs.SetInt("PusherClick", 1);
                    // commonReputation and commonlabelterrotriesvalues run after the counter
                    // moves, so they read the step as 1.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score is too low, nothing is deducted or saved, and only the store
                    // popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("PusherClick") == 1)
            {
                // The second step uses the same check, now against the doubled price saved by the
                // first step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("belowPacketLabel", "Pusher");
                    // The level text is written as a string, matching how the first step stores
                    // "1".
                    PlayerPrefs.SetString("reputationLevel8", "2");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    
                    // The next price becomes 2.5 times the current one, computed as times 25 then
                    // divided by 10 in whole numbers.
                    var m = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("25"));
                    // BigInteger.Divide drops any remainder. Example: 101 × 25 = 2525, and 2525 /
                    // 10 = 252, not 252.5.
                    BigInteger resultm = BigInteger.Divide(m, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice8", resultm.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
                    // The benefit tier rises to "500M", so with bonus level 2 the label reads
                    // "500M + 10 % \n /Click".
                    PlayerPrefs.SetString("reputationBenifit8", "500M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % \n /Click";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % \n /Click";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % \n /Click";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % \n /Click";
                        }
                       
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + "\n /Click";
                        }

                    }

                    for (int i = 0; i < 29; i++)
                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // After all highlights are cleared, slot 8 stays highlighted because one
                    // purchase step still remains.
                    reputationTransperntBox[8].gameObject.SetActive(true);
                    // This overwrites the total with the second step's fixed figure.
                    PlayerPrefs.SetString("tatalreput", "200000000");
                    // Moving to 2 makes the next click run the final branch below.
                    PlayerPrefs.SetInt("PusherClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("PusherClick") == 2)
            {
                // This compares against the 2.5× price saved by the second step. Example:
                // 100,000,000 becomes 250,000,000 here.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("belowPacketLabel", "Pusher");
                    PlayerPrefs.SetString("reputationLevel8", "3");
                    reputationLevel[8].text = PlayerPrefs.GetString("reputationLevel8");
                    // The price becomes "-", which BigInteger.Parse cannot read. This is written
                    // only in the same step that moves the counter to 3, and no branch parses slot
                    // 8's price at step 3.
                    PlayerPrefs.SetString("reputationPrice8", "-");
                    reputationPrice[8].text = PlayerPrefs.GetString("reputationPrice8");
                    // Because the benefit is now "Completed", the Contains check below chooses
                    // "Completed" for slot 8's label whatever the bonus level.
                    PlayerPrefs.SetString("reputationBenifit8", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % \n /Click";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % \n /Click";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % \n /Click";
                        }
                        
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % \n /Click";
                        }
                       
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
                        {
                            reputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + "\n /Click";
                        }

                    }

                    // Unlike the earlier steps, no slot-8 highlight is restored after clearing.
                    // The highlight moves to slot 9 further down.
                    for (int i = 0; i < 29; i++)
                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }
                    // This writes the final fixed total for the eighth upgrade.
                    PlayerPrefs.SetString("tatalreput", "500000000");
                    // commonlabelterrotriesvalues runs here before the counter is set to 3, so it
                    // still reads "PusherClick" as 2.
                    commonlabelterrotriesvalues();
                    // Step 3 matches none of the branches, which ends the upgrade for slot 8.
                    PlayerPrefs.SetInt("PusherClick", 3);
                    // Setting slot 9's lock flag opens the next upgrade, which reads the same kind
                    // of flag at its start.
                    PlayerPrefs.SetInt("reputationlock9", 1);
                    reputationTransperntBox[9].gameObject.SetActive(true);
                    // Slot 9 starts at level "0", which the UI shows before any purchase there.
                    PlayerPrefs.SetString("reputationLevel9", "0");
                    reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
                    // The stored price for slot 9 is parsed and written back unchanged in value. A
                    // key that is missing or not a number makes Parse throw here, after slot 8 is
                    // already saved as finished.
                    BigInteger reputationValue9 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("reputationPrice9", reputationValue9.ToString());
                    // Slot 9's price label always uses Calculations, with no digit-count check
                    // like the score label.
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
                    // The starting benefit for slot 9 is "1B", so with bonus level 3 its label
                    // reads "1B + 15 % \n /Click".
                    PlayerPrefs.SetString("reputationBenifit9", "1B");
                    // Slot 9's benefit label uses the same bonus ladder as slot 8, keyed by
                    // "bongBarValue0".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % \n /Click";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % \n /Click";
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
                        {
                            reputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /Click";
                        }

                    }
                    // Hiding slot 9's lock and showing its benefit text makes the newly unlocked
                    // upgrade visible.
                    reputationLock[9].gameObject.SetActive(false);
                    reputationBenifit[9].gameObject.SetActive(true);
                    // Here commonReputation runs last, after slot 9 is set up, so it sees both the
                    // finished slot 8 and the opened slot 9.
                    commonReputation();
                }
                else
                {
                    // At the last step a low score also only opens the store popup, and slot 9
                    // stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}

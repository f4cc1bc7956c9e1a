/*
 * Runs the three paid upgrades of the reputation tier at index 2, keeping all progress in
 * PlayerPrefs so that each click moves the tier one step. The stored "LocalHippyClick" value picks
 * the step from 0 to 2. Each step checks the stored score against the stored price, deducts the
 * price and redraws the score, level, price and benefit labels. The benefit label takes a
 * percentage suffix from "bongBarValue0". The first step can also raise a mission popup, and the
 * last step unlocks tier 3 and sets up its labels. Shared helpers run after the PlayerPrefs writes
 * they may depend on.
 */
using System.Numerics;
using UnityEngine.UI;
using System;
using UnityEngine;
using System.Xml.XPath;
using System.Text;
using System.Xml.Schema;
using I2.Loc;
public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Does nothing unless tier 2 is unlocked and "LocalHippyClick" is 0, 1 or 2. When the stored
    /// state is 3 or higher, no branch matches, so clicks after the final upgrade are ignored.
    /// </summary>
    public void LocalHippyClick()
    {
        // Only a stored value of exactly 1 opens the tier, and a missing key reads as 0, so the
        // tier stays closed until something sets this lock.
        if (PlayerPrefs.GetInt("reputationlock2") == 1)
        {
            // Step 0 buys level 1. The state key goes up by one at the end of each paid branch, so
            // each later click falls into the next branch.
            if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
            {
                // Score and price are kept as decimal strings and compared as BigInteger, so
                // values beyond the long range still compare correctly. BigInteger.Parse throws if
                // either stored string is not a number.
                if (
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                      BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {
                    // Runs before the score is lowered, so it runs while the stored score still
                    // holds the amount from before the payment.
                    commonCashMission();
                    // The comparison above guarantees the result is zero or more. For example, a
                    // score of 1500 and a price of 1000 leave 500.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // A string of six characters or fewer means a value of at most 999999, which
                    // goes to CalculationBelow. Longer values go to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Stores the name of the tier that was bought last, under its own key, on
                    // every successful step.
                    PlayerPrefs.SetString("belowPacketLabel", "Local Hippy");
                    
                    // The level is stored as text and copied straight into slot 2 of the level
                    // label array.
                    PlayerPrefs.SetString("reputationLevel2", "1");
                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
                    // After level 1 the next price doubles. For example, a price of 1000 becomes
                    // 2000, and that value is written back for the next click to read.
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
                    PlayerPrefs.SetString("reputationPrice2", a.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                    // Stores the new benefit text before the label is built. The label below reads
                    // it back from PlayerPrefs instead of using the literal.
                    PlayerPrefs.SetString("reputationBenifit2", "200");
                  
                    // "bongBarValue0" chooses the suffix: 4 adds "+ 20 %", 3 adds "+ 15 %", 2 adds
                    // "+ 10 %", 1 adds "+ 5 %", and any other value (including a missing key, read
                    // as 0) adds only the "/Click" line. For this step the result is, for example,
                    // "200 + 10 % \n /Click" when the value is 2.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // In every branch a stored benefit that contains "Completed" replaces the
                        // whole label with "Completed". That happens only on step 2, when the
                        // benefit is set to that word.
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
                        // This fallback covers values outside 1 to 4 and shows the benefit with no
                        // percentage.
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }

                        else
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "\n /Click";
                    }
                    // "completed14" makes this mission block run only on the first successful step
                    // 0. It is set to 1 right after, so buying again cannot raise the popup a
                    // second time.
                    if (PlayerPrefs.GetInt("completed14") == 0)
                    {
                        
                        // Marks the task as done whether or not the popup below is shown.
                        PlayerPrefs.SetInt("completedmission5task3", 1);
                        // The popup shows only when missions 1 to 4 are marked done, mission 5 is
                        // not, and "missionNexttimerbuffer" is zero or less. If any of these
                        // fails, the task flag is still recorded above.
                        if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 &&
                       PlayerPrefs.GetInt("completedmission3") == 1 
                       && PlayerPrefs.GetInt("completedmission2") == 1
                       && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission5task3;
                            // Starts a coroutine with the argument 3 to close the popup that was
                            // just opened.
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed14", 1);
                    }

                    // Hides all 29 highlight boxes (indices 0 to 28) and then shows only the one
                    // for this tier, so exactly one box stays visible. The array must hold at
                    // least 29 entries, or indexing throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);
                   
                    // Writes a fixed total for this step rather than adding to the old value: 100
                    // here, 200 after step 1 and 500 after step 2.
                    PlayerPrefs.SetString("tatalreput", "100");
                    // Moves the state forward only after every write above, so a click that fails
                    // for lack of score leaves the state at 0 and can be retried.
                    PlayerPrefs.SetInt("LocalHippyClick", 1);
                    // Runs after the new level, price, benefit and total have been stored, so
                    // these helpers read values that are already updated.
                    commonReputation(); 
                    commonlabelterrotriesvalues();

                }
                else
                {
                    // Too little score: nothing is deducted or changed, and only the store popup
                    // opens.
                    storePopUp.SetActive(true);
                }
              
            }
            else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
            {
                // Step 1 buys level 2 using the price that step 0 doubled. The check, deduction
                // and score label follow the same rules as step 0.
                if (
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                      BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {
                    commonCashMission();
                    // For example, with a score of 5000 and a price of 2000, the stored score
                    // becomes 3000.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Local Hippy");
                    // Sets level 2. There is no mission block on this step.
                    PlayerPrefs.SetString("reputationLevel2", "2");
                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
                    // The price is multiplied by 25 and then divided by 10, which is a ×2.5
                    // increase in whole numbers only.
                    BigInteger a = (BigInteger.Multiply( BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")), BigInteger.Parse("25")));
                    // BigInteger.Divide truncates. For example, 2000 becomes 50000 / 10 = 5000,
                    // while 333 becomes 8325 / 10 = 832, so the fractional half is dropped.
                    BigInteger b = (BigInteger.Divide(a , BigInteger.Parse("10")));
                    PlayerPrefs.SetString("reputationPrice2", b.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                    // The new benefit is 500. It gets the same bongBarValue0 suffix rules as step
                    // 0.
                    PlayerPrefs.SetString("reputationBenifit2", "500");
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
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "\n /Click";
                    }
                    // Uses the same highlight reset as step 0, and box 2 stays the visible one.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);
                   
                    // Sets the total to a fixed 200 and moves the state to 2, so the next click
                    // takes the final branch.
                    PlayerPrefs.SetString("tatalreput", "200");
                    PlayerPrefs.SetInt("LocalHippyClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Too little score: the state stays at 1 and only the store popup opens.
                    storePopUp.SetActive(true);
                }
              
            }
            else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
            {
                // Step 2 buys level 3, the last level for this tier, using the ×2.5 price from
                // step 1.
                if (
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=
                      BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Local Hippy");

                   
                    // Level 3 is the top level. After this step the state becomes 3, which no
                    // branch handles.
                    PlayerPrefs.SetString("reputationLevel2", "3");
                    reputationLevel[2].text = PlayerPrefs.GetString("reputationLevel2");
                  
                    // The price becomes "-", which BigInteger.Parse cannot read. This branch never
                    // parses it again, because the state moves to 3 on the same path.
                    PlayerPrefs.SetString("reputationPrice2", "-");
                    reputationPrice[2].text = PlayerPrefs.GetString("reputationPrice2");
                    // Because the benefit text now contains "Completed", every bongBarValue0
                    // branch below shows just "Completed" for tier 2.
                    PlayerPrefs.SetString("reputationBenifit2", "Completed");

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
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + "\n /Click";
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Unlike the earlier steps, the single visible highlight moves to box 3, the
                    // tier being unlocked.
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    // Sets the total to a fixed 500 and makes the state 3, which ends this tier.
                    PlayerPrefs.SetString("tatalreput", "500");
                    PlayerPrefs.SetInt("LocalHippyClick", 3);
                    // Unlocks tier 3 by setting its lock key to 1, the same value that the check
                    // at the top of this method requires for tier 2.
                    PlayerPrefs.SetInt("reputationlock3", 1);
                    // Runs before the tier 3 level, price and benefit below are written, so at
                    // this point it reads their older stored values.
                    commonlabelterrotriesvalues();

                    // Tier 3 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel3", "0");
                    reputationLevel[3].text = PlayerPrefs.GetString("reputationLevel3");
                    // The price is parsed and written back unchanged, which keeps the stored
                    // string in BigInteger format. This throws if "reputationPrice3" is not a
                    // number.
                    BigInteger a = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")));
                    PlayerPrefs.SetString("reputationPrice3", a.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // The first benefit for tier 3 is "1K". It is built with the same suffix
                    // rules, read from the "reputationBenifit3" key.
                    PlayerPrefs.SetString("reputationBenifit3", "1K");

                    // Uses the same bongBarValue0 mapping as tier 2. For example, a value of 4
                    // gives "1K + 20 % \n /Click".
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
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + "\n /Click";
                    }
                    // Hides the tier 3 lock cover and shows its benefit label, so tier 3 looks
                    // unlocked at once without waiting for a reload.
                    reputationLock[3].gameObject.SetActive(false);
                    reputationBenifit[3].gameObject.SetActive(true);

                    // Called last in this branch, after the tier 3 values are stored, unlike the
                    // steps before it, which call it before the territories helper.
                    commonReputation();
                }
                else
                {
                    // Too little score: the state stays at 2, nothing is unlocked, and only the
                    // store popup opens.
                    storePopUp.SetActive(true);
                }
               
            }
           

            
        }
    }

}

/*
 * Buys the next level of the entry at slot 23 of the reputation arrays and keeps all progress in
 * PlayerPrefs, so it survives restarts. One click handler moves a saved step counter from 0 up to
 * 3. Each step checks the saved score against the saved price and pays it with BigInteger
 * arithmetic on decimal strings. It then raises the price, refreshes the slot's labels and calls
 * the shared reputation and territory refresh helpers. The last step retires slot 23 and opens
 * slot 24, and when the score is short nothing is saved and the store popup opens instead.
 */
using UnityEngine;
using System.Numerics;
using System;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each call performs at most one upgrade. The stored DrugTraffickerClick value (0, 1 or 2)
    /// picks the branch, and that branch writes the next value, so three successful calls reach the
    /// final state 3, after which no branch matches and the click does nothing.
    /// </summary>
    public void DrugTraffickerClick()
    {
        // The whole handler does nothing until reputationlock23 is 1; PlayerPrefs.GetInt yields 0
        // for a key that was never written, so on a fresh save this entry stays locked.
        if (PlayerPrefs.GetInt("reputationlock23") == 1)
        {
            // State 0, which is also what a missing key reads as, buys level 1.
            if (PlayerPrefs.GetInt("DrugTraffickerClick") == 0)
            {

                // Score and price are stored as decimal strings and compared as BigInteger, so
                // values beyond long range work. BigInteger.Parse throws if either stored string
                // is not an integer, so the price must stay numeric until the final step replaces
                // it.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {

                    // Called before the score is reduced, so it sees the balance as it was before
                    // this purchase.
                    commonCashMission();

                    // The check above guarantees score >= price, so the result is never negative.
                    // Example: score 5000 and price 1200 leave 3800.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

                    // Results of up to six characters, such as "3800", are formatted with
                    // CalculationBelow and longer ones with Calculations, both prefixed with "=W
                    // "; every payment below repeats this split.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("belowPacketLabel", "Drug Trafficker");
                    PlayerPrefs.SetString("reputationLevel23", "1");

                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    // Level 1 doubles the next price: a stored 1200 becomes 2400, which is what
                    // the next click (state 1) must pay.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")) * 2;
                    PlayerPrefs.SetString("reputationPrice23", sum.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
                    // The benefit text is a fixed string per level, not a computed one; it is
                    // saved first because the label below is built by reading it back.
                    PlayerPrefs.SetString("reputationBenifit23", "200AC");
                    // bongBarValue0 picks the label suffix: 4, 3, 2 and 1 add " + 20 %", " + 15
                    // %", " + 10 %" and " + 5 %", and any other value, including an unset key read
                    // as 0, adds only the "/Click" line. The "Completed" test in each branch
                    // matches only after the final step saves that word as the benefit.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            // This is the no-bonus fallback; the newline keeps "/Click" on its own
                            // line, as in the bonus variants.
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /Click";
                        }
                    }

                    // completed95 makes this block run once per save. It is set to 1 at the end
                    // whatever happens inside, and only the level 1 step reaches it.
                    if (PlayerPrefs.GetInt("completed95") == 0)
                    {
                        // The task flag is recorded even when the popup below stays hidden.
                        PlayerPrefs.SetInt("completedmission32task3", 1);
                        // The popup shows only if mission 32 is still open, missions 1 to 31 are
                        // all complete and missionNexttimerbuffer is at or below 0. Because
                        // completed95 is set right after, a popup skipped now is never offered
                        // again by this handler.
                        if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {

                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission32task3;
                            // The coroutine closes the popup after 3 seconds; the handler itself
                            // does not wait for it.
                            StartCoroutine(missionPopupClose(3f));

                        }

                        PlayerPrefs.SetInt("completed95", 1);

                    }

                    // Hides the highlight on slots 0 to 28 before re-enabling one, so only one of
                    // them is left highlighted. The reputationTransperntBox array must have at
                    // least 29 entries or this throws.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);


                    }
                    // Slot 23 stays highlighted while it still has levels to buy.
                    reputationTransperntBox[23].gameObject.SetActive(true);


                    // tatalreput is overwritten with a fixed value for each level, not added to,
                    // so its value depends only on which step was bought last here.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000");
                    // The counter advances only after the payment and label updates, so the next
                    // click runs the level 2 branch against the doubled price.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 1);

                    // Both shared refresh helpers run after the counter and tatalreput are saved,
                    // so they read the new values.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score is too low, only the store popup is shown. No key is written
                    // and the counter stays, so the same level can be tried again.
                    storePopUp.SetActive(true);                     
                }

            }
            else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 1)
            {
                // State 1 buys level 2 at the price doubled by the previous step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    // The ordering matches level 1: the cash-mission helper runs before the
                    // deduction.
                    commonCashMission();

                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("belowPacketLabel", "Drug Trafficker");
                    PlayerPrefs.SetString("reputationLevel23", "2");

                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // Level 2 multiplies the price by 2.5 using integer division: 2400 * 25 =
                    // 60000, and / 10 gives 6000. An odd price such as 1001 gives 25025 / 10 =
                    // 2502, so the fraction is dropped.
                    BigInteger fivepercentage = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")), BigInteger.Parse("25")) / BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice23", fivepercentage.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
                    // The level 2 benefit replaces the level 1 text, and the suffix below is
                    // rebuilt from it.
                    PlayerPrefs.SetString("reputationBenifit23", "500AC");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /Click";
                        }
                    }

                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /Click";                          
                        }
                    }


                    // The highlight handling matches level 1; slot 23 remains the active slot.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                        
                        
                    }
                    reputationTransperntBox[23].gameObject.SetActive(true);


                    // Unlike level 1, this step runs no mission check before saving tatalreput and
                    // advancing the counter.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000");
                    PlayerPrefs.SetInt("DrugTraffickerClick", 2);

                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // If the score is short at level 2, the state stays 1 and the store popup
                    // opens.
                    storePopUp.SetActive(true);

                   
                }

            }
            else if (PlayerPrefs.GetInt("DrugTraffickerClick") == 2)
            {
                // State 2 buys the last level and then hands over to slot 24.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23")))
                {
                    commonCashMission();

                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("belowPacketLabel", "Drug Trafficker");
                    PlayerPrefs.SetString("reputationLevel23", "3");

                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");
                    // From here the stored price is "-", which BigInteger.Parse cannot read. This
                    // works only because the counter becomes 3 below, so no branch parses
                    // reputationPrice23 again.
                    PlayerPrefs.SetString("reputationPrice23", "-");
                    reputationPrice[23].text = PlayerPrefs.GetString("reputationPrice23");
                    // With the benefit saved as "Completed", every bongBarValue0 branch below
                    // takes its "Completed" path, so the bonus value no longer changes the label.
                    PlayerPrefs.SetString("reputationBenifit23", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % \n /Click";
                        }
                    }

                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + "\n /Click";
                        }
                    }


                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                        
                        
                    }
                    // The highlight moves to slot 24, the entry this step opens.
                    reputationTransperntBox[24].gameObject.SetActive(true);


                    // State 3 matches none of the branches, so later clicks on this entry do
                    // nothing.
                    PlayerPrefs.SetInt("DrugTraffickerClick", 3);
                    // Sets the lock flag for slot 24, the counterpart of the reputationlock23
                    // check at the top of this method.
                    PlayerPrefs.SetInt("reputationlock24", 1);
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000");
                    // In this step the territory refresh runs before slot 24 is filled in, while
                    // commonReputation waits until the end, after slot 24's labels are set.
                    commonlabelterrotriesvalues();


                    //Next 
                    PlayerPrefs.SetString("reputationLevel24", "0");
                    reputationLevel[24].text = PlayerPrefs.GetString("reputationLevel24");
                    // The saved slot 24 price is parsed and written back unchanged, so it must
                    // already hold an integer string. A non-numeric value throws here after the
                    // payment and the new counter have already been written.
                    BigInteger r1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("reputationPrice24", (r1).ToString());
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));
                    // Slot 24 starts at level 0 with a fixed benefit text, and bongBarValue0 picks
                    // its suffix exactly as for slot 23.
                    PlayerPrefs.SetString("reputationBenifit24", "1AD");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("Completed"))
                        {
                            reputationBenifit[24].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % \n /Click";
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
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + "\n /Click";
                        }
                    }
                    // Hides slot 24's lock overlay and shows its benefit label, so the newly
                    // opened entry displays its benefit instead of the lock.
                    reputationLock[24].gameObject.SetActive(false);
                    reputationBenifit[24].gameObject.SetActive(true);
                    // commonReputation runs last in this step, after the saved values for both
                    // slots are final.
                    commonReputation();
                }
                else
                {
                    // If the score is short at the final level, nothing changes and the store
                    // popup opens.
                    storePopUp.SetActive(true);
                  
                }


            }

        }
    }
}

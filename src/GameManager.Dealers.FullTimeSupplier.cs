/*
 * Handles a purchase click on the reputation upgrade stored under index 25, which has three paid
 * tiers. The click count saved under FullTimeSupplierClick picks the branch to run. Each branch
 * runs only when the stored score covers the stored price. It then pays, saves the new score,
 * level, next price and benefit text to PlayerPrefs, and refreshes the matching labels and
 * highlight boxes before calling the shared refresh helpers. The third tier closes this entry and
 * opens entry 26 with its first-tier values. All state lives in PlayerPrefs, so each step reads
 * back what the previous step wrote.
 */
using System.Numerics;
using UnityEngine;



public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Entry point for the upgrade button. Each successful call advances the stored click count by
    /// one, from 0 to 3. Once the count is 3, no branch matches and later clicks do nothing. A
    /// click the player cannot afford changes no saved values and only opens the store popup.
    /// </summary>
    public void FullTimeSupplierClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so an entry that was never unlocked
        // ignores clicks. Tier 3 of entry 25 sets the same kind of flag for entry 26.
        if (PlayerPrefs.GetInt("reputationlock25") == 1) // only when this reputation tier is unlocked
        {
            // A missing counter also reads as 0, so a fresh save starts at the first tier.
            if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0) // if clicking 1st time
            {
                //for upgrade
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    // This call runs before the payment is taken, so any read of gamescore inside
                    // it still sees the amount from before the purchase.
                    commonCashMission();

                    // Both values are stored as decimal text and parsed as BigInteger, so the
                    // amounts are not limited by int or long range. Parse throws if either key
                    // does not hold integer text. Because of the check above, the result is never
                    // negative.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));//subraction
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

                    // The formatter is chosen by the digit count of the saved text. For example,
                    // 999999 has 6 characters and goes to CalculationBelow, while 1000000 has 7
                    // and goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Records the name of the last upgrade bought, under the belowPacketLabel key.
                    PlayerPrefs.SetString("belowPacketLabel", "Full Time Supplier");

                    // The level is stored as text and copied straight into the label. The three
                    // tiers write "1", "2" and "3" in turn.
                    PlayerPrefs.SetString("reputationLevel25", "1");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");//Level

                    // The next price doubles. Traced with a starting price of 1000: tier 1 pays
                    // 1000 and saves 2000, tier 2 pays 2000 and saves 2000*25/10 = 5000, and tier
                    // 3 pays 5000 and saves "-".
                    BigInteger mult = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
                    PlayerPrefs.SetString("reputationPrice25", mult.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

                    // The benefit text is a fixed string per tier. Because it is written just
                    // before the checks below, the Contains("Completed") tests are false here and
                    // the suffix branch is taken.
                    PlayerPrefs.SetString("reputationBenifit25", "20AD");

                    // bongBarValue0 picks the bonus suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2
                    // adds " + 10 %", 1 adds " + 5 %", and any other value adds nothing. For
                    // example, with value 3 the label reads "20AD + 15 %", then a line break, then
                    // " /Click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // This same five-way block is repeated for every tier and for entry 26. A
                        // change to the suffixes has to be made in each copy.
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /Click";
                        }
                    }
                    //For the Mission
                    if (PlayerPrefs.GetInt("completed100") == 0)
                    {
                        // The completed100 flag makes this mission step run at most once. Task 2
                        // of mission 34 is marked done whether or not the popup appears.
                        PlayerPrefs.SetInt("completedmission34task2", 1);
                        //For mission 34
                        if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 &&
                            PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 &&
                            PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 &&
                            PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 &&
                            PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 &&
                            PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 &&
                            PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 &&
                            PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 &&
                            PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 &&
                            PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 &&
                            PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // The popup appears only if mission 34 is still open, missions 1 to 33
                            // are all marked 1, and missionNexttimerbuffer is at or below 0. If
                            // any one of these fails, the task flag is still saved and no popup is
                            // shown.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission34task2;
                            // Starts the missionPopupClose coroutine with an argument of 3f right
                            // after the popup is shown.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // Set outside the inner condition, so this block is skipped on later
                        // purchases even when the popup was not shown.
                        PlayerPrefs.SetInt("completed100", 1);
                    }
                    //Done
                    for (int i = 0; i < 29; i++)
                    {
                        // Turns off the first 29 highlight boxes, indexes 0 to 28. The
                        // reputationTransperntBox array must have at least 29 elements, or this
                        // loop throws.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After the loop, only entry 25's box stays visible.
                    reputationTransperntBox[25].gameObject.SetActive(true);
                    // Each tier writes its own fixed value to tatalreput. Tiers 1, 2 and 3 differ
                    // only in the leading digit.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000");
                    // The counter is saved after every other tier-1 value is written.
                    // commonReputation and commonlabelterrotriesvalues therefore run against the
                    // new tier.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 1);

                    commonReputation();

                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the player cannot afford it, the method only shows the store popup.
                    // Nothing is paid or saved, so the same tier is offered on the next click.
                    storePopUp.SetActive(true);

                }

            }

            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1) // if clicking 2nd time
            {
                //for upgrade
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    // Tier 2 repeats the tier-1 payment and score display steps, using the doubled
                    // price saved by tier 1.
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));//subraction
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("belowPacketLabel", "Full Time Supplier");

                    // Unlike tier 1, this branch has no mission block, so the mission flags are
                    // touched only on the first purchase.
                    PlayerPrefs.SetString("reputationLevel25", "2");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");//Level

                    // Multiplying by 25 and then dividing by 10 scales the price by 2.5 in integer
                    // arithmetic. Because tier 1 left an even price, the division is exact. For
                    // example, 2000*25 = 50000, and 50000/10 = 5000.
                    BigInteger mult = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
                    BigInteger div = BigInteger.Divide(mult, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice25", div.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

                    // The tier-2 benefit text replaces the tier-1 text. The bonus suffix is chosen
                    // again from bongBarValue0 below.
                    PlayerPrefs.SetString("reputationBenifit25", "50AD");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /Click";
                        }
                    }
                    //Done
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[25].gameObject.SetActive(true);
                    // Records the tier-2 value for tatalreput.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000");
                    // After this, the next click goes to the tier-3 branch.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 2);

                    commonReputation();

                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Same as tier 1: an unaffordable click only opens the store popup.
                    storePopUp.SetActive(true);

                }
            }


            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2) // if clicking 3rd time
            {
                //for upgrade
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    // The score is deducted before the price is replaced with "-" below. Parse
                    // therefore still reads the numeric tier-3 price here.
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));//subraction
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("belowPacketLabel", "Full Time Supplier");

                    PlayerPrefs.SetString("reputationLevel25", "3");
                    reputationLevel[25].text = PlayerPrefs.GetString("reputationLevel25");//Level

                    // "-" is not a number, so it is shown directly and not passed to Calculations.
                    // No branch of this method parses reputationPrice25 again once the counter is
                    // 3.
                    PlayerPrefs.SetString("reputationPrice25", "-");
                    reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");

                    // With the benefit set to "Completed", every Contains check in the block below
                    // is true. The label shows "Completed" whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit25", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            reputationBenifit[25].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + "\n /Click";
                        }
                    }
                    //Done
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // At the final tier, the highlight moves from entry 25 to entry 26.
                    reputationTransperntBox[26].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000");
                    // A counter of 3 matches none of the three branches, so entry 25 cannot be
                    // bought again.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 3);

                    //To unlock next box
                    PlayerPrefs.SetInt("reputationlock26", 1);

                    // This refresh runs before entry 26's level, price and benefit are written
                    // below. commonReputation, called at the end, runs after them.
                    commonlabelterrotriesvalues();


                    //Next box starts from here //And Fist Click
                    PlayerPrefs.SetString("reputationLevel26", "0");
                    // Entry 26 starts at level "0", so its own first purchase is still ahead.
                    reputationLevel[26].text = PlayerPrefs.GetString("reputationLevel26");//Level

                    // Reads entry 26's price, which must already be stored as integer text or
                    // Parse throws. The value is written back as BigInteger.ToString() output and
                    // then formatted for the label.
                    BigInteger mult1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("reputationPrice26", mult1.ToString());
                    reputationPrice[26].text = Calculations(PlayerPrefs.GetString("reputationPrice26"));

                    // Gives entry 26 its first benefit text. The same bongBarValue0 suffix rules
                    // as entry 25 apply below.
                    PlayerPrefs.SetString("reputationBenifit26", "100AD");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % \n /Click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            reputationBenifit[26].text = ("Completed");
                        }
                        else
                        {
                            reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + "\n /Click";
                        }
                    }
                    // Hides entry 26's lock object and shows its benefit label, so the newly
                    // unlocked entry appears in the list.
                    reputationLock[26].gameObject.SetActive(false);
                    reputationBenifit[26].gameObject.SetActive(true);
                    // The shared reputation refresh runs only after entry 26's values are saved,
                    // so it sees both the closed entry 25 and the opened entry 26.
                    commonReputation();
                    //Done
                }
                else
                {
                    // An unaffordable tier-3 click leaves entry 26 locked and only opens the store
                    // popup.
                    storePopUp.SetActive(true);
                }

            }

        }

    }
}

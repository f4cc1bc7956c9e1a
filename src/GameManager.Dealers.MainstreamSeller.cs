/*
 * Runs the three paid upgrade stages of reputation slot 22 when its button is clicked, and when
 * the last stage is bought it unlocks slot 23. The saved stage counter "MainstreamSellerClick"
 * chooses the stage. Each stage checks the score, charges the price and saves the new score. It
 * then writes the slot's level, next price and benefit to PlayerPrefs, and each label is refreshed
 * from the value just saved. All progress lives in PlayerPrefs, so it persists between sessions,
 * and the shared helpers commonCashMission, commonReputation and commonlabelterrotriesvalues run
 * after the prefs they read have been written.
 */
using System;



using System.Linq;

using System.Numerics;


using UnityEngine;

using UnityEngine.Advertisements;

using UnityEngine.SceneManagement;

using UnityEngine.UI;



public partial class GameManager : MonoBehaviour

{

    /// <summary>
    /// Does nothing unless slot 22 is unlocked and the stage counter is 0, 1 or 2, so once the
    /// counter reaches 3 further clicks are ignored. Example prices, starting at 1000: stage 0
    /// charges 1000 and doubles the price to 2000; stage 1 charges 2000 and raises it to 2000*25/10
    /// = 5000; stage 2 charges 5000 and completes the slot.
    /// </summary>
    public void MainstreamSellerClick()

    {

        //MainstreamSeller

        if (PlayerPrefs.GetInt("reputationlock22") == 1)

        {

            // Stage 0 is the first purchase, which moves the level from its initial state to 1.
            if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)

            {

                // Both prefs must hold decimal integer strings, because BigInteger.Parse throws on
                // an empty or non-numeric value such as the "-" that stage 2 later stores as the
                // price. A score equal to the price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))

                {

                    // Runs before the score is reduced, so commonCashMission still sees the score
                    // as it was before payment.
                    commonCashMission();

                    // Cannot go negative, because the comparison above guarantees score >= price.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));

                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

                    // Chooses the formatter by digit count: up to six digits (at most 999999) go
                    // through CalculationBelow, and longer values go through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)

                    {

                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }

                    else

                    {

                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                    // Records this seller's name as the text for the label key "belowPacketLabel".
                    PlayerPrefs.SetString("belowPacketLabel", "Mainstream Seller");

                    // The level is saved as a string and then copied to the label from the saved
                    // value, so the display and the prefs always match.
                    PlayerPrefs.SetString("reputationLevel22", "1");

                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    // The next price is twice the amount just paid, for example 1000 becomes 2000.
                    BigInteger data5 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;

                    PlayerPrefs.SetString("reputationPrice22", data5.ToString());

                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // The benefit text for level 1; the labels below add any bonus percentage to
                    // it.
                    PlayerPrefs.SetString("reputationBenifit22", "20AC");

                    // The bonus suffix depends on "bongBarValue0": 4 adds " + 20 % ", 3 adds " +
                    // 15 % ", 2 adds " + 10 % ", 1 adds " + 5 % ", and any other value, including
                    // a missing key (0), adds no percentage.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)

                    {

                        // A benefit that contains "Completed" is shown alone, without the "/Click"
                        // suffix. At this stage the benefit was just set to "20AC", so the else
                        // branch runs.
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % " + "\n /Click";

                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % " + "\n /Click";

                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % " + "\n /Click";

                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % " + "\n /Click";

                        }

                    }

                    else

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            // Shown when "bongBarValue0" is not 1 to 4, so the label carries only
                            // the base benefit and the per-click suffix.
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /Click";

                        }

                    }

                    // "completed94" makes this mission step run only once, on the first stage-0
                    // purchase.
                    if (PlayerPrefs.GetInt("completed94") == 0)

                    {

                        // Marks task 2 of mission 32 as done whether or not the popup below
                        // appears.
                        PlayerPrefs.SetInt("completedmission32task2", 1);

                        // The popup appears only while mission 32 is still open, every mission
                        // from 1 to 31 is complete, and "missionNexttimerbuffer" is zero or less.
                        if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)

                        {

                            missionPopup.SetActive(true);

                            missionPopupLabel.text = mission32task2;

                            // Starts a coroutine that is passed 3 to close the popup opened above.
                            StartCoroutine(missionPopupClose(3));

                        }

                        // Set outside the popup check, so a purchase made while the conditions
                        // above are not met still uses up this one-time step.
                        PlayerPrefs.SetInt("completed94", 1);

                    }

                    // Clears the highlight on all 29 reputation slots so that only the slot chosen
                    // next is marked.
                    for (int i = 0; i < 29; i++)

                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }

                    // Slot 22 stays highlighted because it still has stages left to buy.
                    reputationTransperntBox[22].gameObject.SetActive(true);

                    // A fixed string value is stored for "tatalreput" at each stage: the stage-1
                    // value is twice this one, and the stage-2 value is five times it.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000");

                    // Advancing the counter only after the payment and saves means a failed
                    // purchase leaves the stage unchanged.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 1);

                    // Runs after the new level, price, benefit and "tatalreput" have been saved,
                    // so it reads the post-purchase values.
                    commonReputation();

                    commonlabelterrotriesvalues();

                }

                else

                {

                    // The store popup is the only response when the score is below the price;
                    // nothing is charged and nothing is saved.
                    storePopUp.SetActive(true);

                }

            }

            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)

            {

                // Stage 1 repeats the stage-0 check, payment and score-label steps using the
                // doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))

                {

                    commonCashMission();

                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));

                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)

                    {

                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }

                    else

                    {

                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                    PlayerPrefs.SetString("belowPacketLabel", "Mainstream Seller");

                    // Stage 1 raises the level to 2.
                    PlayerPrefs.SetString("reputationLevel22", "2");

                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");

                    // Multiplying by 25 before dividing by 10 gives a 2.5× increase in whole
                    // numbers. BigInteger.Divide truncates, so a price of 3 becomes 75/10 = 7.
                    BigInteger mul = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("25"));

                    BigInteger data5 = BigInteger.Divide(mul, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice22", data5.ToString());

                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // The level-2 benefit text; the same bonus rules as stage 0 decide what the
                    // label shows.
                    PlayerPrefs.SetString("reputationBenifit22", "50AC");

                    // The benefit was just set to "50AC", which has no "Completed", so each branch
                    // here adds the percentage and "/Click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % " + "\n /Click";

                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % " + "\n /Click";

                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % " + "\n /Click";

                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % " + "\n /Click";

                        }

                    }

                    else

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /Click";

                        }

                    }

                    // The same highlight reset as stage 0; slot 22 is highlighted again below.
                    for (int i = 0; i < 29; i++)

                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }

                    reputationTransperntBox[22].gameObject.SetActive(true);

                    // Stage-1 value for "tatalreput", written before the shared refresh helpers
                    // run.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000");

                    // Moves the stage counter to 2, so the next click takes the final branch.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 2);

                    commonReputation();

                    commonlabelterrotriesvalues();

                }

                else

                {

                    // As in stage 0, a shortfall only shows the store popup.
                    storePopUp.SetActive(true);



                }

            }

            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)

            {

                // Stage 2, the final purchase, charges the stage-1 price and then completes slot
                // 22.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))

                {



                    commonCashMission();

                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));

                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)

                    {

                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }

                    else

                    {

                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }

                    PlayerPrefs.SetString("belowPacketLabel", "Mainstream Seller");

                    //Complete

                    PlayerPrefs.SetString("reputationLevel22", "3");

                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");



                    // The price becomes the placeholder "-". It is shown as raw text here rather
                    // than through Calculations, and no later branch parses it because the counter
                    // moves to 3.
                    PlayerPrefs.SetString("reputationPrice22", "-");

                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");

                    // The benefit "Completed" makes every "bongBarValue0" branch below show just
                    // "Completed".
                    PlayerPrefs.SetString("reputationBenifit22", "Completed");

                    // The same five-way bonus selection as the earlier stages, but because the
                    // benefit was just set to "Completed", the "Completed" test is true in every
                    // branch.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % " + "\n /Click";

                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % " + "\n /Click";

                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % " + "\n /Click";

                        }

                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % " + "\n /Click";

                        }

                    }

                    else

                    {

                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))

                        {

                            reputationBenifit[22].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /Click";

                        }

                    }

                    for (int i = 0; i < 29; i++)

                    {

                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }

                    // The highlight moves to slot 23, the slot this stage unlocks.
                    reputationTransperntBox[23].gameObject.SetActive(true); ;

                    // Stage-2 value for "tatalreput", the largest of the three fixed values.
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000");

                    // Counter value 3 matches none of the branches above, so slot 22 can no longer
                    // be bought.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 3);

                    // Saves slot 23 as unlocked, so its own click handler's lock check will pass.
                    PlayerPrefs.SetInt("reputationlock23", 1);

                    // Runs here, before slot 23's level, price and benefit are written below, so
                    // it reads those three values as they were before this unlock.
                    commonlabelterrotriesvalues();

                    // Slot 23 starts at level 0, one below the "1" that slot 22's first purchase
                    // sets.
                    PlayerPrefs.SetString("reputationLevel23", "0");

                    reputationLevel[23].text = PlayerPrefs.GetString("reputationLevel23");

                    // The existing saved price of slot 23 is parsed and written back unchanged in
                    // value. The key must already hold a decimal integer string, or Parse throws
                    // before slot 23 is shown.
                    BigInteger data5 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));

                    PlayerPrefs.SetString("reputationPrice23", data5.ToString());

                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));

                    // The base benefit of slot 23; the bonus rules below add the percentage suffix
                    // to it.
                    PlayerPrefs.SetString("reputationBenifit23", "100AC");

                    // The same "bongBarValue0" bonus selection, applied to slot 23's labels.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)

                    {

                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))

                        {

                            reputationBenifit[23].text = "Completed";

                        }

                        else

                        {

                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % " + "\n /Click";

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

                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % " + "\n /Click";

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

                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % " + "\n /Click";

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

                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % " + "\n /Click";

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

                    // Hides the lock overlay on slot 23 so its upgrade can be clicked.
                    reputationLock[23].gameObject.SetActive(false);

                    // Shows the benefit label of slot 23, which was filled in just above.
                    reputationBenifit[23].gameObject.SetActive(true);

                    // Called last in this stage, after slot 22 is completed and slot 23 is set up,
                    // so it sees both changes.
                    commonReputation();

                }

                else

                {

                    // An unaffordable final stage leaves slot 22 at level 2 and slot 23 locked.
                    storePopUp.SetActive(true);



                }

            }

        }

    }

}

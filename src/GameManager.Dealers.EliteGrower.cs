/*
 * Handles a click on the Elite Grower reputation row, index 15. Each click buys the next of three
 * levels, paid out of the saved score. All state lives in PlayerPrefs string and int keys: the
 * score, the row's price, level and benefit, and the stage counter "EliteGrowerClick". The method
 * writes those keys, then refreshes the GameManager labels and arrays from them. The third
 * purchase completes row 15, may fire the popup for mission 21 task 2, and unlocks row 16 with its
 * starting level, price and benefit text.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using System.Linq;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Works as a small state machine driven by the int key "EliteGrowerClick": 0 buys level 1, 1
    /// buys level 2, 2 buys level 3 and finishes the row. Once the key reaches 3 no branch matches,
    /// so later clicks do nothing. Each stage runs the same order of steps: check funds, run
    /// commonCashMission, pay, update the labels, set the next price and benefit, highlight the
    /// row, then call the shared refresh methods.
    /// </summary>
    public void EliteGrowerClick()
    {
        // The row reacts only after "reputationlock15" has been set to 1. PlayerPrefs.GetInt
        // returns 0 for a missing key, so a fresh save ignores the click.
        if (PlayerPrefs.GetInt("reputationlock15") == 1)
        {
            // Stage 0 is also what a save gets when "EliteGrowerClick" has never been written,
            // because GetInt defaults to 0.
            if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
            {
                // Score and price are held as decimal strings and compared as BigInteger, so
                // neither value can overflow. Parse throws if either stored value is not a valid
                // integer string. A score exactly equal to the price is enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {

                    // commonCashMission runs before the score is reduced, so it still sees the
                    // score from before the payment.
                    commonCashMission();

                    // scoreAfterPayment is a GameManager field shared with other code. It holds
                    // the new score, which is stored back as a string.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // The formatter is chosen by digit count. "999999" has 6 characters and goes
                    // to CalculationBelow, while "1000000" has 7 and goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // All three stages write the same "Elite Grower" text to "belowPacketLabel".
                    PlayerPrefs.SetString("belowPacketLabel", "Elite Grower");
                    // The level is stored as a string, and the level label is read back from the
                    // key rather than from a literal.
                    PlayerPrefs.SetString("reputationLevel15", "1");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    // The level-2 price is double the price just paid. For example, a price of 500
                    // becomes 1000.
                    BigInteger a = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2);

                    PlayerPrefs.SetString("reputationPrice15", a.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // The benefit is stored as an opaque string. The label builder below appends a
                    // bonus suffix to it.
                    PlayerPrefs.SetString("reputationBenifit15", "2AA");

                    // The suffix depends on "bongBarValue0": 4 adds " + 20 %", 3 adds " + 15 %", 2
                    // adds " + 10 %", 1 adds " + 5 %". Any other value, including a missing key
                    // that reads as 0, adds only the "\n /Click" line.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The benefit was set a few lines above and does not contain "Completed".
                        // So in this stage the non-completed text is the one that gets shown.
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /Click";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /Click";
                    }

                    // Hides highlight boxes 0 through 28, so reputationTransperntBox needs at
                    // least 29 entries. Then only the current row's box is shown again.
                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // In the first two stages row 15 stays highlighted. The final stage moves the
                    // highlight to row 16.
                    reputationTransperntBox[15].gameObject.SetActive(true);

                    // "tatalreput" is overwritten with a fixed string per stage, not added to.
                    // Stage 0 writes "1000000000000000", stage 1 writes "2000000000000000", and
                    // stage 2 writes "5000000000000000".
                    PlayerPrefs.SetString("tatalreput", "1000000000000000");
                    // The stage counter is advanced only after a successful payment. A click
                    // without enough score leaves it unchanged, so the same stage is offered again
                    // next time.
                    PlayerPrefs.SetInt("EliteGrowerClick", 1);

                    // commonReputation and commonlabelterrotriesvalues run after every key for
                    // this stage is written, so they read the updated values.
                    commonReputation();

                    commonlabelterrotriesvalues();

                }
                else
                {
                    // When the score is below the price nothing is written, and storePopUp is
                    // shown instead.
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
            {
                // Level 2 is checked against the price written by stage 0, which is double the
                // original.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {

                    commonCashMission();

                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("belowPacketLabel", "Elite Grower");
                    // The level-2 branch repeats the stage-0 steps with different level, price and
                    // benefit values.
                    PlayerPrefs.SetString("reputationLevel15", "2");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    // The level-3 price is 2.5 times the current price, computed in integers as
                    // multiply by 25, then divide by 10.
                    BigInteger a = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")), BigInteger.Parse("25"));
                    // BigInteger.Divide truncates. For example, 1000 gives 25000 / 10 = 2500, and
                    // 1001 gives 25025 / 10 = 2502.
                    BigInteger b = BigInteger.Divide(a, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice15", b.ToString());

                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // Overwrites the benefit string for level 2. The same bonus-suffix rules then
                    // rebuild the label.
                    PlayerPrefs.SetString("reputationBenifit15", "5AA");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /Click";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /Click";
                    }

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);

                    // Stage 1 writes "2000000000000000" to "tatalreput".
                    PlayerPrefs.SetString("tatalreput", "2000000000000000");
                    // Setting the counter to 2 makes the next click take the completing branch.
                    PlayerPrefs.SetInt("EliteGrowerClick", 2);

                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
            {
                // The final purchase costs the level-3 price written by stage 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")))
                {

                    commonCashMission();

                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("belowPacketLabel", "Elite Grower");
                    // Level 3 is the last level. Price and benefit are replaced with display
                    // strings instead of being advanced.
                    PlayerPrefs.SetString("reputationLevel15", "3");
                    reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

                    // The price becomes "-", which is not a number. It is shown directly rather
                    // than passed through Calculations, and the funds check above no longer runs
                    // against it once the counter reaches 3.
                    PlayerPrefs.SetString("reputationPrice15", "-");
                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");

                    // Storing "Completed" makes every bonus branch below take its "Completed"
                    // path, whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit15", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /Click";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                            reputationBenifit[15].text = "Completed";
                        else
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /Click";
                    }

                    //Mission 21 task2 -start
                    if (PlayerPrefs.GetInt("completed61") == 0)
                    {
                        // "completed61" makes this block run at most once per save. The task flag
                        // is set even when the popup conditions below fail.
                        PlayerPrefs.SetInt("completedmission21task2", 1);
                        // The popup appears only if mission 21 is not yet done, missions 1 through
                        // 20 are all marked 1, and "missionNexttimerbuffer" is 0 or less.
                        if (PlayerPrefs.GetInt("completedmission21") == 0 &&
                            PlayerPrefs.GetInt("completedmission20") == 1 &&
                            PlayerPrefs.GetInt("completedmission19") == 1 &&
                            PlayerPrefs.GetInt("completedmission18") == 1 &&
                            PlayerPrefs.GetInt("completedmission17") == 1 &&
                            PlayerPrefs.GetInt("completedmission16") == 1 &&
                            PlayerPrefs.GetInt("completedmission15") == 1 &&
                            PlayerPrefs.GetInt("completedmission14") == 1 &&
                            PlayerPrefs.GetInt("completedmission13") == 1 &&
                            PlayerPrefs.GetInt("completedmission12") == 1 &&
                            PlayerPrefs.GetInt("completedmission11") == 1 &&
                            PlayerPrefs.GetInt("completedmission10") == 1 &&
                            PlayerPrefs.GetInt("completedmission9") == 1 &&
                            PlayerPrefs.GetInt("completedmission8") == 1 &&
                            PlayerPrefs.GetInt("completedmission7") == 1 &&
                            PlayerPrefs.GetInt("completedmission6") == 1 &&
                            PlayerPrefs.GetInt("completedmission5") == 1 &&
                            PlayerPrefs.GetInt("completedmission4") == 1 &&
                            PlayerPrefs.GetInt("completedmission3") == 1 &&
                            PlayerPrefs.GetInt("completedmission2") == 1 &&
                            PlayerPrefs.GetInt("completedmission1") == 1 &&
                            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // Shows the mission popup with the mission21task2 text. It then starts
                            // the missionPopupClose coroutine with 3.0f.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission21task2;
                            StartCoroutine(missionPopupClose(3.0f));
                        }
                        // Set after the check, so a blocked popup is never retried on a later
                        // click.
                        PlayerPrefs.SetInt("completed61", 1);
                    }
                    //Mission 21 task 2- End

                    for (var i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After completion the highlight moves to row 16, the newly unlocked row.
                    reputationTransperntBox[16].gameObject.SetActive(true);

                    // Stage 2 writes the final "tatalreput" value.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000");
                    PlayerPrefs.SetInt("EliteGrowerClick", 3);

                    // Unlocks row 16. This is the same kind of lock key that row 15 checks before
                    // accepting clicks.
                    PlayerPrefs.SetInt("reputationlock16", 1);
                    // In this stage commonlabelterrotriesvalues runs right after the unlock,
                    // before row 16's level, price and benefit keys are written. commonReputation
                    // runs last, after they are written.
                    commonlabelterrotriesvalues();

                    PlayerPrefs.SetString("reputationLevel16", "0");
                    reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
                    // Row 16 keeps its existing stored price. It is parsed, which throws if the
                    // key is not an integer string, then written back and formatted for its label.
                    BigInteger a = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));


                    PlayerPrefs.SetString("reputationPrice16", a.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));

                    // Row 16 starts with its own benefit string. Its label follows the same
                    // bonus-suffix rules as row 15.
                    PlayerPrefs.SetString("reputationBenifit16", "10AA");


                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                            reputationBenifit[16].text = "Completed";
                        else
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                            reputationBenifit[16].text = "Completed";
                        else
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                            reputationBenifit[16].text = "Completed";
                        else
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /Click";
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                            reputationBenifit[16].text = "Completed";
                        else
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /Click";
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                            reputationBenifit[16].text = "Completed";
                        else
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /Click";
                    }



                    // Hides row 16's lock overlay and shows its benefit label. The row then looks
                    // purchasable.
                    reputationLock[16].gameObject.SetActive(false);
                    reputationBenifit[16].gameObject.SetActive(true);

                    // commonReputation runs last, after row 16's level, price and benefit keys are
                    // written, so it reads the new values.
                    commonReputation();
                }
                else
                {
                    // As in the earlier stages, a short score shows storePopUp and leaves every
                    // key unchanged.
                    storePopUp.SetActive(true);
                }
            }
        }
    }


}

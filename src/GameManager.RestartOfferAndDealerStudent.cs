/*
 * Partial GameManager logic driving two button-driven flows that keep their state in PlayerPrefs.
 * The restart offer pays a one-time reward whenever a numbered "restartYesNClick" flag has been
 * set to 1, and the No button clears those flags. StudentClick is a three-step purchase keyed on
 * the "StudentClick" int: 0 buys the first level and doubles the price, 1 buys the final level and
 * opens slot 1, and any other value does nothing. Each purchase deducts from the BigInteger score
 * saved as text, rewrites the reputation labels, and then calls shared refresh helpers.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Hides the prompt first, then checks ten independent flag blocks, each with its own reward. A
    /// block runs only when its flag is exactly 1, and it writes 2 afterwards, so the same flag
    /// cannot pay twice. Example: with totalbongs at 100 and restartYes5Click at 1, resetGame runs,
    /// totalbongs becomes 120 and the label shows "20". When several flags are 1 at once, each
    /// matching block runs in order, and the label ends up showing the last one.
    /// </summary>
    public void ResetYesClick()
    {
        restartGameYesNoPopUp.SetActive(false);
        if (PlayerPrefs.GetInt("restartYes1Click") == 1)
        {
            resetGame();
            // Records in a separate "restartNClick" key that this numbered offer was accepted; the
            // "restartYes" flag itself moves to 2 at the end of the block.
            PlayerPrefs.SetInt("restart1Click", 1);
            // PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install starts this sum
            // from 0.
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 60);
            BongsEarnedLabel.text = "60";
            PlayerPrefs.SetInt("restartYes1Click", 2);
        }

        if (PlayerPrefs.GetInt("restartYes2Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart2Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 50);
            BongsEarnedLabel.text = "50";
            PlayerPrefs.SetInt("restartYes2Click", 2);
        }

        if (PlayerPrefs.GetInt("restartYes5Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart5Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 20);
            BongsEarnedLabel.text = "20";
            PlayerPrefs.SetInt("restartYes5Click", 2);
        }

        if (PlayerPrefs.GetInt("restartYes11Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart11Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 30);
            BongsEarnedLabel.text = "30";
            PlayerPrefs.SetInt("restartYes11Click", 2);
        }

        if (PlayerPrefs.GetInt("restartYes17Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart17Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 45);
            BongsEarnedLabel.text = "45";
            PlayerPrefs.SetInt("restartYes17Click", 2);
        }

        if (PlayerPrefs.GetInt("restartYes20Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart20Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 15);
            BongsEarnedLabel.text = "15";
            PlayerPrefs.SetInt("restartYes20Click", 2);
        }

        if (PlayerPrefs.GetInt("restartYes23Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart23Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 55);
            BongsEarnedLabel.text = "55";
            PlayerPrefs.SetInt("restartYes23Click", 2);
        }

        if (PlayerPrefs.GetInt("restartYes26Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart26Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 25);
            BongsEarnedLabel.text = "25";
            PlayerPrefs.SetInt("restartYes26Click", 2);
        }

        if (PlayerPrefs.GetInt("restartYes32Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart32Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 40);
            BongsEarnedLabel.text = "40";
            PlayerPrefs.SetInt("restartYes32Click", 2);
        }

        if (PlayerPrefs.GetInt("restartYes35Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart35Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 10);
            BongsEarnedLabel.text = "10";
            PlayerPrefs.SetInt("restartYes35Click", 2);
        }
    }


    /// <summary>
    /// Writes 0 to every restartYes flag from 1 through 36, including numbers that ResetYesClick
    /// never checks. A flag already at 2 is also reset to 0.
    /// </summary>
    public void ResetNoClick()
    {
        restartGameYesNoPopUp.SetActive(false);
        // The bound 37 excludes itself, so the loop covers i = 1..36; an index 0 flag is never
        // touched.
        for (int i = 1; i < 37; i++)
        {
            PlayerPrefs.SetInt("restartYes" + i + "Click", 0);
        }
    }


    /// <summary>
    /// Only hides the reset pop-up and changes no saved state.
    /// </summary>
    public void resetgamepopUpClose()
    {
        resetgamepopUp.SetActive(false);
    }

    /// <summary>
    /// Same as above, but for the cheat-death variant of the reset pop-up.
    /// </summary>
    public void resetgamepopCheatUpClose()
    {
        resetgameCheatdeathpopUp.SetActive(false);
    }


    /// <summary>
    /// Acts as a state machine on the "StudentClick" int. At 0 the click buys level 2 at the
    /// current price and doubles it. At 1 it buys level 3, marks slot 0 "Completed" and unlocks
    /// reputation slot 1. At any other value nothing happens. When the score is below the price,
    /// only the store pop-up opens and no state changes.
    /// </summary>
    public void StudentClick()
    {
        if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Both values are stored as decimal text and compared as BigInteger, so they can
            // exceed the long range. Parse throws if either stored string is not integer text.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                // Runs before the score is reduced, so it sees the balance from before the
                // payment.
                commonCashMission();
                scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                // Picks the formatter by digit count: "999999" (6 chars) goes to CalculationBelow,
                // and "1000000" (7 chars) goes to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                PlayerPrefs.SetString("belowPacketLabel", "Student");

                PlayerPrefs.SetString("reputationLevel0", "2");
                reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");
                // Sets the next price to double the one just paid. Example: a price of 100 is
                // charged, and "200" is saved for the step-1 purchase.
                System.Numerics.BigInteger cal = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
                PlayerPrefs.SetString("reputationPrice0", cal.ToString());

                reputationPrice[0].text = Calculations(PlayerPrefs.GetString("reputationPrice0"));
                // Because the benefit was just set to "5", the "Completed" test below is false in
                // every branch here, so slot 0 reads "5" followed by the bar bonus.
                PlayerPrefs.SetString("reputationBenifit0", "5");

                // Maps bongBarValue0 to the bonus text: 4 gives +20 %, 3 gives +15 %, 2 gives +10
                // %, 1 gives +5 %, and any other value, including a missing key's 0, gives no
                // bonus.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % \n /Click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + "\n /Click";
                    }

                }

                // Hides transparent boxes 0 through 28 before showing only box 0. The array must
                // hold at least 29 entries, or the loop throws.
                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }

                reputationTransperntBox[0].gameObject.SetActive(true);



                // Saved as the string "2", matching the level just written for slot 0.
                PlayerPrefs.SetString("tatalreput", "2");
                // Advances the state only after every update above, so the next click takes the
                // step-1 branch.
                PlayerPrefs.SetInt("StudentClick", 1);

                // Called after the saved values and labels are written, so both helpers read the
                // updated state.
                commonReputation();
                commonlabelterrotriesvalues();
            }

            else
            {
                // Shown only when the balance is short; "StudentClick" and the price stay as they
                // were, so the same step can be retried.
                storePopUp.SetActive(true);
            }
        }


        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // Uses the same affordability test as step 0, this time against the doubled price
            // saved by that step.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                commonCashMission();
                scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                PlayerPrefs.SetString("belowPacketLabel", "Student");

                // Set early in this branch. From here on, neither branch matches, and later clicks
                // do nothing.
                PlayerPrefs.SetInt("StudentClick", 2);


                PlayerPrefs.SetString("reputationLevel0", "3");
                reputationLevel[0].text = PlayerPrefs.GetString("reputationLevel0");
                // Sets the price to the literal "-". It is shown raw instead of going through
                // Calculations, and no later branch parses it.
                PlayerPrefs.SetString("reputationPrice0", "-");
                reputationPrice[0].text = PlayerPrefs.GetString("reputationPrice0");
                // Because the benefit is now "Completed", every branch below sets slot 0's text to
                // "Completed" whatever the bar value is.
                PlayerPrefs.SetString("reputationBenifit0", "Completed");

                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % \n /Click";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % \n /Click";
                    }
                }
                else
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + "\n /Click";
                    }

                }


                for (int i = 0; i < 29; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }

                // Moves the single visible transparent box from slot 0 to slot 1.
                reputationTransperntBox[1].gameObject.SetActive(true);
                PlayerPrefs.SetInt("reputationlock1", 1);

                // Raised from "2" to "5" after the second purchase.
                PlayerPrefs.SetString("tatalreput", "5");

                // Called before slot 1's values are written, unlike step 0, where it comes after
                // commonReputation.
                commonlabelterrotriesvalues();



                PlayerPrefs.SetString("reputationLevel1", "0");
                reputationLevel[1].text = PlayerPrefs.GetString("reputationLevel1");
                // Parses slot 1's saved price and writes it back as BigInteger text. This requires
                // the key to already hold integer text.
                System.Numerics.BigInteger ab = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                PlayerPrefs.SetString("reputationPrice1", ab.ToString());
                reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));
                // Slot 1 starts at benefit "10" and level "0". The bonus branches below read
                // bongBarValue0, the same key used for slot 0, not a key of their own.
                PlayerPrefs.SetString("reputationBenifit1", "10");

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

                // Hides slot 1's lock overlay and shows its benefit label, matching the
                // "reputationlock1" flag saved above.
                reputationLock[1].gameObject.SetActive(false);
                reputationBenifit[1].gameObject.SetActive(true);


                // Called last, once both slots are updated; in step 0 it was the second-to-last
                // call.
                commonReputation();
            }

            else
            {
                storePopUp.SetActive(true);
            }
        }
    }



}

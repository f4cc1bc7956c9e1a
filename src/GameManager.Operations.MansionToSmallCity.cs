/*
 * Handles the purchase buttons for seven operation upgrades, indices 17 through 23, which all
 * follow the same sequence on numbers kept as decimal strings in PlayerPrefs. A click compares the
 * stored score with that operation's price. If the player can afford it, the handler deducts the
 * price, raises the level, adds the operation's current benefit to either the shared totalcapacity
 * or totalhrs counter, grows that benefit by a fixed amount, doubles the price and refreshes the
 * matching labels. Some handlers also record a one-time mission task and may open the mission
 * popup. If the score is short, only the store popup opens and no stored value changes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

    #region operation-Mansion-PinkKush

    /// <summary>
    /// Buys one level of operation 17. In this file, operations 17, 19, 21 and 23 feed
    /// totalcapacity, while operations 18, 20 and 22 feed totalhrs.
    /// </summary>
    public void MansionPinkKushClick()
    {
        // The comparison uses BigInteger because the stored amounts here exceed the range of long.
        // Both keys must already hold decimal integer strings, because Parse throws on anything
        // else. Example: a price of 1000 against a score of 999 fails and goes straight to the
        // store popup.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")))
        {
            // commonCashMission runs before the deduction, and gamescore is read again afterwards,
            // so the subtraction uses whatever score is stored once that call returns.
            commonCashMission();
            // scoreAfterPayment is a class field shared by all the purchase handlers. It cannot go
            // negative here because this branch requires score >= price. Example: a score of 2500
            // and a price of 1000 leave 1500.
            scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            // The digit count chooses the formatter. A string of up to six characters (at most
            // 999999) goes through CalculationBelow, and anything longer goes through
            // Calculations. Both results get the "=W " prefix.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            // The level is stored and shown as a plain decimal string with no formatting, so "4"
            // becomes "5".
            var operationsLevel17 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17"));
            operationsLevel17 = operationsLevel17 + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel17", operationsLevel17.ToString());
            OperationsLevel[17].text = PlayerPrefs.GetString("operationsLevel17");

            // completed47 is a once-only guard. The first purchase sets it to 1, so later
            // purchases skip both the task flag and the popup.
            if (PlayerPrefs.GetInt("completed47") == 0)
            {
                // The task flag is set on the first purchase whether or not the popup below
                // appears.
                PlayerPrefs.SetInt("completedmission16task3", 1);
                if (PlayerPrefs.GetInt("completedmission16") == 0)
                {
                    // The popup opens only when missions 1 through 15 are all complete, mission 16
                    // is not, and missionNexttimerbuffer is zero or less. Otherwise the task is
                    // recorded without any popup.
                    if (PlayerPrefs.GetInt("completedmission15") == 1 &&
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
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission16task3;
                        StartCoroutine(missionPopupClose(3f));
                    }
                }
                // This is set outside the inner checks, so the guard closes even when the popup
                // was suppressed.
                PlayerPrefs.SetInt("completed47", 1);
            }
            // The benefit is added to totalcapacity before the benefit is raised, so each purchase
            // grants the benefit as it stood before this click. Example: a benefit of 100 adds 100
            // to capacity and then becomes 100 plus the fixed increment.
            var temptotalcapacity = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
            var temptempOperationsBenifit = PlayerPrefs.GetString("operationsBenifit17");
            // This fixed increment is added to the benefit on every purchase and does not scale
            // with level. As a result the benefit grows linearly while the price doubles.
            var temptempOperationsBenifitgammingscore = "7300000000000000";
            temptotalcapacity = temptotalcapacity + System.Numerics.BigInteger.Parse(temptempOperationsBenifit);
            PlayerPrefs.SetString("totalcapacity", temptotalcapacity.ToString());

            var operationsBenifit17 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"));

            operationsBenifit17 = operationsBenifit17 + System.Numerics.BigInteger.Parse(temptempOperationsBenifitgammingscore);

            PlayerPrefs.SetString("operationsBenifit17", operationsBenifit17.ToString());

            // The benefit label goes through Calculations in every handler, never through
            // CalculationBelow as the score label can.
            OperationsBenifit[17].text = Calculations(PlayerPrefs.GetString("operationsBenifit17"));



            var operationsPrice17 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"));

            // The price doubles per level, so after n purchases it equals the starting price times
            // 2^n. Example: 1000 becomes 2000, then 4000.
            operationsPrice17 = operationsPrice17 * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice17", operationsPrice17.ToString());

            OperationsPrice[17].text = Calculations(PlayerPrefs.GetString("operationsPrice17"));

            // commonOperations is called only after this purchase's score, level, benefit and
            // price have been written, so any reads it makes of those keys get the new values.
            commonOperations();
            // Hides all 29 highlight boxes, indices 0 to 28, and then shows only this operation's
            // box. The array therefore needs at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[17].gameObject.SetActive(true);

        }
        else
        {
            // When the score is below the price, nothing is deducted or saved and only the store
            // popup is activated.
            storePopUp.SetActive(true);
        }


    }

    #endregion

    #region operation-Farm-TrainWreck

    /// <summary>
    /// Buys one level of operation 18. It follows the same steps as operation 17 but records no
    /// mission task, and its benefit feeds totalhrs instead of totalcapacity.
    /// </summary>
    public void FarmTrainWreckClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")))
        {
            commonCashMission();
            scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            var operationsLevel18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18"));
            operationsLevel18 = operationsLevel18 + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel18", operationsLevel18.ToString());
            OperationsLevel[18].text = PlayerPrefs.GetString("operationsLevel18");


            // As with capacity, the benefit value from before this click is what gets added to
            // totalhrs.
            var totalhrs = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
            var temptempOperationsBenifithrs = PlayerPrefs.GetString("operationsBenifit18");
            var temptempOperationsBenifitgammingscore = "12000000000000000";
            totalhrs = totalhrs + System.Numerics.BigInteger.Parse(temptempOperationsBenifithrs);
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            // This call comes right after totalhrs is saved but before this operation's benefit,
            // price and labels change. At that moment the stored totalhrs is new, while
            // operationsBenifit18 and operationsPrice18 still hold their old values.
            commonlabeloperationvalues();

            var operationsBenifit18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18"));

            operationsBenifit18 = operationsBenifit18 + System.Numerics.BigInteger.Parse(temptempOperationsBenifitgammingscore);

            PlayerPrefs.SetString("operationsBenifit18", operationsBenifit18.ToString());

            OperationsBenifit[18].text = Calculations(PlayerPrefs.GetString("operationsBenifit18"));



            var operationsPrice18 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));

            // This uses the same doubling rule, so a price of 5000 becomes 10000 after this click.
            operationsPrice18 = operationsPrice18 * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice18", operationsPrice18.ToString());

            OperationsPrice[18].text = Calculations(PlayerPrefs.GetString("operationsPrice18"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Only box 18 stays visible after the loop.
            OperationsTransperntBox[18].gameObject.SetActive(true);

        }
        else
        {
            // An unaffordable click leaves every stored value unchanged.
            storePopUp.SetActive(true);
        }


    }

    #endregion

    #region operation-Underground-BunkerTangie

    /// <summary>
    /// Buys one level of operation 19. It records a one-time mission task guarded by completed52,
    /// and its benefit feeds totalcapacity.
    /// </summary>
    public void UndergroundBunkerTangieClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")))
        {
            commonCashMission();
            scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            var operationsLevel19 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19"));
            operationsLevel19 = operationsLevel19 + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel19", operationsLevel19.ToString());
            OperationsLevel[19].text = PlayerPrefs.GetString("operationsLevel19");



            // completed52 closes on the first purchase regardless of mission progress, so task 2
            // of mission 18 can only be recorded once from here.
            if (PlayerPrefs.GetInt("completed52") == 0)
            {
                PlayerPrefs.SetInt("completedmission18task2", 1);
                if (PlayerPrefs.GetInt("completedmission18") == 0)
                {
                    // The popup requires missions 1 through 17 to be complete, mission 18 to be
                    // open, and the timer buffer to be at or below zero.
                    if (PlayerPrefs.GetInt("completedmission17") == 1 &&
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
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission18task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                }
                PlayerPrefs.SetInt("completed52", 1);
            }


            // The benefit from before the increase goes into totalcapacity, matching operation 17.
            var totalcapacity = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
            var temptempOperationsBenifit = PlayerPrefs.GetString("operationsBenifit19");
            // The increment is a string constant parsed on every click, so it never changes
            // between purchases.
            var temptempOperationsBenifitgammingscore = "67000000000000000";
            totalcapacity = totalcapacity + System.Numerics.BigInteger.Parse(temptempOperationsBenifit);
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            var operationsBenifit19 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"));

            operationsBenifit19 = operationsBenifit19 + System.Numerics.BigInteger.Parse(temptempOperationsBenifitgammingscore);

            PlayerPrefs.SetString("operationsBenifit19", operationsBenifit19.ToString());

            OperationsBenifit[19].text = Calculations(PlayerPrefs.GetString("operationsBenifit19"));



            var operationsPrice19 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"));

            // Doubling again; e.g. 8000 becomes 16000.
            operationsPrice19 = operationsPrice19 * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice19", operationsPrice19.ToString());

            OperationsPrice[19].text = Calculations(PlayerPrefs.GetString("operationsPrice19"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Only box 19 is left active.
            OperationsTransperntBox[19].gameObject.SetActive(true);


        }
        else
        {
            // Nothing is spent or saved on this path.
            storePopUp.SetActive(true);
        }


    }

    #endregion

    #region operation-Complex-MobyDick

    /// <summary>
    /// Buys one level of operation 20. Its mission task depends on reaching a target level rather
    /// than on the first purchase, and its benefit feeds totalhrs.
    /// </summary>
    public void ComplexMobyDickClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")))
        {
            commonCashMission();
            scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            var operationsLevel20 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20"));
            operationsLevel20 = operationsLevel20 + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel20", operationsLevel20.ToString());
            OperationsLevel[20].text = PlayerPrefs.GetString("operationsLevel20");

            // The level just incremented is compared with the integer stored under
            // missiontocomplete193, and mission 18 must already be complete. Example: with a
            // target of 5, the purchase that moves the level from 4 to 5 passes, while earlier
            // purchases skip the block.
            if (PlayerPrefs.GetInt("completedmission18") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) >= PlayerPrefs.GetInt("missiontocomplete193"))
            {
                // This guard sits inside the level check, so completed56 is set only once the
                // target is reached. From then on it blocks repeats.
                if (PlayerPrefs.GetInt("completed56") == 0)
                {
                    PlayerPrefs.SetInt("completedmission19task3", 1);
                    if (PlayerPrefs.GetInt("completedmission19") == 0)
                    {
                        // The popup needs missions 1 through 18 complete, mission 19 open, and the
                        // buffer at or below zero. completedmission18 is checked again here even
                        // though the outer condition already required it.
                        if (PlayerPrefs.GetInt("completedmission18") == 1 &&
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
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission19task3;
                            StartCoroutine(missionPopupClose(3f));
                        }
                    }
                    PlayerPrefs.SetInt("completed56", 1);
                }

            }
            // The benefit from before the increase is added to totalhrs, as with operation 18.
            var totalhrs = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
            var temptempOperationsBenifithrs = PlayerPrefs.GetString("operationsBenifit20");
            var temptempOperationsBenifitgammingscore = "880000000000000000";
            totalhrs = totalhrs + System.Numerics.BigInteger.Parse(temptempOperationsBenifithrs);
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            // As with operation 18, this runs with the new totalhrs but the old benefit and price
            // still stored.
            commonlabeloperationvalues();

            var operationsBenifit20 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"));

            operationsBenifit20 = operationsBenifit20 + System.Numerics.BigInteger.Parse(temptempOperationsBenifitgammingscore);

            PlayerPrefs.SetString("operationsBenifit20", operationsBenifit20.ToString());

            OperationsBenifit[20].text = Calculations(PlayerPrefs.GetString("operationsBenifit20"));



            var operationsPrice20 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"));

            // The price doubles; after three purchases it is eight times its starting value.
            operationsPrice20 = operationsPrice20 * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice20", operationsPrice20.ToString());

            OperationsPrice[20].text = Calculations(PlayerPrefs.GetString("operationsPrice20"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Box 20 alone stays visible.
            OperationsTransperntBox[20].gameObject.SetActive(true);


        }
        else
        {
            // The store popup opens and no stored value changes.
            storePopUp.SetActive(true);
        }


    }

    #endregion

    #region operation-Underground-CityACDC

    /// <summary>
    /// Buys one level of operation 21. It records a one-time mission task guarded by completed64,
    /// and its benefit feeds totalcapacity.
    /// </summary>
    public void UndergroundCityACDCClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")))
        {
            commonCashMission();
            scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            var operationsLevel21 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21"));
            operationsLevel21 = operationsLevel21 + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel21", operationsLevel21.ToString());
            OperationsLevel[21].text = PlayerPrefs.GetString("operationsLevel21");


            // The first purchase records task 2 of mission 22 and closes the guard, whether or not
            // the popup shows.
            if (PlayerPrefs.GetInt("completed64") == 0)
            {
                PlayerPrefs.SetInt("completedmission22task2", 1);
                if (PlayerPrefs.GetInt("completedmission22") == 0)
                {
                    // The popup needs missions 1 through 21 complete, mission 22 open, and the
                    // timer buffer at or below zero.
                    if (PlayerPrefs.GetInt("completedmission21") == 1 &&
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
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = mission22task2;
                        StartCoroutine(missionPopupClose(3f));
                    }
                }
                PlayerPrefs.SetInt("completed64", 1);
            }

            // The benefit from before the increase goes into totalcapacity.
            var totalcapacity = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
            var temptempOperationsBenifit = PlayerPrefs.GetString("operationsBenifit21");
            // This constant alone is larger than long can hold, which is why each amount in these
            // handlers is parsed as BigInteger.
            var temptempOperationsBenifitgammingscore = "220000000000000000000";
            totalcapacity = totalcapacity + System.Numerics.BigInteger.Parse(temptempOperationsBenifit);
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            var operationsBenifit21 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"));

            operationsBenifit21 = operationsBenifit21 + System.Numerics.BigInteger.Parse(temptempOperationsBenifitgammingscore);

            PlayerPrefs.SetString("operationsBenifit21", operationsBenifit21.ToString());

            OperationsBenifit[21].text = Calculations(PlayerPrefs.GetString("operationsBenifit21"));



            var operationsPrice21 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"));

            // Doubling; e.g. 3000 becomes 6000.
            operationsPrice21 = operationsPrice21 * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice21", operationsPrice21.ToString());

            OperationsPrice[21].text = Calculations(PlayerPrefs.GetString("operationsPrice21"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Only box 21 remains active.
            OperationsTransperntBox[21].gameObject.SetActive(true);


        }
        else
        {
            // Falling through here spends nothing.
            storePopUp.SetActive(true);
        }


    }
    #endregion


    #region operation-privately-IslandFlo

    /// <summary>
    /// Buys one level of operation 22. It records no mission task, and its benefit feeds totalhrs.
    /// </summary>
    public void PrivatelyOwnedIslandFloClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")))
        {
            commonCashMission();
            scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            var operationsLevel22 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsLevel22"));
            operationsLevel22 = operationsLevel22 + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel22", operationsLevel22.ToString());
            OperationsLevel[22].text = PlayerPrefs.GetString("operationsLevel22");

            var totalhrs = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
            var temptempOperationsBenifithrs = PlayerPrefs.GetString("operationsBenifit22");
            // totalhrs grows by the benefit from before the increase made below.
            totalhrs = totalhrs + System.Numerics.BigInteger.Parse(temptempOperationsBenifithrs);
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            // This runs before operationsBenifit22 and operationsPrice22 are updated, so those
            // keys still hold their old values at this point.
            commonlabeloperationvalues();

            var operationsBenifit22 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"));

            // Here the fixed increment is passed inline rather than through a local, but it plays
            // the same role as in the other handlers.
            operationsBenifit22 = operationsBenifit22 + System.Numerics.BigInteger.Parse("3000000000000000000000");

            PlayerPrefs.SetString("operationsBenifit22", operationsBenifit22.ToString());

            OperationsBenifit[22].text = Calculations(PlayerPrefs.GetString("operationsBenifit22"));



            var operationsPrice22 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"));

            // The price doubles per purchase, as in every handler here.
            operationsPrice22 = operationsPrice22 * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice22", operationsPrice22.ToString());

            OperationsPrice[22].text = Calculations(PlayerPrefs.GetString("operationsPrice22"));

            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Box 22 is the only one left visible.
            OperationsTransperntBox[22].gameObject.SetActive(true);


        }
        else
        {
            // With too low a score, only the store popup opens.
            storePopUp.SetActive(true);
        }


    }

    #endregion


    #region operation-SmallCity-Cheese

    /// <summary>
    /// Buys one level of operation 23. It records no mission task, and its benefit feeds
    /// totalcapacity.
    /// </summary>
    public void SmallCityCheeseClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")))
        {
            commonCashMission();
            scoreAfterPayment = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }



            var operationsLevel23 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23"));
            operationsLevel23 = operationsLevel23 + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel23", operationsLevel23.ToString());
            OperationsLevel[23].text = PlayerPrefs.GetString("operationsLevel23");


            // The benefit from before the increase is added to totalcapacity.
            var totalcapacity = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
            var temptempOperationsBenifit = PlayerPrefs.GetString("operationsBenifit23");
            var temptempOperationsBenifitgammingscore = "8800000000000000000000";
            totalcapacity = totalcapacity + System.Numerics.BigInteger.Parse(temptempOperationsBenifit);
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());

            var operationsBenifit23 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"));

            // The benefit grows by the same fixed amount on every purchase, regardless of level.
            operationsBenifit23 = operationsBenifit23 + System.Numerics.BigInteger.Parse(temptempOperationsBenifitgammingscore);

            PlayerPrefs.SetString("operationsBenifit23", operationsBenifit23.ToString());

            OperationsBenifit[23].text = Calculations(PlayerPrefs.GetString("operationsBenifit23"));



            var operationsPrice23 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"));

            // Doubling; after n purchases the price is the starting price times 2^n.
            operationsPrice23 = operationsPrice23 * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("operationsPrice23", operationsPrice23.ToString());

            OperationsPrice[23].text = Calculations(PlayerPrefs.GetString("operationsPrice23"));

            // commonOperations runs once all four stored values for this purchase are written.
            commonOperations();
            for (int i = 0; i < 29; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Only box 23 stays active after the loop hides boxes 0 through 28.
            OperationsTransperntBox[23].gameObject.SetActive(true);


        }
        else
        {
            // Nothing is deducted or saved when the score is short.
            storePopUp.SetActive(true);
        }


    }

    #endregion

}

/*
 * Handles taps on eight territory purchase buttons, which use indices 16 to 23 as part of
 * GameManager. Each handler reads the score and that territory's price, level and benefit from
 * PlayerPrefs as decimal strings parsed into BigInteger. If the score covers the price, it pays,
 * raises the level, may mark a mission task done, adds the current benefit to territorytotal, and
 * then raises the benefit and doubles the price. Every new value is written back to PlayerPrefs as
 * a string and mirrored into the label arrays at the same index, and the bought territory's
 * transparent box is left as the only one shown. When the score is short, only the store popup
 * opens.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    //Europe
    public void HelsinkiFinlandClick()
    {     
        // The score must be at least the price, and an equal score is enough, leaving zero. Both
        // keys must hold numeric strings: PlayerPrefs.GetString returns an empty string for a
        // missing key, and BigInteger.Parse then throws FormatException here, before anything has
        // been changed.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")))
        {
            // Called before the price is taken off, so any PlayerPrefs value it reads at this
            // point still holds the pre-purchase score.
            commonCashMission();
            // scoreAfterPayment is a class field that every handler here writes; the check above
            // keeps it at zero or more as long as the stored price is not negative.
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16"));

            // Saved right away, so if a later Parse in this handler throws, the payment already
            // written stays in PlayerPrefs.
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
            // A non-negative value of at most six characters is below 1,000,000. For example,
            // 999999 goes to CalculationBelow, while 1000000, with seven digits, goes to
            // Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is raised and saved before the mission check, so the check compares the
            // new level. For example, a stored 4 becomes 5 and is then tested against
            // missiontocomplete153.
            BigInteger levelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel16", levelup.ToString());
            // Index 16 ties this territory to the same slot in territoriesLevel,
            // territoriesBenifit, territoriesPrice and territoriesTransperntBox.
            territoriesLevel[16].text = PlayerPrefs.GetString("territoriesLevel16");


            //muscion checking
            if (PlayerPrefs.GetInt("completedmission14") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= PlayerPrefs.GetInt("missiontocomplete153") && PlayerPrefs.GetInt("completed44") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Reached only when all four conditions hold: completedmission14 is 1, the level
                // is at least the target, completed44 is still 0 and missionNexttimerbuffer is 0
                // or less. PlayerPrefs.GetInt returns 0 for a missing key, so an unset target lets
                // any level pass and an unset buffer never blocks.
                PlayerPrefs.SetInt("completedmission15task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission15task3;
                StartCoroutine(missionPopupClose(3f));
                // Once completed44 is 1, the condition above fails on every later purchase of this
                // territory, so this handler shows the popup only once.
                PlayerPrefs.SetInt("completed44", 1);
            }


            // The benefit added here is the value from before this purchase raises it. A territory
            // at benefit B adds B to territorytotal, and the larger benefit only counts from the
            // next purchase; moving the benefit step above this line would change that.
            BigInteger territoryiterate = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
            PlayerPrefs.SetString("territorytotal", territoryiterate.ToString());
            // Called only after the new territorytotal has been written to PlayerPrefs.
            commonlabelterritoryvalues();


            // The benefit grows by a fixed step per level rather than by a factor. For example, a
            // benefit B becomes B + 122220000000, and the territories below each use their own
            // larger step.
            BigInteger benifitLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse("122220000000");
            PlayerPrefs.SetString("territoriesBenifit16", benifitLevelup.ToString());
            territoriesBenifit[16].text = Calculations(PlayerPrefs.GetString("territoriesBenifit16"));

            // The price doubles on each purchase, so after n purchases it is the starting price
            // times 2^n, as in 1000, 2000, 4000. BigInteger lets it grow past the range of long.
            BigInteger priceLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice16", priceLevelup.ToString());
            territoriesPrice[16].text = Calculations(PlayerPrefs.GetString("territoriesPrice16"));
 
            commonTerritories();
            // Hides boxes 0 to 28, so the array must have at least 29 entries or this loop throws.
            // The line after the loop must come last so that only this territory's box stays
            // active.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            territoriesTransperntBox[16].gameObject.SetActive(true);

        }
        else
        {
            // With too little score, no PlayerPrefs key or label changes; the store popup is the
            // only effect.
            storePopUp.SetActive(true);
        }
    }



    //Asia     
    public void DhakaBangladeshClick()
    {
        
        // Runs the same purchase sequence as the Helsinki handler, but reads and writes the index
        // 17 keys and labels.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")))
        {
            commonCashMission();
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17"));

            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            // The level goes up by one per purchase and is compared as a BigInteger against the
            // int target in the mission check below.
            BigInteger levelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel17", levelup.ToString());
            territoriesLevel[17].text = PlayerPrefs.GetString("territoriesLevel17");


            //muscion checking
            if (PlayerPrefs.GetInt("completedmission16") == 1  && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= PlayerPrefs.GetInt("missiontocomplete171") && PlayerPrefs.GetInt("completed48") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Needs completedmission16 to be 1 and the level to reach missiontocomplete171.
                // The completed48 flag set below blocks this popup on later purchases while it
                // stays 1.
                PlayerPrefs.SetInt("completedmission17task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission17task1;
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed48", 1);
            }


            // Adds territoriesBenifit17 as it stood before this purchase, because the raise by
            // 13050000000000 happens only on the following lines.
            BigInteger territoryiterate = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
            PlayerPrefs.SetString("territorytotal", territoryiterate.ToString());
            commonlabelterritoryvalues();


            // For example, a benefit of 13050000000000 becomes 26100000000000 after this step.
            BigInteger benifitLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse("13050000000000");
            PlayerPrefs.SetString("territoriesBenifit17", benifitLevelup.ToString());
            territoriesBenifit[17].text = Calculations(PlayerPrefs.GetString("territoriesBenifit17"));

            // For example, a price of 5000 is saved as 10000, and the next tap must meet that
            // doubled value.
            BigInteger priceLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice17", priceLevelup.ToString());
            territoriesPrice[17].text = Calculations(PlayerPrefs.GetString("territoriesPrice17"));

            

            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            // Leaves box 17 as the only active one, because the loop above has just hidden all 29.
            territoriesTransperntBox[17].gameObject.SetActive(true);
        }
        else
        {
            // A failed purchase leaves every index 17 value untouched.
            storePopUp.SetActive(true);
        }
    }


    //Europe
    public void RomeItalyClick()
    {
        // Uses the same sequence for index 18, but this handler has no mission check, so buying
        // Rome sets no completedmission or completed flag.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")))
        {

            commonCashMission();
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18"));

            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            // The new level is stored as a decimal string and shown on the label unformatted,
            // unlike the benefit and price labels.
            BigInteger levelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel18", levelup.ToString());
            territoriesLevel[18].text = PlayerPrefs.GetString("territoriesLevel18");






            // Uses the benefit from before the raise below, as the other handlers do.
            BigInteger territoryiterate = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
            PlayerPrefs.SetString("territorytotal", territoryiterate.ToString());
            commonlabelterritoryvalues();


            // The step for this territory is 94400000000000, so the benefit grows linearly with
            // the level.
            BigInteger benifitLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse("94400000000000");
            PlayerPrefs.SetString("territoriesBenifit18", benifitLevelup.ToString());
            territoriesBenifit[18].text = Calculations(PlayerPrefs.GetString("territoriesBenifit18"));
            // Doubling happens after the benefit step, and both use only their own key, so
            // swapping these two blocks would not change the values saved.
            BigInteger priceLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice18", priceLevelup.ToString());
            territoriesPrice[18].text = Calculations(PlayerPrefs.GetString("territoriesPrice18"));

            commonTerritories();
            // Hides every box before re-showing box 18 just after the loop.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            territoriesTransperntBox[18].gameObject.SetActive(true);

        } else
        {
            // Reached when the score is below territoriesPrice18.
            storePopUp.SetActive(true);
        }
    }


    //America
    public void TijuanaMexicoClick()
    {
        // Applies the same purchase sequence to the index 19 keys.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")))
        {

            commonCashMission();
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19"));

            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            // Incremented before the mission test, so buying the level that meets the target
            // completes the task in the same tap.
            BigInteger levelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel19", levelup.ToString());
            territoriesLevel[19].text = PlayerPrefs.GetString("territoriesLevel19");



            //muscion checking
            if (PlayerPrefs.GetInt("completedmission18") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= PlayerPrefs.GetInt("missiontocomplete192")  && PlayerPrefs.GetInt("completed55") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Requires completedmission18 to be 1 and the level to reach missiontocomplete192.
                // completed55 stops a second popup from this handler.
                PlayerPrefs.SetInt("completedmission19task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission19task2;
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed55", 1);
            }



            // Adds territoriesBenifit19 as it stood before this purchase.
            BigInteger territoryiterate = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
            PlayerPrefs.SetString("territorytotal", territoryiterate.ToString());
            commonlabelterritoryvalues();


            // The step here is 237000000000000. For example, a benefit of 237000000000000 becomes
            // 474000000000000.
            BigInteger benifitLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse("237000000000000");
            PlayerPrefs.SetString("territoriesBenifit19", benifitLevelup.ToString());
            territoriesBenifit[19].text = Calculations(PlayerPrefs.GetString("territoriesBenifit19"));

            // Reads the price key again after the score was already charged from it, so the
            // doubling applies only to later purchases.
            BigInteger priceLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice19", priceLevelup.ToString());
            territoriesPrice[19].text = Calculations(PlayerPrefs.GetString("territoriesPrice19"));

            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            // Box 19 stays the only visible one.
            territoriesTransperntBox[19].gameObject.SetActive(true);

        }
        else
        {
            // Reached when the score is below territoriesPrice19.
            storePopUp.SetActive(true);
        }
    }


    //Asia
    public void KathmanduNepalClick()
    {
        // Applies the same purchase sequence to the index 20 keys.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")))
        {

            commonCashMission();
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20"));

            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger levelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel20", levelup.ToString());
            territoriesLevel[20].text = PlayerPrefs.GetString("territoriesLevel20");



            //muscion checking
            if (PlayerPrefs.GetInt("completedmission19") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= PlayerPrefs.GetInt("missiontocomplete202") && PlayerPrefs.GetInt("completed58") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Requires completedmission19 to be 1 and the level to reach missiontocomplete202.
                // completed58 then blocks a repeat popup from this handler.
                PlayerPrefs.SetInt("completedmission20task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission20task2;
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed58", 1);
            }
            


            // The running total grows by the pre-upgrade territoriesBenifit20.
            BigInteger territoryiterate = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
            PlayerPrefs.SetString("territorytotal", territoryiterate.ToString());
            commonlabelterritoryvalues();


            // The step here is 12800000000000000, which is larger than most of the steps above but
            // still added once per level.
            BigInteger benifitLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse("12800000000000000");
            PlayerPrefs.SetString("territoriesBenifit20", benifitLevelup.ToString());
            territoriesBenifit[20].text = Calculations(PlayerPrefs.GetString("territoriesBenifit20"));

            // Doubles on each purchase, like every price in these handlers.
            BigInteger priceLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice20", priceLevelup.ToString());
            territoriesPrice[20].text = Calculations(PlayerPrefs.GetString("territoriesPrice20"));

            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            // Box 20 stays visible after the loop has hidden all 29.
            territoriesTransperntBox[20].gameObject.SetActive(true);

        }
        else
        {
            // Reached when the score is below territoriesPrice20.
            storePopUp.SetActive(true);
        }
    }


    //Asia
    public void KarachiPakistanClick()
    {
        // Applies the same purchase sequence to the index 21 keys.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")))
        {
            commonCashMission();
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21"));

            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger levelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel21", levelup.ToString());
            territoriesLevel[21].text = PlayerPrefs.GetString("territoriesLevel21");


            //muscion checking
            if (PlayerPrefs.GetInt("completedmission20") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= PlayerPrefs.GetInt("missiontocomplete211") && PlayerPrefs.GetInt("completed60") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Requires completedmission20 to be 1 and the level to reach missiontocomplete211.
                // completed60 marks this popup as already shown.
                PlayerPrefs.SetInt("completedmission21task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission21task1;
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed60", 1);
            }


            // Adds the value of territoriesBenifit21 from before the raise below.
            BigInteger territoryiterate = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
            PlayerPrefs.SetString("territorytotal", territoryiterate.ToString());
            commonlabelterritoryvalues();


            // The step here is 21600000000000000, added once per purchase.
            BigInteger benifitLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse("21600000000000000");
            PlayerPrefs.SetString("territoriesBenifit21", benifitLevelup.ToString());
            territoriesBenifit[21].text = Calculations(PlayerPrefs.GetString("territoriesBenifit21"));

            // For example, a price of P becomes 2P, and two more purchases make it 8P.
            BigInteger priceLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice21", priceLevelup.ToString());
            territoriesPrice[21].text = Calculations(PlayerPrefs.GetString("territoriesPrice21"));

            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            // Box 21 is shown last so that it survives the hide loop.
            territoriesTransperntBox[21].gameObject.SetActive(true);

        }
        else
        {
            // Reached when the score is below territoriesPrice21.
            storePopUp.SetActive(true);
        }
    }


    //Europe
    public void GranadaSpainClick()
    {
        // Applies the same purchase sequence to the index 22 keys.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")))
        {
            commonCashMission();
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22"));

            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger levelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel22", levelup.ToString());
            territoriesLevel[22].text = PlayerPrefs.GetString("territoriesLevel22");


            //muscion checking
            if (PlayerPrefs.GetInt("completedmission21") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= PlayerPrefs.GetInt("missiontocomplete223") && PlayerPrefs.GetInt("completed65") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Requires completedmission21 to be 1 and the level to reach missiontocomplete223.
                // completed65 guards against showing the popup again.
                PlayerPrefs.SetInt("completedmission22task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission22task3;
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed65", 1);
            }


            // Adds territoriesBenifit22 as it stood before this purchase raises it.
            BigInteger territoryiterate = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
            PlayerPrefs.SetString("territorytotal", territoryiterate.ToString());
            commonlabelterritoryvalues();


            // The step here is 29200000000000000 per level.
            BigInteger benifitLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse("29200000000000000");
            PlayerPrefs.SetString("territoriesBenifit22", benifitLevelup.ToString());
            territoriesBenifit[22].text = Calculations(PlayerPrefs.GetString("territoriesBenifit22"));

            // The doubled price is saved before the label is refreshed, so the label shows the
            // next cost.
            BigInteger priceLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice22", priceLevelup.ToString());
            territoriesPrice[22].text = Calculations(PlayerPrefs.GetString("territoriesPrice22"));

            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            // Box 22 stays as the only active box.
            territoriesTransperntBox[22].gameObject.SetActive(true);

        }
        else
        {
            // Reached when the score is below territoriesPrice22.
            storePopUp.SetActive(true);
        }
    }


    //Asia
    public void PhuketThailandClick()
    {
        // Applies the same purchase sequence to the index 23 keys, the highest index this set of
        // handlers touches.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")))
        {
            commonCashMission();
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"));

            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
            BigInteger levelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel23", levelup.ToString());
            territoriesLevel[23].text = PlayerPrefs.GetString("territoriesLevel23");



            //muscion checking
            if (PlayerPrefs.GetInt("completedmission22") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= PlayerPrefs.GetInt("missiontocomplete233") && PlayerPrefs.GetInt("completed68") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Requires completedmission22 to be 1 and the level to reach missiontocomplete233.
                // completed68 records that this popup was shown.
                PlayerPrefs.SetInt("completedmission23task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission23task3;
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed68", 1);
            }


            // Adds the pre-purchase territoriesBenifit23 to the running total.
            BigInteger territoryiterate = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
            PlayerPrefs.SetString("territorytotal", territoryiterate.ToString());
            commonlabelterritoryvalues();


            // The step here is 70700000000000000, the largest of these eight handlers.
            BigInteger benifitLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse("70700000000000000");
            PlayerPrefs.SetString("territoriesBenifit23", benifitLevelup.ToString());
            territoriesBenifit[23].text = Calculations(PlayerPrefs.GetString("territoriesBenifit23"));

            // For example, a price of P is saved as 2P, and a score of exactly 2P is then enough
            // for the next purchase.
            BigInteger priceLevelup = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice23", priceLevelup.ToString());
            territoriesPrice[23].text = Calculations(PlayerPrefs.GetString("territoriesPrice23"));

            commonTerritories();
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);

            }
            // Box 23 stays the only active box of the 29.
            territoriesTransperntBox[23].gameObject.SetActive(true);

        }
        else
        {
            // Reached when the score is below territoriesPrice23.
            storePopUp.SetActive(true);
        }
    }




}

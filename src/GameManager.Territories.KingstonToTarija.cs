/*
 * Sells one upgrade level of territory slots 8 to 15, one public method per slot, each running the
 * same steps with its own PlayerPrefs keys, array index, benefit step and mission keys. All
 * amounts are kept in PlayerPrefs as decimal strings and handled as BigInteger, so they can grow
 * past the range of long. On a successful purchase a method deducts the price, raises the level,
 * may award one mission task, adds the current benefit to the running total, raises the benefit
 * and doubles the price. Each value is saved before its label is refreshed from PlayerPrefs. If
 * the score falls short, only storePopUp is shown.
 */
using UnityEngine.UI;
using System.Numerics;
using P31RestKit.SharpJson;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of slot 8. The check uses &gt;=, so a score equal to the price succeeds and
    /// leaves zero. For example, a score of 1500 and a price of 1000 leave 500. The method runs no
    /// other checks, so each press of the button buys one more level at the new, doubled price.
    /// </summary>
    public void KingstonJamaicaClick()
    {
        // Both gamescore and territoriesPrice8 must hold decimal integer strings, or
        // BigInteger.Parse throws here before anything is written.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")))
        {
            // commonCashMission runs before the deduction, so any saved values it reads still show
            // the pre-purchase score.
            commonCashMission();
            // scoreAfterPayment is a field, so it still holds the post-purchase balance after this method
            // returns.
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));
            // The new balance is saved at once, and the label code below reads it back from
            // PlayerPrefs rather than from scoreAfterPayment.
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            // The formatter is chosen by digit count. A balance of up to six digits (at most
            // 999999) goes through CalculationBelow, and a longer one goes through Calculations.
            // The price check above keeps the balance from being negative, so the length counts
            // only digits.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is stored as a string and raised by one, so "4" becomes "5". The label
            // shows the raw stored string with no formatting.
            BigInteger territoriesLevelBinteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel8", territoriesLevelBinteger.ToString());
            territoriesLevel[8].text = PlayerPrefs.GetString("territoriesLevel8");

            // All four conditions must hold: mission 6 is completed, this slot's new level is at
            // least the saved target, completed20 is still 0, and missionNexttimerbuffer is not
            // positive. PlayerPrefs.GetInt returns 0 for a missing key, so an unset completed20
            // counts as not yet awarded, and an unset target lets any level of 1 or more qualify.
            if (PlayerPrefs.GetInt("completedmission6") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= PlayerPrefs.GetInt("missiontocomplete73") && PlayerPrefs.GetInt("completed20") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Marks the task as done, shows the popup with its text and starts the delayed
                // close with a 3 second argument. completed20 is set last, so later purchases skip
                // this block and the task is awarded at most once.
                PlayerPrefs.SetInt("completedmission7task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission7task3;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed20", 1);
            }

            // The total gets the benefit as it stands before this purchase raises it, so the order
            // of steps matters. With a stored benefit of 10550, the total grows by 10550 and only
            // afterwards does the benefit become 21100. commonlabelterritoryvalues runs after the
            // new total is saved.
            BigInteger totalTerritoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
            PlayerPrefs.SetString("territorytotal", totalTerritoriesBenifit.ToString());
            commonlabelterritoryvalues();

            // The benefit grows by a fixed step of 10550 per level, added rather than multiplied.
            // The price below doubles instead, so the cost of each level grows much faster than
            // its benefit.
            BigInteger territoriesBenifit8Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse("10550");
            PlayerPrefs.SetString("territoriesBenifit8", territoriesBenifit8Binteger.ToString());
            // The benefit label always goes through Calculations, whatever its length, unlike the
            // score label above.
            territoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("territoriesBenifit8"));


            // The price doubles on each purchase. A price of 1000 becomes 2000, then 4000, so
            // after n purchases it is the starting price times 2^n.
            BigInteger territoriesPrice8Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice8", territoriesPrice8Binteger.ToString());
            territoriesPrice[8].text = Calculations(PlayerPrefs.GetString("territoriesPrice8"));

            // commonTerritories runs only after the level, total, benefit and price of this slot
            // are all saved.
            commonTerritories();

            // Hides boxes 0 to 28 and then re-enables only this slot's box, so exactly one box
            // ends up active. The array must hold at least 29 entries.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[8].gameObject.SetActive(true);
        }
        else
        {
            // Shown only when the score is below the price. No saved value or label changes in
            // this branch.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same steps as KingstonJamaicaClick, applied to slot 9 and the keys ending in 9.
    /// </summary>
    public void DublinIrelandClick()
    {
        // Parses gamescore and territoriesPrice9 here. If either holds a non-numeric string, Parse
        // throws and nothing is written.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")))
        {
            commonCashMission();
            // As in the other slots, the balance is computed from the saved strings, not from an
            // earlier value of scoreAfterPayment.
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Raises slot 9's level by one. The mission gate below compares against this raised
            // value, not the old one.
            BigInteger territoriesLevelBinteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel9", territoriesLevelBinteger.ToString());
            territoriesLevel[9].text = PlayerPrefs.GetString("territoriesLevel9");

            // Awards mission 8 task 1 once. It requires mission 7, the target in
            // missiontocomplete81 and the flag completed21. Setting completed21 inside the block
            // is what stops a repeat award.
            if (PlayerPrefs.GetInt("completedmission7") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= PlayerPrefs.GetInt("missiontocomplete81") && PlayerPrefs.GetInt("completed21") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission8task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission8task1;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed21", 1);
            }
            // The total gets slot 9's benefit from before the increase. Moving this after the
            // benefit update would add the raised value instead.
            BigInteger totalTerritoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
            PlayerPrefs.SetString("territorytotal", totalTerritoriesBenifit.ToString());
            commonlabelterritoryvalues();

            // The benefit step for slot 9 is 27770 per level. A stored 27770 becomes 55540 after
            // this line.
            BigInteger territoriesBenifit9Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse("27770");
            PlayerPrefs.SetString("territoriesBenifit9", territoriesBenifit9Binteger.ToString());
            territoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("territoriesBenifit9"));


            // Doubling the price makes the next purchase of slot 9 cost twice the amount just
            // paid.
            BigInteger territoriesPrice9Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice9", territoriesPrice9Binteger.ToString());
            territoriesPrice[9].text = Calculations(PlayerPrefs.GetString("territoriesPrice9"));

            commonTerritories();

            // Deactivates every box and then activates box 9, the same pattern as the other slots.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[9].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same purchase steps for slot 10.
    /// </summary>
    public void BronxNewYorkClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")))
        {
            commonCashMission();
            // A score equal to the price leaves "0", which is one digit long and so goes through
            // CalculationBelow below.
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            // The level key for slot 10 must hold an integer string, or Parse throws after the
            // score has already been saved.
            BigInteger territoriesLevelBinteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel10", territoriesLevelBinteger.ToString());
            territoriesLevel[10].text = PlayerPrefs.GetString("territoriesLevel10");

            // Awards mission 9 task 1 through the completed24 flag. It needs mission 8 and the
            // target saved in missiontocomplete91.
            if (PlayerPrefs.GetInt("completedmission8") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= PlayerPrefs.GetInt("missiontocomplete91") && PlayerPrefs.GetInt("completed24") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission9task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission9task1;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed24", 1);
            }

            // The total is raised before the benefit, so the value added here is the one shown on
            // slot 10's label before this purchase.
            BigInteger totalTerritoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
            PlayerPrefs.SetString("territorytotal", totalTerritoriesBenifit.ToString());
            commonlabelterritoryvalues();

            // The benefit step for slot 10 is 72220 per level.
            BigInteger territoriesBenifit10Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse("72220");
            PlayerPrefs.SetString("territoriesBenifit10", territoriesBenifit10Binteger.ToString());
            territoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("territoriesBenifit10"));


            // The price doubles, for example from 5000 to 10000.
            BigInteger territoriesPrice10Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice10", territoriesPrice10Binteger.ToString());
            territoriesPrice[10].text = Calculations(PlayerPrefs.GetString("territoriesPrice10"));

            commonTerritories();

            // Hides all 29 boxes, then shows only box 10.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[10].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same purchase steps for slot 11.
    /// </summary>
    public void NewDelhiIndiaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")))
        {
            commonCashMission();
            // The deduction can only leave a zero or positive balance, because the branch is
            // entered only when the score is at least the price.
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            // Slot 11's level is incremented and its label updated before the mission check reads
            // it.
            BigInteger territoriesLevelBinteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel11", territoriesLevelBinteger.ToString());
            territoriesLevel[11].text = PlayerPrefs.GetString("territoriesLevel11");

            // Needs mission 8, like slot 10, but uses its own target and flag. Each of the two
            // slots can therefore award a different task of mission 9.
            if (PlayerPrefs.GetInt("completedmission8") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= PlayerPrefs.GetInt("missiontocomplete93") && PlayerPrefs.GetInt("completed26") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Sets the task as complete and shows its popup. completed26 is set at the end of
                // the block so the task is not awarded twice.
                PlayerPrefs.SetInt("completedmission9task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission9task3;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed26", 1);
            }

            // Adds slot 11's current benefit to the total before that benefit is raised.
            BigInteger totalTerritoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
            PlayerPrefs.SetString("territorytotal", totalTerritoriesBenifit.ToString());
            commonlabelterritoryvalues();

            // The benefit step for slot 11 is 2250000 per level.
            BigInteger territoriesBenifit11Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse("2250000");
            PlayerPrefs.SetString("territoriesBenifit11", territoriesBenifit11Binteger.ToString());
            territoriesBenifit[11].text = Calculations(PlayerPrefs.GetString("territoriesBenifit11"));


            // Doubles slot 11's price for the next purchase.
            BigInteger territoriesPrice11Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice11")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice11", territoriesPrice11Binteger.ToString());
            territoriesPrice[11].text = Calculations(PlayerPrefs.GetString("territoriesPrice11"));

            commonTerritories();

            // Leaves only box 11 active among boxes 0 to 28.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }

            territoriesTransperntBox[11].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Runs the same purchase steps for slot 12.
    /// </summary>
    public void BerlinGermanyClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")))
        {
            commonCashMission();
            // Slot 12's price is read again here, not reused from the check above. Both reads
            // return the same string, since nothing changes in between.
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            // Raises slot 12's level by one and shows the raw stored string.
            BigInteger territoriesLevelBinteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel12", territoriesLevelBinteger.ToString());
            territoriesLevel[12].text = PlayerPrefs.GetString("territoriesLevel12");

            // Awards mission 10 task 3 once, through the completed29 flag. It needs mission 9, the
            // target in missiontocomplete103, and a missionNexttimerbuffer of zero or less.
            if (PlayerPrefs.GetInt("completedmission9") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= PlayerPrefs.GetInt("missiontocomplete103") && PlayerPrefs.GetInt("completed29") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission10task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission10task3;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed29", 1);
            }

            // The total gets the pre-increase benefit of slot 12.
            BigInteger totalTerritoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
            PlayerPrefs.SetString("territorytotal", totalTerritoriesBenifit.ToString());
            commonlabelterritoryvalues();

            // The benefit step for slot 12 is 9720000 per level.
            BigInteger territoriesBenifit12Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse("9720000");
            PlayerPrefs.SetString("territoriesBenifit12", territoriesBenifit12Binteger.ToString());
            territoriesBenifit[12].text = Calculations(PlayerPrefs.GetString("territoriesBenifit12"));


            // Doubles slot 12's price. Calculations formats the new value for the label.
            BigInteger territoriesPrice12Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice12")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice12", territoriesPrice12Binteger.ToString());
            territoriesPrice[12].text = Calculations(PlayerPrefs.GetString("territoriesPrice12"));

            commonTerritories();

            // Only box 12 stays active after this loop.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[12].gameObject.SetActive(true);

        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same purchase steps for slot 13.
    /// </summary>
    public void BaliIndonesiaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13")))
        {
            commonCashMission();
            // The balance is saved as a decimal string so the next purchase can parse it again.
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Slot 13's level is raised before the mission check.
            BigInteger territoriesLevelBinteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel13", territoriesLevelBinteger.ToString());
            territoriesLevel[13].text = PlayerPrefs.GetString("territoriesLevel13");

            // Awards mission 11 task 2 through completed31. It requires mission 10 and the target
            // in missiontocomplete112.
            if (PlayerPrefs.GetInt("completedmission10") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= PlayerPrefs.GetInt("missiontocomplete112") && PlayerPrefs.GetInt("completed31") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission11task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission11task2;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed31", 1);
            }

            // The total gets slot 13's benefit from before the increase.
            BigInteger totalTerritoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
            PlayerPrefs.SetString("territorytotal", totalTerritoriesBenifit.ToString());
            commonlabelterritoryvalues();

            // The benefit step for slot 13 is 277770000 per level.
            BigInteger territoriesBenifit13Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse("277770000");
            PlayerPrefs.SetString("territoriesBenifit13", territoriesBenifit13Binteger.ToString());
            territoriesBenifit[13].text = Calculations(PlayerPrefs.GetString("territoriesBenifit13"));


            // Doubles slot 13's price. For example, a price of 1000000 becomes 2000000.
            BigInteger territoriesPrice13Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice13")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice13", territoriesPrice13Binteger.ToString());
            territoriesPrice[13].text = Calculations(PlayerPrefs.GetString("territoriesPrice13"));

            commonTerritories();

            // Leaves box 13 as the only active box.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[13].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same purchase steps for slot 14.
    /// </summary>
    public void ChristianiaDenmarkClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")))
        {
            commonCashMission();
            // The deducted balance replaces gamescore, and the label below reads it from
            // PlayerPrefs.
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            // Raises slot 14's level by one.
            BigInteger territoriesLevelBinteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel14", territoriesLevelBinteger.ToString());
            territoriesLevel[14].text = PlayerPrefs.GetString("territoriesLevel14");

            // Awards mission 15 task 2 through completed43. It requires mission 14 and the target
            // in missiontocomplete152, with the same one-time guard as the other slots.
            if (PlayerPrefs.GetInt("completedmission14") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= PlayerPrefs.GetInt("missiontocomplete152") && PlayerPrefs.GetInt("completed43") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission15task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission15task2;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed43", 1);
            }

            // The total gets slot 14's benefit before the increase.
            BigInteger totalTerritoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
            PlayerPrefs.SetString("territorytotal", totalTerritoriesBenifit.ToString());
            commonlabelterritoryvalues();

            // The benefit step for slot 14 is 13330000000 per level. That is above the int range,
            // and BigInteger handles it without overflow.
            BigInteger territoriesBenifit14Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse("13330000000");
            PlayerPrefs.SetString("territoriesBenifit14", territoriesBenifit14Binteger.ToString());
            territoriesBenifit[14].text = Calculations(PlayerPrefs.GetString("territoriesBenifit14"));


            // Doubles slot 14's price.
            BigInteger territoriesPrice14Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice14", territoriesPrice14Binteger.ToString());
            territoriesPrice[14].text = Calculations(PlayerPrefs.GetString("territoriesPrice14"));

            commonTerritories();

            // Only box 14 stays active.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[14].gameObject.SetActive(true);
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same purchase steps for slot 15.
    /// </summary>
    public void TarijaBoliviaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")))
        {
            commonCashMission();
            // The balance cannot go negative, because of the price check above.
            scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15"));
            PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Raises slot 15's level before the mission gate reads it.
            BigInteger territoriesLevelBinteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel15", territoriesLevelBinteger.ToString());
            territoriesLevel[15].text = PlayerPrefs.GetString("territoriesLevel15");

            // Awards mission 14 task 2 through completed40. It requires mission 13 and the target
            // in missiontocomplete142.
            if (PlayerPrefs.GetInt("completedmission13") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= PlayerPrefs.GetInt("missiontocomplete142") && PlayerPrefs.GetInt("completed40") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission14task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission14task2;
                StartCoroutine(missionPopupClose(3.0f));
                PlayerPrefs.SetInt("completed40", 1);
            }


            // The total gets slot 15's benefit from before the increase.
            BigInteger totalTerritoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
            PlayerPrefs.SetString("territorytotal", totalTerritoriesBenifit.ToString());
            commonlabelterritoryvalues();

            // The benefit step for slot 15 is 55550000000 per level, again beyond the int range.
            BigInteger territoriesBenifit15Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse("55550000000");
            PlayerPrefs.SetString("territoriesBenifit15", territoriesBenifit15Binteger.ToString());
            territoriesBenifit[15].text = Calculations(PlayerPrefs.GetString("territoriesBenifit15"));


            // Doubles slot 15's price for the next purchase.
            BigInteger territoriesPrice15Binteger = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice15", territoriesPrice15Binteger.ToString());
            territoriesPrice[15].text = Calculations(PlayerPrefs.GetString("territoriesPrice15"));

            commonTerritories();

            // Hides boxes 0 to 28, and the next line shows box 15 alone.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[15].gameObject.SetActive(true);
        }
        else
        {
            // Reached only when the score is below slot 15's price. Nothing is saved in this
            // branch.
            storePopUp.SetActive(true);
        }
    }
}

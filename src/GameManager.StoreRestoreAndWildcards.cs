/*
 * Runs the store's in-app purchase buttons: a one-time deal that boosts the saved score and
 * doubles saved income values, a restore action, and two consumable wildcard packs. Each purchase
 * method shows storeWaitPopUp, calls Prime31.IAP, and does all of its work inside the result
 * callback, hiding the wait popup on both success and failure. Progress is shared only through
 * PlayerPrefs keys that hold integers as decimal text, read with BigInteger.Parse and written back
 * with ToString. Every such key read here must already hold valid integer text, or Parse throws.
 * Restoreclick re-applies flags for products bought earlier, and commonIAPPopupClick closes the
 * result popup that the deal purchase opens.
 */
using UnityEngine;
using AssemblyCSharp;
using System;
using System.Numerics;
using Prime31;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys the non-consumable deal product. On success it adds a tiered score boost, doubles 29
    /// territory benefit keys, 29 double-benefit keys and four totals, turns off ads, and shows the
    /// deal confirmation popups.
    /// </summary>
    public void bestDealNoAutoClickerClick()
    {
       
        // Shown before the store call and hidden in both callback branches, so it stays up until
        // the callback runs.
        storeWaitPopUp.SetActive(true);
        string productId = "bestdealpackweedboss3";

        // kick off the request to purchase the item
        Prime31.IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) =>
        {
            // productId is captured by the lambda, so the log names the product that was
            // requested.
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
            // The boost grows with the current score in five tiers. Scores of at most 2e10 get
            // 1e9, up to 2e16 get 1e15, up to 2e22 get 1e20, up to 2e28 get 1e26, and anything
            // larger gets 1e32. A score of 5,000,000,000 lands in the first tier and becomes
            // 6,000,000,000. A score of 1e12 lands in the second tier and becomes
            // 1,001,000,000,000,000. A negative stored score matches no tier and is left
            // unchanged.
            if (((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))))
            {
                // The sum is kept in the crazyBoost field and also written back as text, so later
                // reads of the key see the boosted score. The key is re-read and parsed for every
                // comparison rather than cached.
                crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
            }
            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") &&
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000")))
            {
                crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")); //quadrillion
                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
            }
            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") &&
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000")))
            {
                crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
            }
            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") &&
                    BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")))
            {
                crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
            }
            else if ((BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000")))
            {
                // The last tier has no upper bound, so every score above 2e28 gets the same 1e32
                // boost.
                crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
            }

            // Chooses the formatter by the length of the stored text. "999999" (6 characters) goes
            // to CalculationBelow and "1000000" (7 characters) goes to Calculations. A leading
            // minus sign counts toward the length.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else { gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore")); }
            // The flag is written as 1 here and again after the territory and production updates;
            // each write stores the same value.
            PlayerPrefs.SetInt("noFbiOnpurchase", 1);
            // Each territory benefit key from 0 through 28 is doubled by adding the value to
            // itself and writing it back, so a key holding 250 becomes 500. Every key has its own
            // pair of lines, so adding a territory means adding another pair here.
            BigInteger benefit0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
            PlayerPrefs.SetString("territoriesBenifit0", benefit0.ToString());
            BigInteger benefit1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
            PlayerPrefs.SetString("territoriesBenifit1", benefit1.ToString());
            BigInteger benefit2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
            PlayerPrefs.SetString("territoriesBenifit2", benefit2.ToString());
            BigInteger benefit3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
            PlayerPrefs.SetString("territoriesBenifit3", benefit3.ToString());
            BigInteger benefit4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
            PlayerPrefs.SetString("territoriesBenifit4", benefit4.ToString());
            BigInteger benefit5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
            PlayerPrefs.SetString("territoriesBenifit5", benefit5.ToString());
            BigInteger benefit6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
            PlayerPrefs.SetString("territoriesBenifit6", benefit6.ToString());
            BigInteger benefit7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
            PlayerPrefs.SetString("territoriesBenifit7", benefit7.ToString());
            BigInteger benefit8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
            PlayerPrefs.SetString("territoriesBenifit8", benefit8.ToString());
            BigInteger benefit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
            PlayerPrefs.SetString("territoriesBenifit9", benefit9.ToString());
            BigInteger benefit10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
            PlayerPrefs.SetString("territoriesBenifit10", benefit10.ToString());
            BigInteger benefit11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
            PlayerPrefs.SetString("territoriesBenifit11", benefit11.ToString());
            BigInteger benefit12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
            PlayerPrefs.SetString("territoriesBenifit12", benefit12.ToString());
            BigInteger benefit13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
            PlayerPrefs.SetString("territoriesBenifit13", benefit13.ToString());
            BigInteger benefit14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
            PlayerPrefs.SetString("territoriesBenifit14", benefit14.ToString());
            BigInteger benefit15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
            PlayerPrefs.SetString("territoriesBenifit15", benefit15.ToString());
            BigInteger benefit16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
            PlayerPrefs.SetString("territoriesBenifit16", benefit16.ToString());
            BigInteger benefit17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
            PlayerPrefs.SetString("territoriesBenifit17", benefit17.ToString());
            BigInteger benefit18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
            PlayerPrefs.SetString("territoriesBenifit18", benefit18.ToString());
            BigInteger benefit19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
            PlayerPrefs.SetString("territoriesBenifit19", benefit19.ToString());
            BigInteger benefit20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
            PlayerPrefs.SetString("territoriesBenifit20", benefit20.ToString());
            BigInteger benefit21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
            PlayerPrefs.SetString("territoriesBenifit21", benefit21.ToString());
            BigInteger benefit22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
            PlayerPrefs.SetString("territoriesBenifit22", benefit22.ToString());
            BigInteger benefit23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
            PlayerPrefs.SetString("territoriesBenifit23", benefit23.ToString());
            BigInteger benefit24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
            PlayerPrefs.SetString("territoriesBenifit24", benefit24.ToString());
            BigInteger benefit25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
            PlayerPrefs.SetString("territoriesBenifit25", benefit25.ToString());
            BigInteger benefit26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
            PlayerPrefs.SetString("territoriesBenifit26", benefit26.ToString());
            BigInteger benefit27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
            PlayerPrefs.SetString("territoriesBenifit27", benefit27.ToString());
            BigInteger benefit28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
            PlayerPrefs.SetString("territoriesBenifit28", benefit28.ToString());
            // The doubleterritoriesBenifit keys from 0 through 28 are doubled by multiplying by 2,
            // which gives the same result as the self-addition above: 250 becomes 500.
            BigInteger doubleBenefit0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleBenefit0.ToString());
            BigInteger doubleBenefit1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleBenefit1.ToString());
            BigInteger doubleBenefit2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleBenefit2.ToString());
            BigInteger doubleBenefit3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleBenefit3.ToString());
            BigInteger doubleBenefit4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleBenefit4.ToString());
            BigInteger doubleBenefit5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleBenefit5.ToString());
            BigInteger doubleBenefit6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleBenefit6.ToString());
            BigInteger doubleBenefit7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleBenefit7.ToString());
            BigInteger doubleBenefit8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleBenefit8.ToString());
            BigInteger doubleBenefit9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleBenefit9.ToString());
            BigInteger doubleBenefit10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleBenefit10.ToString());
            BigInteger doubleBenefit11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleBenefit11.ToString());
            BigInteger doubleBenefit12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleBenefit12.ToString());
            BigInteger doubleBenefit13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleBenefit13.ToString());
            BigInteger doubleBenefit14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleBenefit14.ToString());
            BigInteger doubleBenefit15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleBenefit15.ToString());
            BigInteger doubleBenefit16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleBenefit16.ToString());
            BigInteger doubleBenefit17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleBenefit17.ToString());
            BigInteger doubleBenefit18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleBenefit18.ToString());
            BigInteger doubleBenefit19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleBenefit19.ToString());
            BigInteger doubleBenefit20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleBenefit20.ToString());
            BigInteger doubleBenefit21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleBenefit21.ToString());
            BigInteger doubleBenefit22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleBenefit22.ToString());
            BigInteger doubleBenefit23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleBenefit23.ToString());
            BigInteger doubleBenefit24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleBenefit24.ToString());
            BigInteger doubleBenefit25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleBenefit25.ToString());
            BigInteger doubleBenefit26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleBenefit26.ToString());
            BigInteger doubleBenefit27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleBenefit27.ToString());
            BigInteger doubleBenefit28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleBenefit28.ToString());

            // The territory total is doubled, kept in doubleMoneyPerSecond, and written back to
            // its key.
            doubleMoneyPerSecond = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territorytotal"));
            PlayerPrefs.SetString("territorytotal", doubleMoneyPerSecond.ToString());

            // Runs after every territory key and the total have been rewritten, so a refresh that
            // reads these keys sees the doubled values.
            commonlabelterritoryvalues();

            PlayerPrefs.SetInt("noFbiOnpurchase", 1);
            // totalcapacity, totalhrs and earnedvalue are doubled the same way, and each result is
            // also stored in its field before being written back.
            doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
            PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());
            doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
            PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());
            doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
            PlayerPrefs.SetInt("noFbiOnpurchase", 1);
            // Runs after the three production keys are written, mirroring the territory refresh
            // above.
            commonlabeloperationvalues();

            // Marks ads as purchased and removes the banner, the same pair of steps that
            // Restoreclick applies for ad-free products.
            PlayerPrefs.SetInt("purchasednoads", 1);
            AdMob.destroyBanner();
            // The wait popup is hidden only after all stored values have been updated.
            storeWaitPopUp.SetActive(false);

            // The special deal popup is swapped for its IAP variant, with every label hidden and
            // only index 3 shown, so specialDealPopUpLabel needs at least four entries.
            specialDealPopup.SetActive(false);
                specialDealPopUpIAP.SetActive(true);
                for (int w = 0; w < specialDealPopUpLabel.Length; w++)
                {
                    specialDealPopUpLabel[w].SetActive(false);
                }
                specialDealPopUpLabel[3].SetActive(true);
                // The common result popup shows only label 17, so commonIAPPopupLables needs at
                // least 18 entries. commonIAPPopupClick closes this popup.
                commonIAPPopup.SetActive(true);
                for (int m = 0; m < commonIAPPopupLables.Length; m++)
                {
                    commonIAPPopupLables[m].SetActive(false);
                }
                commonIAPPopupLables[17].SetActive(true);
            }
            

            // On failure the error text is logged and the wait popup is closed; no stored value
            // changes.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }
        });

    }



    /// <summary>
    /// Registers a callback that runs for each restored product id and re-applies that product's
    /// stored flags. It then shows store panel 9 and queries inventory through GoogleIAB for the
    /// eight known product ids.
    /// </summary>
    public void Restoreclick() {
    
        // listen for successful restore purchases
        Prime31.IAP.restoreCompletedTransactions((productId) =>
        {
            Debug.Log("restored purchased product: " + productId);
            // Each id is checked by its own if rather than an else-if chain; with these ids, at
            // most one block matches per callback.
            if (productId == "unlockallaccessories")
            {
                // Sets currentlevel1 through currentlevel30 to 1, because the loop starts at 1 and
                // stops before 31. It also sets tempCustBtn0 through tempCustBtn17 to 1.
                for (int i = 1; i < 31; i++)
                    PlayerPrefs.SetInt("currentlevel" + i, 1);
                for (int j = 0; j < 18; j++)
                    PlayerPrefs.SetInt("tempCustBtn" + j, 1);
                // Hides each customize ad object, so the unlocked items no longer show an ad
                // prompt.
                for (int j = 0; j < customizeShowAdObjects.Length; j++)
                {
                    customizeShowAdObjects[j].SetActive(false);
                }
                // Sets the flag and label text before commonClaimReward runs, so the reward shows
                // the unlock message.
                PlayerPrefs.SetInt("dontreset", 1);
                claimgiftLabel.text = "Unlocked All Accessories";
                commonClaimReward();

            }
            // removeads, starterpack, starterpackweedboss3 and bestdealpackweedboss3 each restore
            // only the ad-free flag and remove the banner.
            if (productId == "removeads")
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
            }
            // autoclickerlife sets both autoclicker keys. The two deal packs below apply these
            // same keys together with the ad-free steps.
            if (productId == "autoclickerlife")
            {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
            }
            if (productId == "starterpack")
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
            }
            if (productId == "bestdealpack")
            {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
            }
            if (productId == "starterpackweedboss3")
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
            }
            // A substring test, so any restored id that contains ultrabestdealweedbossbf, such as
            // one with a suffix, takes this branch.
            if (productId.Contains("ultrabestdealweedbossbf"))
            {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
            }
            // A restored best deal pack gets back only the ad-free state. The score boost and
            // doubled values from the purchase callback are not reapplied.
            if (productId == "bestdealpackweedboss3")
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
            }
        });

        // Hides every transparent store box and then shows index 9, so the array needs at least
        // ten entries.
        for (int i = 0; i < storeTransperntBox.Length; i++) {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[9].gameObject.SetActive(true);

        // These eight ids are the same ones the callback checks, with ultrabestdealweedbossbf
        // matched there by substring.
        string[] productList = { "unlockallaccessories", "removeads", "autoclickerlife", "starterpack",
         "bestdealpack", "starterpackweedboss3","ultrabestdealweedbossbf" ,"bestdealpackweedboss3" };
        GoogleIAB.queryInventory(productList);

    }

    /// <summary>
    /// Closes the common IAP popup that the deal purchase opens on success.
    /// </summary>
    public void commonIAPPopupClick() {
        commonIAPPopup.SetActive(false);
    }

    /// <summary>
    /// Buys the consumable five-wildcard pack. On success it adds 5 to the stored wildcard count
    /// and refreshes the label.
    /// </summary>
    public void fbicard5pcsclick() {
        storeWaitPopUp.SetActive(true);
        string productId = "fivepcswildcard";

        // kick off the request to purchase the item
        Prime31.IAP.purchaseConsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // The count is read, increased and written back, so 3 stored wildcards become 8.
                // The label is then built from the stored value rather than the local variable.
                int wildcards = PlayerPrefs.GetInt("wildcards");
                wildcards = wildcards + 5;
                PlayerPrefs.SetInt("wildcards", wildcards);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                
                storeWaitPopUp.SetActive(false);
            }
            // On failure only the error is logged and the popup closed; the wildcard count is
            // untouched.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }
        });
    
    }

    /// <summary>
    /// Same flow as fbicard5pcsclick, but twentypcswildcard adds 20, so 3 stored wildcards become
    /// 23.
    /// </summary>
    public void fbicard20pcsclick() {
        storeWaitPopUp.SetActive(true);
        string productId = "twentypcswildcard";

        // kick off the request to purchase the item
        Prime31.IAP.purchaseConsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                int wildcards = PlayerPrefs.GetInt("wildcards");
                wildcards = wildcards + 20;
                PlayerPrefs.SetInt("wildcards", wildcards);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                // The wait popup is hidden last, after the new count is saved and shown.
                storeWaitPopUp.SetActive(false);
            }
            // On failure the error is logged and the wait popup closed, leaving the stored count
            // as it was.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storeWaitPopUp.SetActive(false);
            }
        });
    }


}

/*
 * Runs the in-app store buttons. Each public handler shows a waiting overlay and asks the Prime31
 * IAP wrapper to buy one product. Its completion callback then applies the reward by rewriting
 * PlayerPrefs keys and switching UI objects on or off. Large counters are saved as decimal strings
 * and passed through System.Numerics.BigInteger, so doubling a stat means parse, add or multiply,
 * then write the text back. Both success and failure hide storeWaitPopUp, and most success paths
 * also open commonIAPPopup with one label chosen by index. Every handler except CheatDeathClick
 * also resets storeTransperntBox to one active entry right after starting the purchase, outside
 * the callback.
 */
using UnityEngine;
using Prime31;
using UnityEngine.SceneManagement;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys a consumable product and, on success, doubles 29 indexed benefit keys, 29 matching
    /// double-benefit keys and the stored territory total, then refreshes labels and shows the
    /// shared purchase popup.
    /// </summary>
    public void doubleMoneyPerSecondClick() 
	{
		// Shown before the request starts. Every branch of the callback turns it off again, so the
		// overlay only stays up while the purchase is pending.
		storeWaitPopUp.SetActive (true);

        string productId = "doublemoneypersecond";

        // Because the product is consumable, each successful purchase doubles the stored values
        // again: two purchases starting from "100" leave "400". The callback captures productId,
        // so the log line shows the id that was requested.
        IAP.purchaseConsumableProduct( productId, ( bool didSucceed, string error ) =>
            {
                Debug.Log ("purchasing product " + productId + " result: " + didSucceed);

                if (didSucceed)
                {
                    // Each key is doubled by adding its parsed value to itself, so "150" is
                    // written back as "300". Each key must already hold integer text, or
                    // BigInteger.Parse throws and the keys after it stay unchanged.
                    BigInteger territoriesBenifit0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
                    PlayerPrefs.SetString("territoriesBenifit0", territoriesBenifit0.ToString());

                    BigInteger territoriesBenifit1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
                    PlayerPrefs.SetString("territoriesBenifit1", territoriesBenifit1.ToString());

                    BigInteger territoriesBenifit2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
                    PlayerPrefs.SetString("territoriesBenifit2", territoriesBenifit2.ToString());

                    BigInteger territoriesBenifit3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                    PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifit3.ToString());

                    BigInteger territoriesBenifit4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                    PlayerPrefs.SetString("territoriesBenifit4", territoriesBenifit4.ToString());

                    BigInteger territoriesBenifit5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                    PlayerPrefs.SetString("territoriesBenifit5", territoriesBenifit5.ToString());

                    BigInteger territoriesBenifit6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                    PlayerPrefs.SetString("territoriesBenifit6", territoriesBenifit6.ToString());

                    BigInteger territoriesBenifit7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                    PlayerPrefs.SetString("territoriesBenifit7", territoriesBenifit7.ToString());

                    BigInteger territoriesBenifit8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                    PlayerPrefs.SetString("territoriesBenifit8", territoriesBenifit8.ToString());

                    BigInteger territoriesBenifit9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
                    PlayerPrefs.SetString("territoriesBenifit9", territoriesBenifit9.ToString());

                    BigInteger territoriesBenifit10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
                    PlayerPrefs.SetString("territoriesBenifit10", territoriesBenifit10.ToString());

                    BigInteger territoriesBenifit11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
                    PlayerPrefs.SetString("territoriesBenifit11", territoriesBenifit11.ToString());

                    BigInteger territoriesBenifit12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
                    PlayerPrefs.SetString("territoriesBenifit12", territoriesBenifit12.ToString());

                    BigInteger territoriesBenifit13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
                    PlayerPrefs.SetString("territoriesBenifit13", territoriesBenifit13.ToString());

                    BigInteger territoriesBenifit14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
                    PlayerPrefs.SetString("territoriesBenifit14", territoriesBenifit14.ToString());

                    BigInteger territoriesBenifit15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
                    PlayerPrefs.SetString("territoriesBenifit15", territoriesBenifit15.ToString());

                    BigInteger territoriesBenifit16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
                    PlayerPrefs.SetString("territoriesBenifit16", territoriesBenifit16.ToString());

                    BigInteger territoriesBenifit17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
                    PlayerPrefs.SetString("territoriesBenifit17", territoriesBenifit17.ToString());

                    BigInteger territoriesBenifit18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
                    PlayerPrefs.SetString("territoriesBenifit18", territoriesBenifit18.ToString());

                    BigInteger territoriesBenifit19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
                    PlayerPrefs.SetString("territoriesBenifit19", territoriesBenifit19.ToString());

                    BigInteger territoriesBenifit20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
                    PlayerPrefs.SetString("territoriesBenifit20", territoriesBenifit20.ToString());

                    BigInteger territoriesBenifit21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
                    PlayerPrefs.SetString("territoriesBenifit21", territoriesBenifit21.ToString());

                    BigInteger territoriesBenifit22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
                    PlayerPrefs.SetString("territoriesBenifit22", territoriesBenifit22.ToString());

                    BigInteger territoriesBenifit23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
                    PlayerPrefs.SetString("territoriesBenifit23", territoriesBenifit23.ToString());

                    BigInteger territoriesBenifit24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
                    PlayerPrefs.SetString("territoriesBenifit24", territoriesBenifit24.ToString());

                    BigInteger territoriesBenifit25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
                    PlayerPrefs.SetString("territoriesBenifit25", territoriesBenifit25.ToString());

                    BigInteger territoriesBenifit26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
                    PlayerPrefs.SetString("territoriesBenifit26", territoriesBenifit26.ToString());

                    BigInteger territoriesBenifit27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
                    PlayerPrefs.SetString("territoriesBenifit27", territoriesBenifit27.ToString());

                    BigInteger territoriesBenifit28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
                    PlayerPrefs.SetString("territoriesBenifit28", territoriesBenifit28.ToString());

                    // These keys are multiplied by two rather than added to themselves, which
                    // gives the same result: "75" becomes "150". Keys 0 to 28 are covered,
                    // matching the range of the benefit keys above.
                    BigInteger doubleterritoriesBenifit0 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit0", doubleterritoriesBenifit0.ToString());

                    BigInteger doubleterritoriesBenifit1 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit1", doubleterritoriesBenifit1.ToString());

                    BigInteger doubleterritoriesBenifit2 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit2", doubleterritoriesBenifit2.ToString());

                    BigInteger doubleterritoriesBenifit3 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit3", doubleterritoriesBenifit3.ToString());

                    BigInteger doubleterritoriesBenifit4 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit4", doubleterritoriesBenifit4.ToString());

                    BigInteger doubleterritoriesBenifit5 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit5", doubleterritoriesBenifit5.ToString());

                    BigInteger doubleterritoriesBenifit6 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit6", doubleterritoriesBenifit6.ToString());

                    BigInteger doubleterritoriesBenifit7 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit7", doubleterritoriesBenifit7.ToString());

                    BigInteger doubleterritoriesBenifit8 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit8", doubleterritoriesBenifit8.ToString());

                    BigInteger doubleterritoriesBenifit9 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit9", doubleterritoriesBenifit9.ToString());

                    BigInteger doubleterritoriesBenifit10 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit10", doubleterritoriesBenifit10.ToString());

                    BigInteger doubleterritoriesBenifit11 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit11", doubleterritoriesBenifit11.ToString());

                    BigInteger doubleterritoriesBenifit12 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit12", doubleterritoriesBenifit12.ToString());

                    BigInteger doubleterritoriesBenifit13 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit13", doubleterritoriesBenifit13.ToString());

                    BigInteger doubleterritoriesBenifit14 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit14", doubleterritoriesBenifit14.ToString());

                    BigInteger doubleterritoriesBenifit15 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit15", doubleterritoriesBenifit15.ToString());

                    BigInteger doubleterritoriesBenifit16 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit16", doubleterritoriesBenifit16.ToString());

                    BigInteger doubleterritoriesBenifit17 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit17", doubleterritoriesBenifit17.ToString());

                    BigInteger doubleterritoriesBenifit18 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit18", doubleterritoriesBenifit18.ToString());

                    BigInteger doubleterritoriesBenifit19 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit19", doubleterritoriesBenifit19.ToString());

                    BigInteger doubleterritoriesBenifit20 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit20", doubleterritoriesBenifit20.ToString());

                    BigInteger doubleterritoriesBenifit21 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit21", doubleterritoriesBenifit21.ToString());

                    BigInteger doubleterritoriesBenifit22 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit22", doubleterritoriesBenifit22.ToString());

                    BigInteger doubleterritoriesBenifit23 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit23", doubleterritoriesBenifit23.ToString());

                    BigInteger doubleterritoriesBenifit24 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit24", doubleterritoriesBenifit24.ToString());

                    BigInteger doubleterritoriesBenifit25 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit25", doubleterritoriesBenifit25.ToString());

                    BigInteger doubleterritoriesBenifit26 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit26", doubleterritoriesBenifit26.ToString());

                    BigInteger doubleterritoriesBenifit27 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit27", doubleterritoriesBenifit27.ToString());

                    BigInteger doubleterritoriesBenifit28 =BigInteger.Parse(PlayerPrefs.GetString ("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("doubleterritoriesBenifit28", doubleterritoriesBenifit28.ToString());

                    
                    // The doubled total is kept in the doubleMoneyPerSecond field as well as
                    // written back to the territorytotal key, so code that reads either one sees
                    // the new amount.
                    doubleMoneyPerSecond = BigInteger.Parse(PlayerPrefs.GetString ("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"));
                    PlayerPrefs.SetString ("territorytotal", doubleMoneyPerSecond.ToString ());
					// Called only after every key above has been written, so anything it reads
					// from PlayerPrefs already sees the doubled values.
					commonlabelterritoryvalues (); 

                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
					storeWaitPopUp.SetActive (false);

                    // The popup is reused by several purchases. Every label is hidden first and
                    // then only the one for this product is shown, so a label left on by an
                    // earlier purchase cannot stay visible.
                    commonIAPPopup.SetActive(true);
                    
                    for (int i = 0; i < commonIAPPopupLables.Length; i++)
                    {
                        commonIAPPopupLables[i].SetActive (false);
                    }
                    // Index 6 is this product's label, so commonIAPPopupLables must have at least
                    // seven entries or this line throws.
                    commonIAPPopupLables[6].SetActive (true);
                
				}

				// This is a separate check rather than an else, but since didSucceed is a bool,
				// exactly one of the two branches runs for each callback.
				if( !didSucceed )
				{
					Debug.Log ("purchase error: " + error);
					storeWaitPopUp.SetActive (false);
				}
            }
        );
		// This loop sits outside the callback, so it runs as soon as the purchase call returns,
		// whatever the outcome. It leaves only entry 7 active, which needs at least eight entries.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [7].gameObject.SetActive (true);
    }

    /// <summary>
    /// Buys a consumable product and, on success, doubles three stored string counters, refreshes
    /// the operation labels and shows purchase label 7.
    /// </summary>
    public void doublefarmproductionoiltycoonClick() 
	{
		storeWaitPopUp.SetActive (true);

		string productId = "doublefarmproductionweedboss3";


		IAP.purchaseConsumableProduct (productId, (bool didSucceed, string error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);

			if (didSucceed)
			{
				// The doubled totalcapacity value goes into the doublefarmproductionPerSecond
				// field and back into PlayerPrefs. For example, "40" becomes "80".
				doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString ("totalcapacity"));
				PlayerPrefs.SetString ("totalcapacity", doublefarmproductionPerSecond.ToString ());

				// The totalhrs key is doubled into doublefarmproductioncapacity, following the
				// same add-to-itself pattern and the same rule that the key must hold integer
				// text.
				doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString ("totalhrs"));
				PlayerPrefs.SetString ("totalhrs", doublefarmproductioncapacity.ToString ());

				// The earnedvalue key is doubled the same way. Repeated purchases keep compounding
				// it: three purchases multiply it by 8.
				doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString ("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString ("earnedvalue"));
				PlayerPrefs.SetString ("earnedvalue", doublefarmproductionearnedvalue.ToString ());

				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				storeWaitPopUp.SetActive (false);
				// Called after all three keys are saved, so label values read from PlayerPrefs
				// reflect the doubling.
				commonlabeloperationvalues (); 

				commonIAPPopup.SetActive(true);

				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive (false);
				}
				// Requires at least eight entries in commonIAPPopupLables. Every other label was
				// just hidden, so only this one shows.
				commonIAPPopupLables[7].SetActive (true);
			}

			if ( !didSucceed )
			{
				Debug.Log( "purchase error: " + error );
				storeWaitPopUp.SetActive (false);
			}
		} );
		// Runs regardless of the purchase result and leaves only entry 12 visible, so
		// storeTransperntBox needs at least thirteen entries.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		storeTransperntBox [12].gameObject.SetActive (true);
	}

	/// <summary>
	/// Buys a consumable product. On success it credits the amount tied to each active
	/// restartGameActive entry, raises prestigelevel by one and swaps the prestige popup for the
	/// cheat-death popup. Unlike the other handlers, it leaves storeTransperntBox unchanged.
	/// </summary>
	public void CheatDeathClick() 
	{

		storeWaitPopUp.SetActive (true);

		string productId = "cheatdeath";


		IAP.purchaseConsumableProduct (productId, (bool didSucceed, string error) => {
			Debug.Log ("purchasing product " + productId + " result: " + didSucceed);
			
			if (didSucceed)
			{
					// Each check is an independent if, not else-if, so every active entry is
					// credited. If entries 0 and 4 are both active, totalbongs grows by 60 + 20 =
					// 80, and the label ends up showing "20" from the last match.
					if(restartGameActive[0].activeSelf)
					{
										// The key number is the array index plus one: index 0 sets
										// restart1Click, and index 34 sets restart35Click.
										PlayerPrefs.SetInt ("restart1Click", 1);
										// This is an integer read-modify-write on PlayerPrefs.
										// GetInt returns 0 for a key that was never set, so the
										// first credit starts from zero.
										PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 60 );
										BongsEarnedCheatDeathLabel.text = "60";
					}
					if(restartGameActive[1].activeSelf)
					{
						PlayerPrefs.SetInt ("restart2Click", 1); 
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 50 );
						BongsEarnedCheatDeathLabel.text = "50";
					}
					if(restartGameActive[4].activeSelf)
					{
						PlayerPrefs.SetInt ("restart5Click", 1); 
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 20 );
						BongsEarnedCheatDeathLabel.text = "20";
					}
					if(restartGameActive[10].activeSelf)
					{
						PlayerPrefs.SetInt ("restart11Click", 1); 
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 30 );
						BongsEarnedCheatDeathLabel.text = "30";
					}
					// Reaching this check requires at least 17 entries in restartGameActive, and
					// the final check needs at least 35.
					if(restartGameActive[16].activeSelf)
					{
						PlayerPrefs.SetInt ("restart17Click", 1); 
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 45 );
						BongsEarnedCheatDeathLabel.text = "45";
					}
					if(restartGameActive[19].activeSelf)
					{
						PlayerPrefs.SetInt ("restart20Click", 1); 
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 15 );
						BongsEarnedCheatDeathLabel.text = "15";
					}
					if(restartGameActive[22].activeSelf)
					{
						PlayerPrefs.SetInt ("restart23Click", 1); 
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 55 );
						BongsEarnedCheatDeathLabel.text = "55";
					}
					if(restartGameActive[25].activeSelf)
					{
						PlayerPrefs.SetInt ("restart26Click", 1); 
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 25 );
						BongsEarnedCheatDeathLabel.text = "25";
					}
					if(restartGameActive[31].activeSelf)
					{
						PlayerPrefs.SetInt ("restart32Click", 1); 
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 40 );
						BongsEarnedCheatDeathLabel.text = "40";
					}
					if(restartGameActive[34].activeSelf)
					{
						PlayerPrefs.SetInt ("restart35Click", 1); 
						PlayerPrefs.SetInt ("totalbongs", PlayerPrefs.GetInt ("totalbongs") + 10 );
						BongsEarnedCheatDeathLabel.text = "10";
					}


					// Incremented once per successful purchase, even if no restartGameActive entry
					// was active and no amount was credited.
					PlayerPrefs.SetInt ("prestigelevel", PlayerPrefs.GetInt ("prestigelevel") + 1); 
					PlayerPrefs.SetInt("firstRestart", 1);
					// Hiding the prestige popup before showing the cheat-death popup means only
					// the result view remains, and the wait overlay is cleared last.
					presstigePopUP.SetActive (false);
					resetgameCheatdeathpopUp.SetActive (true);
					storeWaitPopUp.SetActive (false);
				}

				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
				}
		} );
	}

	/// <summary>
	/// Buys a non-consumable product. On success it stores two flags, closes the store and shows
	/// the auto-click objects according to those flags, then opens purchase label 8.
	/// </summary>
	public void autoclickerlifeClick() 
	{
		storeWaitPopUp.SetActive (true);

		// Listed as non-consumable, so the purchase goes through purchaseNonconsumableProduct
		// rather than the consumable call used above.
		string productId = "autoclickerlife";

		// be sure to list the product id in the non-consumable section on Google
		IAP.purchaseNonconsumableProduct( productId, ( bool didSucceed, string error ) =>
			{
				Debug.Log ("purchasing product " + productId + " result: " + didSucceed);

				if( didSucceed )
				{
					// Both flags are saved before the checks below, so within this callback the
					// checks read the values just written and take their first branches.
					PlayerPrefs.SetInt ("autoclickerlifeonce", 1);
					PlayerPrefs.SetInt ("autoclickerlifeon", 1);
					store.SetActive (false);
					storeWaitPopUp.SetActive (false);
					// Mirrors the stored flag onto autoClickLife's visibility, using the same rule
					// that other code reading these keys would apply.
					if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) 
					{
						autoClickLife.SetActive (true);
					} 
					else 
					{
						autoClickLife.SetActive (false);
					}
					
					// Exactly one of the on and off objects is active at a time, matching the
					// autoclickerlifeon flag.
					if (PlayerPrefs.GetInt ("autoclickerlifeon") == 1) 
					{
						autoClickLifeOn.SetActive (true);
						autoClickLifeOff.SetActive (false);
					} 
					else 
					{
						autoClickLifeOn.SetActive (false);
						autoClickLifeOff.SetActive (true);
					}

					commonIAPPopup.SetActive(true);

					for (int i = 0; i < commonIAPPopupLables.Length; i++)
					{
						commonIAPPopupLables[i].SetActive (false);
					}
					// Index 8 is this product's label, so commonIAPPopupLables must have at least
					// nine entries.
					commonIAPPopupLables[8].SetActive (true);
				}

				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
				}
		} );
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		// Runs outside the callback for every attempt and leaves only entry 11 active.
		storeTransperntBox [11].gameObject.SetActive (true);
	}

	/// <summary>
	/// Buys a non-consumable product. On success it marks a range of level and customisation keys
	/// as unlocked, hides the ad-gated customisation objects, sets a persistence flag and runs the
	/// shared reward flow before showing purchase label 9.
	/// </summary>
	public void unlockAllAccessoriesClick() 
	{
		storeWaitPopUp.SetActive (true);

		string productId = "unlockallaccessories";


		// be sure to list the product id in the non-consumable section on Google
		IAP.purchaseNonconsumableProduct( productId, ( bool didSucceed, string error ) =>
			{
				Debug.Log ("purchasing product " + productId + " result: " + didSucceed);
				
				if( didSucceed )
				{
                // The loop starts at 1 and stops before 31, so it sets currentlevel1 through
                // currentlevel30, 30 keys in all, with no currentlevel0.
                for ( int i=1;i<31 ; i++)
                {
                    PlayerPrefs.SetInt("currentlevel"+i , 1);
                }

                    // This loop covers tempCustBtn0 through tempCustBtn17, 18 keys starting from
                    // zero, unlike the level loop above.
                    for (int i = 0; i < 18; i++)
                    {
                        
                        PlayerPrefs.SetInt ("tempCustBtn"+i, 1);
                    }

                // Covers every entry of customizeShowAdObjects, so the loop adapts to the array's
                // length set in the scene.
                for(int i=0; i<customizeShowAdObjects.Length; i++)
                {
                    customizeShowAdObjects[i].SetActive(false);
                }
                    // Written before commonClaimReward runs, so anything that method reads from
                    // PlayerPrefs already sees this flag.
                    PlayerPrefs.SetInt ("dontreset", 1);
                    // The label text is set before commonClaimReward is called, so any display
                    // that method triggers shows this message.
                    claimgiftLabel.text = "Unlocked All Accessories";
                    commonClaimReward();
					storeWaitPopUp.SetActive (false);

					commonIAPPopup.SetActive(true);

					for (int i = 0; i < commonIAPPopupLables.Length; i++)
					{
						commonIAPPopupLables[i].SetActive (false);
					}
					// Requires at least ten entries in commonIAPPopupLables. All others were
					// hidden by the loop just above.
					commonIAPPopupLables[9].SetActive (true);
                }

				if( !didSucceed )
				{
					Debug.Log( "purchase error: " + error );
					storeWaitPopUp.SetActive (false);
				}
		} );
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}
		// Runs as soon as the purchase call returns, whatever the result, leaving only
		// storeTransperntBox entry 4 active.
		storeTransperntBox [4].gameObject.SetActive (true);
	}
}

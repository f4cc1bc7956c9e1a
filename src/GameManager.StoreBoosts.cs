/*
 * Adds per-tick income to saved totals and handles six store purchases for the game manager.
 * Balances are kept as decimal strings in PlayerPrefs and computed with BigInteger. timerFun adds
 * "territorytotal" and two percentage bonuses to "gamescore", "FBIscore" and "levelindicate", then
 * refreshes the score label and turns a clock hand. Each click handler shows a wait popup and
 * starts a consumable purchase through IAP. On success the callback changes "gamescore" (except
 * for the auto clicker), refreshes the label and shows one message in a shared confirmation popup.
 */
using System.Numerics;
using Vector3 = UnityEngine.Vector3;
using UnityEngine;
using Prime31;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Each call is one tick. It increments timer, adds the same income to three stored totals,
	/// redraws the score label and advances the clock hand.
	/// </summary>
	void timerFun()
	{
		timer++;
		// Percentage bonus is territorytotal * bongPercentageValue3 / 100. The int setting goes
		// through ToString so it can be parsed as a BigInteger. Example: 250 * 10 = 2500, and 2500
		// / 100 = 25.
		tempmynumber  = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue3").ToString()));
		// BigInteger.Divide truncates toward zero, so fractional bonus is dropped. For example,
		// 199 * 1 / 100 yields 1.
		tempmynumber2 = BigInteger.Divide(tempmynumber, BigInteger.Parse("100"));
		// When this flag is 1, a further 25% of territorytotal is added. Example: 250 * 25 = 6250,
		// and 6250 / 100 = 62, since the .5 is truncated. Any other flag value makes this part
		// zero.
		if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
		{
			tempmynumber3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territorytotal")), BigInteger.Parse("25"));
			tempmynumber4 = BigInteger.Divide(tempmynumber3, BigInteger.Parse("100"));
		}
		else
		{
			tempmynumber4 = 0;
		}

		// Income for this tick is territory + percentage bonus + 25% bonus. With the numbers above
		// that is 250 + 25 + 62 = 337 added to gamescore. The same 337 is added to FBIscore and
		// levelindicate just below, so all three totals grow by the same amount each tick.
		temptimett = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber2 + tempmynumber4;
		PlayerPrefs.SetString("gamescore", temptimett.ToString());
		tempmynumber64 = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumber2 + tempmynumber4;
		PlayerPrefs.SetString("FBIscore", tempmynumber64.ToString());

		// A string of up to 6 characters (at most 999999 for non-negative values) is formatted
		// with CalculationBelow. Longer values go through Calculations. The same split is repeated
		// after every purchase that changes the score.
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
		}

		tempindicatettt = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + tempmynumber2 + tempmynumber4;
		PlayerPrefs.SetString("levelindicate", tempindicatettt.ToString());
		// The flag is set right after the coroutine starts, so later ticks don't start another
		// copy while it stays true. Nothing starts until gamelevel is at least 1.
		if (!waittolevelupdatebool && PlayerPrefs.GetInt("gamelevel") >= 1)
		{
			StartCoroutine(waittolevelupdate());
			waittolevelupdatebool = true;
		}
		// The hand turns -6 degrees per tick, so 60 ticks make one full turn. timer is never
		// wrapped here; the angle keeps growing and Unity treats it modulo 360.
		clockmovementmission.transform.localEulerAngles = new Vector3(0, 0, (timer * -6));
	}


	/// <summary>
	/// Buys the "cashboost" product and adds a tiered amount to gamescore. The amount depends on
	/// which score band the balance is in when the purchase succeeds.
	/// </summary>
	public void cashBoostClick()
	{
		storeWaitPopUp.SetActive(true);
		var productId = "cashboost";

		// The callback runs when the store reports a result. The code after this call, which
		// highlights the store box, runs at once without waiting for it.
		IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {

			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// Bands are [0, 2e10], (2e10, 2e16], (2e16, 2e22], (2e22, 2e28] and above 2e28.
				// The additions are 2e6, 2e11, 2e17, 2e23 and 2e29; from the second band on, each
				// is ten times that band's lower bound. Example: a score of 5e10 falls in band two
				// and becomes 2.5e11. A negative score matches no branch and is left unchanged.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
				{
					cashboost = (BigInteger.Parse("2000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", cashboost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
				{
					cashboost = BigInteger.Parse("200000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", cashboost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
				{
					cashboost = (BigInteger.Parse("200000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", cashboost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
				{
					cashboost = (BigInteger.Parse("200000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", cashboost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
				{
					cashboost = (BigInteger.Parse("200000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", cashboost.ToString());
				}
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				storeWaitPopUp.SetActive(false);
				// Set to 1 after each successful purchase that changes gamescore. autoClickerClick
				// does not set it.
				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				commonIAPPopup.SetActive(true);
				// Every confirmation label is hidden first, so only the one for this product
				// shows. Label indices are: 0 cash, 1 extra, 2 crazy, 3 super crazy, 4 auto
				// clicker, 5 double balance.
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);
				}
				commonIAPPopupLables[0].SetActive(true);

			}

			// A failed or cancelled purchase only closes the wait popup. The score and
			// confirmation popup are untouched.
			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}

		});

		// All store highlight boxes are turned off and one is turned on, whatever the purchase
		// outcome. Box indices are 0 to 3 for the four boosts, 5 for the auto clicker and 6 for
		// double balance.
		for (int i = 0; i < storeTransperntBox.Length; i++)
		{
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		// Box 0 marks the cash boost. It must stay in range of storeTransperntBox, or this line
		// throws after the purchase has already been requested.
		storeTransperntBox[0].gameObject.SetActive(true);
	}

	/// <summary>
	/// Same flow as cashBoostClick for the "extraboost" product. It uses the same score bands, and
	/// each addition is three times the cash boost's.
	/// </summary>
	public void extraBoostClick()
	{
		storeWaitPopUp.SetActive(true);
		var productId = "extraboost";

		IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// Bands match cashBoostClick, with additions of 6e6, 6e11, 6e17, 6e23 and 6e29.
				// Example: a score of 1000 becomes 6001000, which is 7 characters, so the label
				// uses Calculations.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
				{
					extraBoost = (BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
				{
					extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
				{
					extraBoost = (BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
				{
					extraBoost = (BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
				{
					extraBoost = (BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				commonIAPPopup.SetActive(true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);
				}
				// Label 1 is the extra boost message.
				commonIAPPopupLables[1].SetActive(true);

			}

			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}

		});

		for (int i = 0; i < storeTransperntBox.Length; i++)
		{
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		// Box 1 marks the extra boost.
		storeTransperntBox[1].gameObject.SetActive(true);
	}

	/// <summary>
	/// Same flow for "crazyboost", using the same score bands with larger fixed additions per band.
	/// </summary>
	public void crazyBoostClick()
	{
		storeWaitPopUp.SetActive(true);
		var productId = "crazyboost";

		IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// In the lowest band 1000000000 is added. Example: 500 becomes 1000000500. Higher
				// bands add progressively larger powers of ten, as written in each branch.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
				{
					crazyBoost = (BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
				{
					crazyBoost = (BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
				{
					crazyBoost = (BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
				{
					crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
				{
					crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
				}
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				commonIAPPopup.SetActive(true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);

				}
				// Label 2 is the crazy boost message.
				commonIAPPopupLables[2].SetActive(true);

			}

			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}

		});
		for (int i = 0; i < storeTransperntBox.Length; i++)
		{
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		// Box 2 marks the crazy boost.
		storeTransperntBox[2].gameObject.SetActive(true);
	}

	/// <summary>
	/// Same flow for "supercrazyboost", using the same bands with additions larger than the crazy
	/// boost's in each band.
	/// </summary>
	public void superCrazyBoostClick()
	{
		storeWaitPopUp.SetActive(true);
		var productId = "supercrazyboost";

		IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// In the lowest band 10000000000 is added. Example: 0 becomes 10000000000, which
				// is 11 characters, so the label is formatted by Calculations.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
				{
					superCrazyBoost = (BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
				{
					superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
				{
					superCrazyBoost = (BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
				{
					superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
				{
					superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
				}
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				commonIAPPopup.SetActive(true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);
				}
				// Label 3 is the super crazy boost message.
				commonIAPPopupLables[3].SetActive(true);

			}

			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}

		});
		for (int i = 0; i < storeTransperntBox.Length; i++)
		{
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[3].gameObject.SetActive(true);
	}
	/// <summary>
	/// Buys "autoclicker". Unlike the boosts it leaves gamescore alone and does not set
	/// noFbiOnpurchase.
	/// </summary>
	public void autoClickerClick()
	{
		storeWaitPopUp.SetActive(true);
		var productId = "autoclicker";

		IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// On success the auto clicker popup opens and the store panel closes before the
				// confirmation popup is shown.
				autoclickerPopUp.SetActive(true);
				store.SetActive(false);
				storeWaitPopUp.SetActive(false);
				commonIAPPopup.SetActive(true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);
				}
				// Label 4 is the auto clicker message.
				commonIAPPopupLables[4].SetActive(true);

			}

			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}

		});
		for (int i = 0; i < storeTransperntBox.Length; i++)
		{
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		// The auto clicker uses box 5, not 4.
		storeTransperntBox[5].gameObject.SetActive(true);
	}
	/// <summary>
	/// Buys "doublebalance", which multiplies gamescore by two with no band check.
	/// </summary>
	public void doubleBalanceClick()
	{
		storeWaitPopUp.SetActive(true);
		var productId = "doublebalance";

		IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
			Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				{
					// Example: 1500000 becomes 3000000. The result is 7 characters, so the label
					// switches from CalculationBelow to Calculations.
					doubleBalance = (BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore")));
					PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
				}
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				storeWaitPopUp.SetActive(false);
				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				commonIAPPopup.SetActive(true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);
				}
				// Label 5 is the double balance message.
				commonIAPPopupLables[5].SetActive(true);

			}

			if (!didSucceed)
			{
				Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}

		});
		for (int i = 0; i < storeTransperntBox.Length; i++)
		{
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		// Box 6 marks double balance.
		storeTransperntBox[6].gameObject.SetActive(true);
	}
}

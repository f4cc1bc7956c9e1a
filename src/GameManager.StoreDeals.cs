/*
 * Handles four store buttons, each of which shows a wait popup and starts a non-consumable
 * purchase through IAP, passing a callback that does the rest. On success the callback writes
 * reward flags to PlayerPrefs, removes the AdMob banner and shows confirmation popups. Each
 * confirmation hides every object in a label array and then enables one by index. Three of the
 * deals also add a tiered bonus to the score, which is kept as a decimal string under "gamescore",
 * parsed with BigInteger and written back, and then the score label is refreshed. On failure the
 * callback logs the error and hides the wait popup.
 */
using System.Numerics;
using Prime31;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys "removeads"; a successful purchase stores "purchasednoads" as 1, drops the banner and
	/// shows entry 10 of commonIAPPopupLables.
	/// </summary>
	public void removeAdsClick()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "removeads";
		// The delegate captures productId for its log line; its popup changes happen when IAP
		// invokes it, which may be after this method has returned.
		IAP.purchaseNonconsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			UnityEngine.Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				storeWaitPopUp.SetActive(false);
				commonIAPPopup.SetActive(true);
				// Every label is hidden first so that only index 10 stays visible; the array needs
				// at least 11 entries or the indexing below throws.
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);
				}
				commonIAPPopupLables[10].SetActive(true);
			}
			if (!didSucceed)
			{
				UnityEngine.Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
		// This loop is outside the callback, so it runs as soon as the purchase starts, whatever
		// the outcome, and leaves only storeTransperntBox[8] active.
		for (int i = 0; i < storeTransperntBox.Length; i++)
		{
			storeTransperntBox[i].gameObject.SetActive(false);
		}
		storeTransperntBox[8].gameObject.SetActive(true);
	}

	/// <summary>
	/// Buys "starterpack": adds a score bonus, sets the no-ads flags, opens autoclickerPopUp and
	/// shows special-deal label 0 and common label 11.
	/// </summary>
	public void Deal1Click()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "starterpack";
		IAP.purchaseNonconsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			UnityEngine.Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// Each tier re-reads and re-parses "gamescore", and the upper bounds are
				// inclusive. For example, 5,000,000 falls in the first tier and becomes
				// 11,000,000, exactly 20,000,000,000 is still first tier, and 30,000,000,000 falls
				// in the second and gains 600,000,000,000. A negative score matches no branch and
				// is left unchanged.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
				{
					extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
				{
					extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
				{
					extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
				{
					extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
				{
					extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				// The label is formatted by digit count: strings of up to six characters (scores
				// below 1,000,000) go to CalculationBelow, and longer ones go to Calculations.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Reward flags are stored as the integer 1; "noFbiOnpurchase" is written twice
				// with the same value.
				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				autoclickerPopUp.SetActive(true);
				specialDealPopup.SetActive(false);
				storeWaitPopUp.SetActive(false);
				specialDealPopUpIAP.SetActive(true);
				for (int i = 0; i < specialDealPopUpLabel.Length; i++)
				{
					specialDealPopUpLabel[i].SetActive(false);
				}
				// Only index 0 of specialDealPopUpLabel stays visible in the special-deal
				// confirmation.
				specialDealPopUpLabel[0].SetActive(true);
				commonIAPPopup.SetActive(true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);
				}
				// The common confirmation for this deal uses label index 11, so the array must
				// hold at least 12 entries.
				commonIAPPopupLables[11].SetActive(true);
			}
			if (!didSucceed)
			{
				UnityEngine.Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
	}

	/// <summary>
	/// Buys "bestdealpack": a larger score bonus than the starter pack, no-ads flags, lifetime
	/// autoclicker flags, special-deal label 1 and common label 12.
	/// </summary>
	public void Deal2Click()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "bestdealpack";
		IAP.purchaseNonconsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			UnityEngine.Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// The tier bounds are the same as in Deal1Click, but the bonuses are larger. For
				// example, 10,000,000,000 is first tier and becomes 11,000,000,000, while
				// 30,000,000,000 gains 1,000,000,000,000,000.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
				{
					cashboost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", cashboost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
				{
					cashboost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", cashboost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
				{
					cashboost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", cashboost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
				{
					cashboost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", cashboost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
				{
					cashboost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", cashboost.ToString());
				}
				// The score is written to PlayerPrefs before this check, so the label shows the
				// boosted value.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				// Both autoclicker keys are set to 1 here.
				PlayerPrefs.SetInt("autoclickerlifeonce", 1);
				PlayerPrefs.SetInt("autoclickerlifeon", 1);
				// The special-deal popup is closed before its confirmation variant,
				// specialDealPopUpIAP, is shown.
				specialDealPopup.SetActive(false);
				storeWaitPopUp.SetActive(false);
				specialDealPopUpIAP.SetActive(true);
				for (int i = 0; i < specialDealPopUpLabel.Length; i++)
				{
					specialDealPopUpLabel[i].SetActive(false);
				}
				specialDealPopUpLabel[1].SetActive(true);
				commonIAPPopup.SetActive(true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);
				}
				commonIAPPopupLables[12].SetActive(true);
			}
			if (!didSucceed)
			{
				UnityEngine.Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
	}

	/// <summary>
	/// Buys "starterpackweedboss3". Its score bonus and flags match Deal1Click, but it opens no
	/// autoclickerPopUp and shows special-deal label 2 and common label 16.
	/// </summary>
	public void starterPackNoAutoClickerClick()
	{
		storeWaitPopUp.SetActive(true);
		string productId = "starterpackweedboss3";
		IAP.purchaseNonconsumableProduct(productId, delegate(bool didSucceed, string error)
		{
			UnityEngine.Debug.Log("purchasing product " + productId + " result: " + didSucceed);
			if (didSucceed)
			{
				// The tier bounds and bonuses match Deal1Click exactly, so a score of 5,000,000
				// again ends at 11,000,000.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
				{
					extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
				{
					extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
				{
					extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
				{
					extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000"))
				{
					extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
					PlayerPrefs.SetString("gamescore", extraBoost.ToString());
				}
				// Label formatting uses the same six-character cutoff as the other deals.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				// Unlike Deal1Click, this pack writes "noFbiOnpurchase" once and never activates
				// autoclickerPopUp.
				PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				PlayerPrefs.SetInt("purchasednoads", 1);
				AdMob.destroyBanner();
				storeWaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);
				specialDealPopUpIAP.SetActive(true);
				for (int i = 0; i < specialDealPopUpLabel.Length; i++)
				{
					specialDealPopUpLabel[i].SetActive(false);
				}
				specialDealPopUpLabel[2].SetActive(true);
				commonIAPPopup.SetActive(true);
				for (int i = 0; i < commonIAPPopupLables.Length; i++)
				{
					commonIAPPopupLables[i].SetActive(false);
				}
				// Index 16 is the highest label index used in this file, so commonIAPPopupLables
				// needs at least 17 entries.
				commonIAPPopupLables[16].SetActive(true);
			}
			// On failure the score, flags and banner are left untouched; only the wait popup is
			// hidden after the error is logged.
			if (!didSucceed)
			{
				UnityEngine.Debug.Log("purchase error: " + error);
				storeWaitPopUp.SetActive(false);
			}
		});
	}
}

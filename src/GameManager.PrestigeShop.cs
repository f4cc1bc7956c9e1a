/*
 * Runs a prestige shop where the player spends a saved "totalbongs" balance on seven upgrades,
 * each kept in PlayerPrefs under indexed keys bongPriceValueN, bongPercentageValueN and
 * bongBarValueN for N from 0 to 6. PersitageClick opens the panel and fills its labels from those
 * keys. Each of the seven upgrade handlers checks the balance and cap, then opens one shared
 * confirmation popup and sets its own bongMenuNBool flag. BongMenuYesClick applies every flagged
 * purchase and clears its flag, while BongMenuNoClick clears all flags, so a handler has to run
 * before either confirm button does anything.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{


	public void PersitageClick(){
		// The panel opens only when none of the listed panels or popups is active, so it never
		// stacks over another one; if any of them is showing, the click does nothing at all.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !moreGamesPopup.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf  && !tutoria3.activeSelf && !QuitApplication.activeSelf  && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !noAdsPopup.activeSelf && !noAdsPopupsingle.activeSelf && !prestigeCompletePopup.activeSelf ) {
			bongPrestiage.SetActive (true);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();
			// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh game shows a
			// zero balance and level here.
			prestigelevelLabelflower.text =  "YOUR PRESTiGE LEVEL" + PlayerPrefs.GetInt ("prestigelevel").ToString ();

            // Slots 0 to 3 are shown as bonuses with a "+" prefix. The bar's x-scale is 35 times
            // the stored bar value, so a bar value of 2 gives a scale of 70 and the cap of 4 gives
            // 140.
            for (int i = 0; i < 4; i++) {
				PrestigePrice [i].text = PlayerPrefs.GetInt ("bongPriceValue" + i).ToString ();
				PrestigeLevelPercent [i].text =  "+ "+ PlayerPrefs.GetInt ("bongPercentageValue" + i).ToString ()+ "%";
				PrestigeBar [i].transform.localScale  = new Vector3(35 * PlayerPrefs.GetInt ("bongBarValue" + i),1,1); 
            }

			// Slots 4 to 6 use the same keys and bar width but show a "- " prefix, since their
			// percentage is used as a price reduction.
			for (int i = 4; i < 7; i++) {
				PrestigePrice [i].text = PlayerPrefs.GetInt ("bongPriceValue" + i).ToString ();
				PrestigeLevelPercent [i].text =  "- "+ PlayerPrefs.GetInt ("bongPercentageValue" + i).ToString ()+ "%";
				PrestigeBar [i].transform.localScale  = new Vector3(35 * PlayerPrefs.GetInt ("bongBarValue" + i),1,1); 
            }
		}
	}


	/// <summary>
	/// Only hides the panel, and any pending bongMenuNBool flag stays as it was.
	/// </summary>
	public void PersitageClose(){
		bongPrestiage.SetActive (false);
	}

	/// <summary>
	/// Handles slot 0. A purchase is offered only if the balance covers the stored price and the
	/// bar value is below 4, so the slot can be bought at most four times. If either test fails,
	/// the slot's price object is hidden and no flag is set. In both cases the selection highlight
	/// then moves to this slot.
	/// </summary>
	public void FriendsWithTheBoss(){

		if (PlayerPrefs.GetInt ("totalbongs") >= PlayerPrefs.GetInt ("bongPriceValue0") && PlayerPrefs.GetInt ("bongBarValue0") < 4) {
			bongmenupopup.SetActive (true);
			bongmenupicevalue.text = PlayerPrefs.GetInt ("bongPriceValue0").ToString ();
			bongMenu1Bool = true;
		}else{
			PrestigepriceObjects [0].SetActive (false);
		}
		// Hides all seven highlight boxes first so that only the chosen slot's box is visible
		// afterwards.
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [0].gameObject.SetActive (true);

	}
	/// <summary>
	/// Same pattern as FriendsWithTheBoss, but for slot 1 and bongMenu2Bool.
	/// </summary>
	public void BudFarmersClub(){
		if (PlayerPrefs.GetInt ("totalbongs") >= PlayerPrefs.GetInt ("bongPriceValue1") && PlayerPrefs.GetInt ("bongBarValue1") < 4) {
			bongmenupopup.SetActive (true);
			bongmenupicevalue.text = PlayerPrefs.GetInt ("bongPriceValue1").ToString ();
			bongMenu2Bool = true;
		}else{
			PrestigepriceObjects [1].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [1].gameObject.SetActive (true);

	}
	/// <summary>
	/// Same pattern as FriendsWithTheBoss, but for slot 2 and bongMenu3Bool.
	/// </summary>
	public void WeedLegalization(){
		if (PlayerPrefs.GetInt ("totalbongs") >= PlayerPrefs.GetInt ("bongPriceValue2") && PlayerPrefs.GetInt ("bongBarValue2") < 4) {
			bongmenupopup.SetActive (true);
			bongmenupicevalue.text = PlayerPrefs.GetInt ("bongPriceValue2").ToString ();
			bongMenu3Bool = true;
		}else{
			PrestigepriceObjects [2].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [2].gameObject.SetActive (true);
	}
	/// <summary>
	/// Same pattern as FriendsWithTheBoss, but for slot 3 and bongMenu4Bool.
	/// </summary>
	public void HighDemand(){
		if (PlayerPrefs.GetInt ("totalbongs") >= PlayerPrefs.GetInt ("bongPriceValue3") && PlayerPrefs.GetInt ("bongBarValue3") < 4) {
			bongmenupopup.SetActive (true);
			bongmenupicevalue.text = PlayerPrefs.GetInt ("bongPriceValue3").ToString ();
			bongMenu4Bool = true;
		}else{
			PrestigepriceObjects [3].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [3].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same pattern as FriendsWithTheBoss, but for slot 4 and bongMenu5Bool. This slot's percentage
	/// later drives the territory price reduction.
	/// </summary>
	public void GoodRelationshipWithTheGangs(){
		if (PlayerPrefs.GetInt ("totalbongs") >= PlayerPrefs.GetInt ("bongPriceValue4") && PlayerPrefs.GetInt ("bongBarValue4") < 4) {
			bongmenupopup.SetActive (true);
			bongmenupicevalue.text = PlayerPrefs.GetInt ("bongPriceValue4").ToString ();
			bongMenu5Bool = true;
		}else{
			PrestigepriceObjects [4].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [4].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same pattern as FriendsWithTheBoss, but for slot 5 and bongMenu6Bool.
	/// </summary>
	public void PowerOfBosssGirl(){
		if (PlayerPrefs.GetInt ("totalbongs") >= PlayerPrefs.GetInt ("bongPriceValue5") && PlayerPrefs.GetInt ("bongBarValue5") < 4) {
			bongmenupopup.SetActive (true);
			bongmenupicevalue.text = PlayerPrefs.GetInt ("bongPriceValue5").ToString ();
			bongMenu6Bool = true;
		}else{
			PrestigepriceObjects [5].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [5].gameObject.SetActive (true);
	}

	/// <summary>
	/// Same pattern as FriendsWithTheBoss, but for slot 6 and bongMenu7Bool. This slot's percentage
	/// later drives the operations price reduction.
	/// </summary>
	public void FriendsInTheGovernment(){
		if (PlayerPrefs.GetInt ("totalbongs") >= PlayerPrefs.GetInt ("bongPriceValue6") && PlayerPrefs.GetInt ("bongBarValue6") < 4) {
			bongmenupopup.SetActive (true);
			bongmenupicevalue.text = PlayerPrefs.GetInt ("bongPriceValue6").ToString ();
			bongMenu7Bool = true;
		}else{
			PrestigepriceObjects [6].SetActive (false);
		}
		for (int i = 0; i < 7; i++) {
			PrestigeTransperntBox [i].gameObject.SetActive (false);
		}
		PrestigeTransperntBox [6].gameObject.SetActive (true);
	}



    /// <summary>
    /// Each flag is checked on its own, not with else, so every flag set since the last Yes or No
    /// click is applied in turn. Each block deducts the price, raises the price and percentage by
    /// 5, bumps the bar and refreshes that slot's labels.
    /// </summary>
    public void BongMenuYesClick(){

		if (bongMenu1Bool == true) {
			// The balance check was done by the handler that set the flag; this block subtracts
			// the price as it is stored now.
			int totalbongg = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue0");
			PlayerPrefs.SetInt ("totalbongs", totalbongg);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			// The price is read before it is raised, so the deduction above uses the old price.
			// For example, price 10, percent 5 and bar 1 become price 15, percent 10 and bar 2,
			// which gives a bar scale of 70.
			int bongsPriceValue = PlayerPrefs.GetInt ("bongPriceValue0")+ 5;
			PlayerPrefs.SetInt ("bongPriceValue0",bongsPriceValue);
			PrestigePrice[0].text = PlayerPrefs.GetInt ("bongPriceValue0").ToString ();

			int bongsPercentageValue = PlayerPrefs.GetInt ("bongPercentageValue0") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue0",bongsPercentageValue);
			PrestigeLevelPercent [0].text =  "+ "+ PlayerPrefs.GetInt ("bongPercentageValue0").ToString ()+ "%";
			PrestigeBar [0].gameObject.SetActive (false);
			PrestigeBar [0].gameObject.SetActive (true);

			// The bar value is written first and then read back, so the new scale matches the
			// saved value.
			PlayerPrefs.SetInt ("bongBarValue0",PlayerPrefs.GetInt ("bongBarValue0")+ 1);
			PrestigeBar [0].transform.localScale  = new Vector3(35 * PlayerPrefs.GetInt ("bongBarValue0"),1,1); 

			// Runs after all of slot 0's PlayerPrefs writes, so anything it reads from them sees
			// the values after the purchase.
			commonlabelterrotriesvalues ();

			// Clearing the flag stops a later Yes click from charging for this purchase again.
			bongMenu1Bool = false;
		} 
		if (bongMenu2Bool == true) {
			int totalbongg = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue1");
			PlayerPrefs.SetInt ("totalbongs", totalbongg);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int bongsPriceValue = PlayerPrefs.GetInt ("bongPriceValue1")+ 5;
			PlayerPrefs.SetInt ("bongPriceValue1",bongsPriceValue);
			PrestigePrice[1].text = PlayerPrefs.GetInt ("bongPriceValue1").ToString ();

			int bongsPercentageValue = PlayerPrefs.GetInt ("bongPercentageValue1") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue1",bongsPercentageValue);
			PrestigeLevelPercent [1].text =  "+ "+ PlayerPrefs.GetInt ("bongPercentageValue1").ToString ()+ "%";
			PrestigeBar [1].gameObject.SetActive (false);
			PrestigeBar [1].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue1",PlayerPrefs.GetInt ("bongBarValue1")+ 1);
			PrestigeBar [1].transform.localScale  = new Vector3(35 * PlayerPrefs.GetInt ("bongBarValue1"),1,1); 
			bongMenu2Bool = false;
		}
		if (bongMenu3Bool == true) {
			int totalbongg = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue2");
			PlayerPrefs.SetInt ("totalbongs", totalbongg);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int bongsPriceValue = PlayerPrefs.GetInt ("bongPriceValue2")+ 5;
			PlayerPrefs.SetInt ("bongPriceValue2",bongsPriceValue);
			PrestigePrice[2].text = PlayerPrefs.GetInt ("bongPriceValue2").ToString ();

			int bongsPercentageValue = PlayerPrefs.GetInt ("bongPercentageValue2") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue2",bongsPercentageValue);
			PrestigeLevelPercent [2].text =  "+ "+ PlayerPrefs.GetInt ("bongPercentageValue2").ToString ()+ "%";
			PrestigeBar [2].gameObject.SetActive (false);
			PrestigeBar [2].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue2",PlayerPrefs.GetInt ("bongBarValue2")+ 1);
			PrestigeBar [2].transform.localScale  = new Vector3(35 * PlayerPrefs.GetInt ("bongBarValue2"),1,1); 
			bongMenu3Bool = false;
		}
		if (bongMenu4Bool == true) {
			int totalbongg = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue3");
			PlayerPrefs.SetInt ("totalbongs", totalbongg);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int bongsPriceValue = PlayerPrefs.GetInt ("bongPriceValue3")+ 5;
			PlayerPrefs.SetInt ("bongPriceValue3",bongsPriceValue);
			PrestigePrice[3].text = PlayerPrefs.GetInt ("bongPriceValue3").ToString ();

			int bongsPercentageValue = PlayerPrefs.GetInt ("bongPercentageValue3") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue3",bongsPercentageValue);
			PrestigeLevelPercent [3].text =  "+ "+ PlayerPrefs.GetInt ("bongPercentageValue3").ToString ()+ "%";
			PrestigeBar [3].gameObject.SetActive (false);
			PrestigeBar [3].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue3",PlayerPrefs.GetInt ("bongBarValue3")+ 1);
			PrestigeBar [3].transform.localScale  = new Vector3(35 * PlayerPrefs.GetInt ("bongBarValue3"),1,1); 

			// Slot 3 ends with a different helper, commonlabelterritoryvalues, called after its
			// writes in the same way.
			commonlabelterritoryvalues ();
			bongMenu4Bool = false;
		}
		if (bongMenu5Bool == true) {
			int totalbongg = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue4");
			PlayerPrefs.SetInt ("totalbongs", totalbongg);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int bongsPriceValue = PlayerPrefs.GetInt ("bongPriceValue4")+ 5;
			PlayerPrefs.SetInt ("bongPriceValue4",bongsPriceValue);
			PrestigePrice[4].text = PlayerPrefs.GetInt ("bongPriceValue4").ToString ();

			int bongsPercentageValue = PlayerPrefs.GetInt ("bongPercentageValue4") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue4",bongsPercentageValue);
			PrestigeLevelPercent [4].text = "- "+ PlayerPrefs.GetInt ("bongPercentageValue4").ToString ()+ "%";
			PrestigeBar [4].gameObject.SetActive (false);
			PrestigeBar [4].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue4",PlayerPrefs.GetInt ("bongBarValue4")+ 1);
			PrestigeBar [4].transform.localScale  = new Vector3(35 * PlayerPrefs.GetInt ("bongBarValue4"),1,1); 
			// Reprices all 29 territories from their base strings: price = (base -
			// base*percent/100) * 2^level. For example, base 1000 at 10% gives 10000/100 = 100
			// off, so 900, and level 3 gives 900*8 = 7200. BigInteger.Divide truncates, and
			// because the cut is always taken from the base, repeated purchases add percentage
			// points rather than compounding.
			for (int i = 0; i < 29; i++) {
				// Every territoriesPriceBongN and territoriesLevelN value must be saved as a
				// numeric string, because BigInteger.Parse and int.Parse throw on an empty or
				// non-numeric value, and GetString returns an empty string for a missing key.
				BigInteger territoryOriginal = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesPriceBong" + i)), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue4").ToString ()));
				BigInteger territoryFinal = BigInteger.Divide (territoryOriginal, BigInteger.Parse ("100"));
				BigInteger territoryTotal = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPriceBong" + i)) - territoryFinal;
				BigInteger territoryPrice = territoryTotal * BigInteger.Pow (BigInteger.Parse ("2"), int.Parse (PlayerPrefs.GetString ("territoriesLevel" + i)));
				// The new price overwrites territoriesPriceN, and the label shows that stored
				// string after it has been passed through Calculations.
				PlayerPrefs.SetString ("territoriesPrice" + i,territoryPrice.ToString ());
				territoriesPrice [i].text = Calculations (PlayerPrefs.GetString ("territoriesPrice" + i));	
			}
			bongMenu5Bool = false;
		}
		if (bongMenu6Bool == true) {
			int totalbongg = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue5");
			PlayerPrefs.SetInt ("totalbongs", totalbongg);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int bongsPriceValue = PlayerPrefs.GetInt ("bongPriceValue5")+ 5;
			PlayerPrefs.SetInt ("bongPriceValue5",bongsPriceValue);
			PrestigePrice[5].text = PlayerPrefs.GetInt ("bongPriceValue5").ToString ();

			int bongsPercentageValue = PlayerPrefs.GetInt ("bongPercentageValue5") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue5",bongsPercentageValue);
			PrestigeLevelPercent [5].text = "- "+ PlayerPrefs.GetInt ("bongPercentageValue5").ToString ()+ "%";
			PrestigeBar [5].gameObject.SetActive (false);
			PrestigeBar [5].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue5",PlayerPrefs.GetInt ("bongBarValue5")+ 1);
			PrestigeBar [5].transform.localScale  = new Vector3(35 * PlayerPrefs.GetInt ("bongBarValue5"),1,1); 
			// Called only after slot 5's updated values have been saved.
			reputationPlayerperfs ();
			bongMenu6Bool = false;
		}
		if (bongMenu7Bool == true) {
			int totalbongg = PlayerPrefs.GetInt ("totalbongs") - PlayerPrefs.GetInt ("bongPriceValue6");
			PlayerPrefs.SetInt ("totalbongs", totalbongg);
			bongTotalValueLabel.text = PlayerPrefs.GetInt ("totalbongs").ToString ();

			int bongsPriceValue = PlayerPrefs.GetInt ("bongPriceValue6")+ 5;
			PlayerPrefs.SetInt ("bongPriceValue6",bongsPriceValue);
			PrestigePrice[6].text = PlayerPrefs.GetInt ("bongPriceValue6").ToString ();

			int bongsPercentageValue = PlayerPrefs.GetInt ("bongPercentageValue6") + 5;
			PlayerPrefs.SetInt ("bongPercentageValue6",bongsPercentageValue);
			PrestigeLevelPercent [6].text = "- "+ PlayerPrefs.GetInt ("bongPercentageValue6").ToString ()+ "%";
			PrestigeBar [6].gameObject.SetActive (false);
			PrestigeBar [6].gameObject.SetActive (true);

			PlayerPrefs.SetInt ("bongBarValue6",PlayerPrefs.GetInt ("bongBarValue6")+ 1);
			PrestigeBar [6].transform.localScale  = new Vector3(35 * PlayerPrefs.GetInt ("bongBarValue6"),1,1); 
			// Uses the same formula as the territory loop, but reads operationsPriceBongN and
			// operationsLevelN and writes operationsPriceN with its label. Slot 6's percentage is
			// the one applied.
			for (int i = 0; i < 29; i++) {
				BigInteger territoryOriginal = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("operationsPriceBong" + i)), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue6").ToString ()));
				BigInteger territoryFinal = BigInteger.Divide (territoryOriginal, BigInteger.Parse ("100"));
				BigInteger territoryTotal = BigInteger.Parse (PlayerPrefs.GetString ("operationsPriceBong" + i)) - territoryFinal;
				BigInteger territoryPrice = territoryTotal * BigInteger.Pow (BigInteger.Parse ("2"), int.Parse (PlayerPrefs.GetString ("operationsLevel" + i)));
				PlayerPrefs.SetString ("operationsPrice" + i,territoryPrice.ToString ());
				OperationsPrice [i].text = Calculations (PlayerPrefs.GetString ("operationsPrice" + i));	
			}
			bongMenu7Bool = false;
		}


		// The popup closes whether or not any flag was set.
		bongmenupopup.SetActive (false);
	}
	/// <summary>
	/// Cancels every pending selection, not just the latest one, and closes the popup without
	/// touching PlayerPrefs.
	/// </summary>
	public void BongMenuNoClick(){
		bongMenu1Bool = false;
		bongMenu2Bool = false;
		bongMenu3Bool = false;
		bongMenu4Bool = false;
		bongMenu5Bool = false;
		bongMenu6Bool = false;
		bongMenu7Bool = false;

		bongmenupopup.SetActive (false);
	}
}

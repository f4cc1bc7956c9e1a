/*
 * Eight button handlers sell one level of a territory each, covering indices 0 to 7, with all
 * progress stored in PlayerPrefs as decimal strings parsed into BigInteger. Each handler compares
 * the saved gamescore with that territory's price. When the player can pay, it calls
 * commonCashMission, deducts the price through the shared scoreAfterPayment field and refreshes
 * the score label. It then raises the level, runs any mission checks tied to that territory, adds
 * the current benefit to territorytotal before raising that benefit, doubles the price, calls
 * commonTerritories and highlights only that territory's transparent box. When the player cannot
 * pay, nothing is saved and storePopUp opens.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys a level of territory index 0, which uses the PlayerPrefs keys ending in 0 and slot 0 of
	/// the label arrays. Purchases that bring it to level 5 or level 10 can complete mission tasks.
	/// </summary>
	public void MoscowRussiaClick(){




		// A score equal to the price is enough to buy. Both keys must already hold decimal integer
		// strings, because BigInteger.Parse throws on anything else.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"))){

			// This runs before the price is deducted, so gamescore still holds the amount from
			// before the purchase while it runs.
			commonCashMission();




			// The affordability check above keeps the result at zero or more. For example, a score
			// of 150 and a price of 100 leave 50, which is saved back as "50".
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			// The score is non-negative, so its string length is its digit count. Values up to
			// 999999 (six digits) use CalculationBelow, and values from 1000000 up use
			// Calculations.
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			} 

			//region level update
			BigInteger countLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) + BigInteger.Parse("1");

			// Each purchase adds exactly 1 to the level. The level label shows the raw stored
			// string, without the Calculations formatting used for benefit and price.
			PlayerPrefs.SetString("territoriesLevel0", countLevel.ToString());
			territoriesLevel[0].text = PlayerPrefs.GetString("territoriesLevel0");


			// The level only ever rises by 1, so this exact-equality check can fire only on the
			// purchase that reaches level 5. The completed4 flag is set whether or not the popup
			// appears, so the check never repeats. The task flag is recorded even when the popup
			// is held back by mission order or by a positive missionNexttimerbuffer.
			if((BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 5) && PlayerPrefs.GetInt("completed4") == 0){
				PlayerPrefs.SetInt("completedmission2task2",1);


				if(PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission2task2;
					// The popup label is set before the coroutine starts, and every popup in this
					// file passes the same 3f argument.
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed4", 1);
			}

			// This follows the same one-shot pattern as the level-5 check, at level 10, guarded by
			// completed7. Its popup also requires missions 1 and 2 to be complete.
			if((BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 10) && PlayerPrefs.GetInt("completed7") == 0){

				PlayerPrefs.SetInt("completedmission3task2",1);


				if(PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission3task2;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed7", 1);
			}

			// This check uses >= against a threshold stored as an int, so it is not limited to a
			// single level. The task flag, the popup and completed10 are set only when
			// missionNexttimerbuffer is 0 or less. While the buffer is positive, a later purchase
			// can still complete the task. If missiontocomplete42 is not set, GetInt returns 0 and
			// any level meets the threshold.
			if(PlayerPrefs.GetInt("completedmission3") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= PlayerPrefs.GetInt("missiontocomplete42") && PlayerPrefs.GetInt("completed10") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){

				PlayerPrefs.SetInt("completedmission4task2",1);

				missionPopup.SetActive(true);
				missionPopupLabel.text = mission4task2;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed10", 1);
			}



			//region level motor update
			BigInteger countTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) +  BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
			// The benefit is added to the total before it is raised below. With a benefit of 3,
			// the total grows by 3 and the stored benefit then becomes 4. Swapping the two steps
			// would credit the new value instead.
			PlayerPrefs.SetString("territorytotal", countTotal.ToString());
			// This runs after territorytotal is saved, so it works with the updated total.
			commonlabelterritoryvalues();

			// Each purchase raises territory 0's benefit by a fixed step of 1. The other
			// territories use steps of 2, 3, 16, 50, 200, 833 and 3050.
			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesBenifit0", benifit.ToString());
			territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));


			// Every territory's price doubles per purchase, so after n purchases it is the
			// starting price times 2^n. For example, 100 becomes 200 and then 400. BigInteger
			// keeps this from overflowing.
			BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice0", price.ToString());
			territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0"));

			// This runs only after score, level, total, benefit and price have all been saved.
			commonTerritories();

			// The loop clears indices 0 through 28, so territoriesTransperntBox needs at least 29
			// entries. After it, only the box of the territory just bought is active.
			for(int i = 0; i<29; i++){
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[0].gameObject.SetActive(true);
		}
		else {
			// On a failed purchase, no PlayerPrefs key or label is changed.
			storePopUp.SetActive(true);
		}

	}//MoscowRussiaClick
	/// <summary>
	/// Buys a level of territory index 1, whose benefit rises by 2 per purchase. Reaching level 5
	/// records mission 3 task 3 once, guarded by completed8. A level at or above
	/// missiontocomplete63 records mission 6 task 3, once mission 5 is done.
	/// </summary>
	public void SanJoseCostaRicaClick(){
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"))){

			commonCashMission();


			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			} 

			//region level update
			BigInteger countLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) + BigInteger.Parse("1");

			PlayerPrefs.SetString("territoriesLevel1", countLevel.ToString());
			territoriesLevel[1].text = PlayerPrefs.GetString("territoriesLevel1");



			// This is a one-shot exact-level check. The completedmission3task3 flag is set even
			// when the popup is suppressed because mission 3 is already complete, an earlier
			// mission is open, or the buffer is positive.
			if((BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 5) && PlayerPrefs.GetInt("completed8") == 0){

				PlayerPrefs.SetInt("completedmission3task3",1);


				if(PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission3task3;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed8", 1);
			}

			// As with the mission 4 check in MoscowRussiaClick, nothing is recorded here while
			// missionNexttimerbuffer is positive. A later purchase at or above the threshold can
			// still trigger it.
			if(PlayerPrefs.GetInt("completedmission5") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= PlayerPrefs.GetInt("missiontocomplete63") && PlayerPrefs.GetInt("completed17") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){

				PlayerPrefs.SetInt("completedmission6task3",1);

				missionPopup.SetActive(true);
				missionPopupLabel.text = mission6task3;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed17", 1);
			}


			//region level motor update
			BigInteger countTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
			PlayerPrefs.SetString("territorytotal", countTotal.ToString());
			commonlabelterritoryvalues();

			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesBenifit1", benifit.ToString());
			territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));


			BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice1", price.ToString());
			territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1"));

			commonTerritories();

			for(int i = 0; i<29; i++){
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[1].gameObject.SetActive(true);
		}
		else {
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Buys a level of territory index 2, whose benefit rises by 3 per purchase. Reaching level 5
	/// records mission 4 task 1 once, guarded by completed9.
	/// </summary>
	public void LondonUnitedKingdomClick(){
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"))){
			commonCashMission();


			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			} 

			//region level update
			BigInteger countLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) + BigInteger.Parse("1");

			PlayerPrefs.SetString("territoriesLevel2", countLevel.ToString());
			territoriesLevel[2].text = PlayerPrefs.GetString("territoriesLevel2");


			if((BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) == 5) && PlayerPrefs.GetInt("completed9") == 0){

				PlayerPrefs.SetInt("completedmission4task1",1);


				// The popup here requires missions 1, 2 and 3 to be complete and mission 4 to be
				// still open. The task flag set just above stays recorded even when this condition
				// fails.
				if(PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission4task1;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed9", 1);
			}


			//region level motor update
			BigInteger countTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
			PlayerPrefs.SetString("territorytotal", countTotal.ToString());
			commonlabelterritoryvalues();

			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse("3");
			PlayerPrefs.SetString("territoriesBenifit2", benifit.ToString());
			territoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("territoriesBenifit2"));


			BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice2", price.ToString());
			territoriesPrice[2].text = Calculations(PlayerPrefs.GetString("territoriesPrice2"));


			commonTerritories();

			for(int i = 0; i<29; i++){
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[2].gameObject.SetActive(true);
		}
		else {
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Buys a level of territory index 3. This handler has no mission checks, and its benefit rises
	/// by 16 per purchase.
	/// </summary>
	public void HavanaCubaClick(){
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"))){

			commonCashMission();


			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			} 

			//region level update
			BigInteger countLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) + BigInteger.Parse("1");

			PlayerPrefs.SetString("territoriesLevel3", countLevel.ToString());
			territoriesLevel[3].text = PlayerPrefs.GetString("territoriesLevel3");




			//region level motor update
			BigInteger countTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
			PlayerPrefs.SetString("territorytotal", countTotal.ToString());
			commonlabelterritoryvalues();

			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse("16");
			PlayerPrefs.SetString("territoriesBenifit3", benifit.ToString());
			territoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("territoriesBenifit3"));


			BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice3", price.ToString());
			territoriesPrice[3].text = Calculations(PlayerPrefs.GetString("territoriesPrice3"));
			commonTerritories();
			for(int i = 0; i<29; i++){
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[3].gameObject.SetActive(true);
		}
		else {
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Buys a level of territory index 4, with no mission checks and a benefit step of 50.
	/// </summary>
	public void AthensGreeceClick(){
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"))){

			commonCashMission();


			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			} 

			//region level update
			BigInteger countLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) + BigInteger.Parse("1");

			PlayerPrefs.SetString("territoriesLevel4", countLevel.ToString());
			territoriesLevel[4].text = PlayerPrefs.GetString("territoriesLevel4");




			//region level motor update
			BigInteger countTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
			PlayerPrefs.SetString("territorytotal", countTotal.ToString());
			commonlabelterritoryvalues();

			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse("50");
			PlayerPrefs.SetString("territoriesBenifit4", benifit.ToString());
			territoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("territoriesBenifit4"));


			BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice4", price.ToString());
			territoriesPrice[4].text = Calculations(PlayerPrefs.GetString("territoriesPrice4"));

			commonTerritories();


			for(int i = 0; i<29; i++){
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[4].gameObject.SetActive(true);
		}
		else {
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Buys a level of territory index 5, with no mission checks and a benefit step of 200.
	/// </summary>
	public void TokyoJapanClick(){
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"))){

			commonCashMission();

			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			} 

			//region level update
			BigInteger countLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) + BigInteger.Parse("1");

			PlayerPrefs.SetString("territoriesLevel5", countLevel.ToString());
			territoriesLevel[5].text = PlayerPrefs.GetString("territoriesLevel5");




			//region level motor update
			BigInteger countTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
			PlayerPrefs.SetString("territorytotal", countTotal.ToString());
			commonlabelterritoryvalues();

			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse("200");
			PlayerPrefs.SetString("territoriesBenifit5", benifit.ToString());
			territoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("territoriesBenifit5"));


			BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice5", price.ToString());
			territoriesPrice[5].text = Calculations(PlayerPrefs.GetString("territoriesPrice5"));


			commonTerritories();

			for(int i = 0; i<29; i++){
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[5].gameObject.SetActive(true);
		}
		else {
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Buys a level of territory index 6, with no mission checks and a benefit step of 833.
	/// </summary>
	public void SanFranciscoUSAClick(){
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"))){
			commonCashMission();
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			} 

			//region level update
			BigInteger countLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) + BigInteger.Parse("1");

			PlayerPrefs.SetString("territoriesLevel6", countLevel.ToString());
			territoriesLevel[6].text = PlayerPrefs.GetString("territoriesLevel6");




			//region level motor update
			BigInteger countTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
			PlayerPrefs.SetString("territorytotal", countTotal.ToString());
			commonlabelterritoryvalues();

			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse("833");
			PlayerPrefs.SetString("territoriesBenifit6", benifit.ToString());
			territoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("territoriesBenifit6"));


			BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice6", price.ToString());
			territoriesPrice[6].text = Calculations(PlayerPrefs.GetString("territoriesPrice6"));
			commonTerritories();

			for(int i = 0; i<29; i++){
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[6].gameObject.SetActive(true);
		}
		else {
			storePopUp.SetActive(true);
		}
	}
	/// <summary>
	/// Buys a level of territory index 7, whose benefit rises by 3050 per purchase. A level at or
	/// above missiontocomplete71 records mission 7 task 1 once mission 6 is complete, guarded by
	/// completed18.
	/// </summary>
	public void VancouverCanadaClick(){
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"))){


			commonCashMission();

			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6){
				gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			} 

			//region level update
			BigInteger countLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) + BigInteger.Parse("1");

			PlayerPrefs.SetString("territoriesLevel7", countLevel.ToString());
			territoriesLevel[7].text = PlayerPrefs.GetString("territoriesLevel7");


			// The task is recorded only when the popup is shown, so a positive
			// missionNexttimerbuffer delays it to a later purchase rather than losing it. An unset
			// missiontocomplete71 reads as 0, which any level meets.
			if(PlayerPrefs.GetInt("completedmission6") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= PlayerPrefs.GetInt("missiontocomplete71") && PlayerPrefs.GetInt("completed18") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){

				PlayerPrefs.SetInt("completedmission7task1",1);

				missionPopup.SetActive(true);
				missionPopupLabel.text = mission7task1;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed18", 1);
			}




			//region level motor update
			BigInteger countTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
			PlayerPrefs.SetString("territorytotal", countTotal.ToString());
			commonlabelterritoryvalues();

			BigInteger benifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse("3050");
			PlayerPrefs.SetString("territoriesBenifit7", benifit.ToString());
			territoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("territoriesBenifit7"));


			BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice7", price.ToString());
			territoriesPrice[7].text = Calculations(PlayerPrefs.GetString("territoriesPrice7"));
			commonTerritories();
			// Index 7 is the last territory in this file. The loop still clears all 29 boxes, so
			// any box left active by an earlier purchase is turned off.
			for(int i = 0; i<29; i++){
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[7].gameObject.SetActive(true);
		}
		else {
			storePopUp.SetActive(true);
		}
	}
}

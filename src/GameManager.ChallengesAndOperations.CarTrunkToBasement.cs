/*
 * Runs two timed touch challenges and handles buying the first eight upgradeable operations,
 * keeping all progress in PlayerPrefs. Each challenge method runs repeatedly through Unity's
 * Invoke mechanism and counts its own calls in missionsClickTimer. Once touchonlycount reaches a
 * threshold, the challenge either records its task or gives up. Each purchase handler parses the
 * stored score and price as BigInteger strings, deducts the price and raises the operation's
 * level. It then adds the operation's current benefit to either "totalhrs" or "totalcapacity",
 * grows that benefit by a fixed step, doubles the price, calls commonOperations and highlights
 * only the bought operation's box; a click the player can't afford opens the store popup instead.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Challenge check tied to slot 16 of missionsClickTimer and missionClickBool. It cancels
	/// itself by name, so it is expected to be scheduled with Invoke or InvokeRepeating under the
	/// name "commonmissionthirtytwo". Every call adds one to the slot's counter, and nothing more
	/// happens until touchonlycount reaches 300, so while the touch count stays below that the
	/// counter keeps climbing and the schedule keeps running.
	/// </summary>
	private void commonmissionthirtytwo()
	{
		missionsClickTimer[16]++;
		// Success needs the 300 touches to arrive by the 120th call: reaching them on call 100
		// records the task, while first seeing them on call 121 falls to the else branch. A
		// nonzero "completed96" flag also sends every later check to the else branch, so the task
		// is recorded only once.
		if(touchonlycount>=300){
		if(missionsClickTimer[16]<=120 && PlayerPrefs.GetInt ("completed96")==0)
			{
				PlayerPrefs.SetInt (""+ "completedmission33task1",1);
				// Stops the scheduled repeats at once so the slot 16 counter is not advanced again
				// after success.
				CancelInvoke("commonmissionthirtytwo");
				missionClickBool [16] = false;
				// The popup appears only when mission 33 is still open and missions 1 through 32
				// are all marked 1; GetInt returns 0 for a missing key, so any unset earlier
				// mission suppresses it. The task flag itself was already stored above either way.
				if (PlayerPrefs.GetInt ("completedmission33") == 0 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 &&  PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 &&  PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) 
				{
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission33task1;
					StartCoroutine (missionPopupClose (3f));
				}
				// Set whether or not the popup showed, which blocks any repeat of this reward on
				// later checks.
				PlayerPrefs.SetInt ("completed96", 1);

			}else
			{
				// Either the call window ran out or the task was already done: the repeating call
				// stops and the slot's active flag is cleared without recording anything.
				CancelInvoke("commonmissionthirtytwo");
				missionClickBool [16] = false;
				
			}
		}        
	}

	/// <summary>
	/// Same pattern as the previous challenge but with slot 17, a 320-touch threshold and a tighter
	/// window of 45 calls, recording "completedmission34task3" and guarding with "completed101".
	/// For example, reaching 320 touches on call 45 succeeds, while first reaching them on call 46
	/// fails and the schedule is cancelled.
	/// </summary>
	private void commonmissionthirtythree()
	{
		missionsClickTimer[17]++;
		if(touchonlycount>=320){
			if(missionsClickTimer[17]<=45 && PlayerPrefs.GetInt ("completed101")==0)
			{
				PlayerPrefs.SetInt (""+ "completedmission34task3",1);
				CancelInvoke("commonmissionthirtythree");
				missionClickBool [17] = false;
				// Shows the popup only when mission 34 is still open and missions 1 through 33 are
				// all complete.
				if (PlayerPrefs.GetInt ("completedmission34") == 0 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 &&  PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 &&  PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) 
				{
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission34task3;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed101", 1);

			}else
			{
				CancelInvoke("commonmissionthirtythree");
				missionClickBool [17] = false;
				
			}
		}
	}


	/// <summary>
	/// Buys one level of operation 0. Affordability compares the saved score with
	/// "operationsPrice0" as BigInteger values, so arbitrarily large stored numbers compare
	/// correctly; when the score is too low, only storePopUp is shown and no preference changes.
	/// </summary>
	public void CarTrunkBlueberryHazeClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0")))
			{
				// Called before any stored value changes, so it runs while the score is still the
				// amount before this payment.
				commonCashMission();

				// Scores are stored as decimal strings and re-read after each write, so the label
				// below shows the value just saved.
				scoreAfterPayment= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"));
				PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
				// A saved score of at most six characters, for instance "999999", goes through
				// CalculationBelow; anything longer, such as "1000000", goes through Calculations.
				if(PlayerPrefs.GetString("gamescore").Length<=6){
					gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}else{
					gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
				}

				BigInteger temp;
				// The level is kept as a string too; its label shows the raw stored digits, while
				// price and benefit labels pass through Calculations.
				temp=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel0"))+BigInteger.Parse("1");
				PlayerPrefs.SetString("operationsLevel0",temp.ToString());
				OperationsLevel[0].text = PlayerPrefs.GetString("operationsLevel0");

				// The benefit is credited before it is raised, so the total gains the old value:
				// with a benefit of 200, "totalhrs" grows by 200 and the benefit then becomes 400.
				// Swapping these two steps would credit the new value instead.
				temp=BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"));
				PlayerPrefs.SetString("totalhrs",temp.ToString());
					// Runs right after "totalhrs" changes; the handlers that update
					// "totalcapacity" don't call it.
					commonlabeloperationvalues();	
				
				temp=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit0"))+BigInteger.Parse("200");
					PlayerPrefs.SetString("operationsBenifit0",temp.ToString());
					OperationsBenifit[0].text = Calculations(PlayerPrefs.GetString("operationsBenifit0"));

				// Each purchase doubles the cost, so a price of 1000 is paid now and 2000 is asked
				// next time.
				temp=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice0"))*BigInteger.Parse("2");
				PlayerPrefs.SetString("operationsPrice0",temp.ToString());
				OperationsPrice[0].text = Calculations(PlayerPrefs.GetString("operationsPrice0"));

				commonOperations();
				// Hides the highlight boxes at indexes 0 to 28, then shows box 0, so among those
				// only this operation's box stays visible.
				for (var i = 0; i < 29; i++)
				{
					OperationsTransperntBox[i].gameObject.SetActive (false);
				}
				OperationsTransperntBox[0].gameObject.SetActive (true);

			}else{
				// Nothing is deducted or raised on this path; the store popup is the only effect.
				storePopUp.SetActive(true);
			}
	}

	/// <summary>
	/// Upgrades operation 1 with the same flow as operation 0. It credits its benefit to
	/// "totalcapacity", raises the benefit by 1500 and highlights box 1. No
	/// commonlabeloperationvalues call follows the capacity update here.
	/// </summary>
	public void CabineCinderella99Click()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1")))
		{
			commonCashMission();
			
			scoreAfterPayment= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger temp;
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel1"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel1",temp.ToString());
			OperationsLevel[1].text = PlayerPrefs.GetString("operationsLevel1");

			// The old benefit is credited first: a benefit of 1500 adds 1500 to capacity and then
			// becomes 3000.
			temp=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"));
			PlayerPrefs.SetString("totalcapacity",temp.ToString());
			
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit1"))+BigInteger.Parse("1500");
			PlayerPrefs.SetString("operationsBenifit1",temp.ToString());
			OperationsBenifit[1].text = Calculations(PlayerPrefs.GetString("operationsBenifit1"));

			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice1"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice1",temp.ToString());
			OperationsPrice[1].text = Calculations(PlayerPrefs.GetString("operationsPrice1"));

			commonOperations();
			// Same highlight reset as operation 0, leaving box 1 as the only one shown.
			for (var i = 0; i < 29; i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive (false);
			}
			OperationsTransperntBox[1].gameObject.SetActive (true);

			}else{
				storePopUp.SetActive(true);
			}	
	}

	/// <summary>
	/// Upgrades operation 2: credits "totalhrs", refreshes through commonlabeloperationvalues,
	/// raises the benefit by 7000, doubles "operationsPrice2" and highlights box 2.
	/// </summary>
	public void ClosetBigBudClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2")))
		{
			commonCashMission();

			scoreAfterPayment= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}


			BigInteger temp;
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel2"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel2",temp.ToString());
			OperationsLevel[2].text = PlayerPrefs.GetString("operationsLevel2");

			temp=BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"));
			PlayerPrefs.SetString("totalhrs",temp.ToString());
				commonlabeloperationvalues();
			
			// With a benefit of 7000, "totalhrs" has already gained 7000 above, and the benefit
			// now becomes 14000.
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit2"))+BigInteger.Parse("7000");
				PlayerPrefs.SetString("operationsBenifit2",temp.ToString());
				OperationsBenifit[2].text = Calculations(PlayerPrefs.GetString("operationsBenifit2"));

				temp=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice2"))*BigInteger.Parse("2");
				PlayerPrefs.SetString("operationsPrice2",temp.ToString());
				OperationsPrice[2].text = Calculations(PlayerPrefs.GetString("operationsPrice2"));

				commonOperations();
				for (var i = 0; i < 29; i++)
				{
					OperationsTransperntBox[i].gameObject.SetActive (false);
				}
				OperationsTransperntBox[2].gameObject.SetActive (true);

			}else{
				storePopUp.SetActive(true);
			}
	}

	/// <summary>
	/// Upgrades operation 3: credits "totalcapacity", raises the benefit by 6000, doubles
	/// "operationsPrice3" and highlights box 3. Its step is smaller than operation 2's 7000.
	/// </summary>
	public void SecretRoomAlienOGClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3")))
		{
			commonCashMission();

			scoreAfterPayment= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger temp;
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel3"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel3",temp.ToString());
			OperationsLevel[3].text = PlayerPrefs.GetString("operationsLevel3");

			temp=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"));
			PlayerPrefs.SetString("totalcapacity",temp.ToString());
			
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit3"))+BigInteger.Parse("6000");
			PlayerPrefs.SetString("operationsBenifit3",temp.ToString());
			OperationsBenifit[3].text = Calculations(PlayerPrefs.GetString("operationsBenifit3"));

			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice3"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice3",temp.ToString());
			OperationsPrice[3].text = Calculations(PlayerPrefs.GetString("operationsPrice3"));

			commonOperations();
			for (var i = 0; i < 29; i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive (false);
			}
			OperationsTransperntBox[3].gameObject.SetActive (true);

			}else{
				storePopUp.SetActive(true);
			}
	}
	
	/// <summary>
	/// Upgrades operation 4: credits "totalhrs" and refreshes through commonlabeloperationvalues,
	/// raises the benefit by 28000, doubles "operationsPrice4" and highlights box 4.
	/// </summary>
	public void SmallApartmentWhiteWidowClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4")))
		{
			commonCashMission();

			scoreAfterPayment= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}


			BigInteger temp;
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel4"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel4",temp.ToString());
			OperationsLevel[4].text = PlayerPrefs.GetString("operationsLevel4");

			temp=BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"));
			PlayerPrefs.SetString("totalhrs",temp.ToString());
				commonlabeloperationvalues();
			
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"))+BigInteger.Parse("28000");
			PlayerPrefs.SetString("operationsBenifit4",temp.ToString());
			OperationsBenifit[4].text = Calculations(PlayerPrefs.GetString("operationsBenifit4"));

			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice4",temp.ToString());
			OperationsPrice[4].text = Calculations(PlayerPrefs.GetString("operationsPrice4"));

			commonOperations();
			for (var i = 0; i < 29; i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive (false);
			}
			OperationsTransperntBox[4].gameObject.SetActive (true);

			}else{
				storePopUp.SetActive(true);
			}
	}

	/// <summary>
	/// Upgrades operation 5: credits "totalcapacity", raises the benefit by 160000, doubles
	/// "operationsPrice5" and highlights box 5.
	/// </summary>
	public void LodgeBlueCheeseClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")))
		{
			commonCashMission();

			scoreAfterPayment= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}


			BigInteger temp;
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel5"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel5",temp.ToString());
			OperationsLevel[5].text = PlayerPrefs.GetString("operationsLevel5");

			temp=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5"));
			PlayerPrefs.SetString("totalcapacity",temp.ToString());
			
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5"))+BigInteger.Parse("160000");
			PlayerPrefs.SetString("operationsBenifit5",temp.ToString());
			OperationsBenifit[5].text = Calculations(PlayerPrefs.GetString("operationsBenifit5"));

			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice5",temp.ToString());
			OperationsPrice[5].text = Calculations(PlayerPrefs.GetString("operationsPrice5"));

			commonOperations();
			for (var i = 0; i < 29; i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive (false);
			}
			OperationsTransperntBox[5].gameObject.SetActive (true);

			}else{
				storePopUp.SetActive(true);
			}
	}

	/// <summary>
	/// Upgrades operation 6: credits "totalhrs" and refreshes through commonlabeloperationvalues,
	/// raises the benefit by 600000, doubles "operationsPrice6" and highlights box 6.
	/// </summary>
	public void CondoOGKushClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")))
		{
			commonCashMission();

			scoreAfterPayment= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}


			BigInteger temp;
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel6",temp.ToString());
			OperationsLevel[6].text = PlayerPrefs.GetString("operationsLevel6");

			temp=BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6"));
			PlayerPrefs.SetString("totalhrs",temp.ToString());
				commonlabeloperationvalues();			
			
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6"))+BigInteger.Parse("600000");
			PlayerPrefs.SetString("operationsBenifit6",temp.ToString());
			OperationsBenifit[6].text = Calculations(PlayerPrefs.GetString("operationsBenifit6"));

			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice6",temp.ToString());
			OperationsPrice[6].text = Calculations(PlayerPrefs.GetString("operationsPrice6"));

			commonOperations();
			for (var i = 0; i < 29; i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive (false);
			}
			OperationsTransperntBox[6].gameObject.SetActive (true);

			}else{
				storePopUp.SetActive(true);
			}
	}
	/// <summary>
	/// Upgrades operation 7: credits "totalcapacity", raises the benefit by 1200000, doubles
	/// "operationsPrice7" and highlights box 7.
	/// </summary>
	public void BasementNYCDieselClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")))
		{
			commonCashMission();

			scoreAfterPayment= BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}else{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}


			BigInteger temp;
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel7"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel7",temp.ToString());
			OperationsLevel[7].text = PlayerPrefs.GetString("operationsLevel7");

			temp=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"));
			PlayerPrefs.SetString("totalcapacity",temp.ToString());
			
			// A benefit of 1200000 has just been added to "totalcapacity" and now becomes 2400000
			// for the next purchase.
			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"))+BigInteger.Parse("1200000");
			PlayerPrefs.SetString("operationsBenifit7",temp.ToString());
			OperationsBenifit[7].text = Calculations(PlayerPrefs.GetString("operationsBenifit7"));

			temp=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice7",temp.ToString());
			OperationsPrice[7].text = Calculations(PlayerPrefs.GetString("operationsPrice7"));

			commonOperations();
			for (var i = 0; i < 29; i++)
			{
				OperationsTransperntBox[i].gameObject.SetActive (false);
			}
			OperationsTransperntBox[7].gameObject.SetActive (true);

			}else{
				storePopUp.SetActive(true);
			}
	}
	
}

/*
 * Three button handlers that each buy one more level of operation slot 24, 25 or 26, paid from the
 * saved "gamescore". Each handler follows the same steps: check that the score covers the price,
 * deduct it, refresh the score label and bump the level. It then marks any mission task now met,
 * adds the slot's current benefit to a running total, raises that benefit by a fixed step, doubles
 * the price and highlights only its own slot. All of this state lives in PlayerPrefs as decimal
 * strings that are parsed with BigInteger.Parse on every read, so each key used here is expected
 * to hold an integer string.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager:MonoBehaviour
{
	/// <summary>
	/// Buys one level of slot 24. The test is &gt;=, so an exact balance is enough: with a score of
	/// 1000 and a price of 1000 the purchase goes through and the score becomes 0.
	/// </summary>
	public void LargeEmpireGodBudClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice24")))
		{
			// Runs before the deduction below, so anything it reads from gamescore still sees the
			// balance before this purchase.
			commonCashMission ();
			// The check above means this result is never negative. It is kept in the
			// scoreAfterPayment field rather than a local.
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice24"));
			PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
			// The length of the decimal string picks the formatter. Up to six characters (999999
			// or less) goes to CalculationBelow, and longer goes to Calculations; for example
			// "1000000" has seven characters and takes the second branch.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6)
			{
			
				gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The level is written back before the mission checks below, so they compare against
			// the new level.
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString ("operationsLevel24")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel24", newLevel.ToString ());
			// The level label shows the raw saved string with no number formatting.
			OperationsLevel [24].text = PlayerPrefs.GetString ("operationsLevel24");
			// Task 1 of mission 25 counts only if mission 24 is done, the new level reaches the
			// threshold stored in "missiontocomplete251", and the guard "completed72" is still 0.
			// The BigInteger level is compared with the int threshold through implicit conversion.
			if (PlayerPrefs.GetInt ("completedmission24") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel24")) >= PlayerPrefs.GetInt ("missiontocomplete251") && PlayerPrefs.GetInt ("completed72") == 0) {
				PlayerPrefs.SetInt ("completedmission25task1", 1);
				// The popup appears only while mission 25 is unfinished, every mission from 1 to
				// 24 is complete and "missionNexttimerbuffer" is zero or below. Otherwise the task
				// flag set above is still recorded, but no popup is shown.
				if (PlayerPrefs.GetInt ("completedmission25") == 0 && PlayerPrefs.GetInt ("completedmission24") == 1  && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1  && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission25task1;
					// The popup label is set before the coroutine starts, and 3f is the value
					// handed to missionPopupClose.
					StartCoroutine (missionPopupClose (3f));
				}
				// Setting the guard after the task means this block does nothing on later
				// purchases while "completed72" stays 1.
				PlayerPrefs.SetInt ("completed72", 1);
			}
			// A second, independent check for task 1 of mission 28, using the same slot level
			// against "missiontocomplete281" and the guard "completed81". Both blocks can fire on
			// the same click.
			if (PlayerPrefs.GetInt ("completedmission27") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel24")) >= PlayerPrefs.GetInt ("missiontocomplete281") && PlayerPrefs.GetInt ("completed81") == 0) {
				PlayerPrefs.SetInt ("completedmission28task1", 1);
				if (PlayerPrefs.GetInt ("completedmission28") == 0 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1  && PlayerPrefs.GetInt ("completedmission25") == 1 &&PlayerPrefs.GetInt ("completedmission24") == 1  && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1  && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission28task1;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed81", 1);
			}

			// The old benefit is credited before it is raised. With a benefit of B, totalhrs grows
			// by B, and only then does the benefit become B plus the step on the next line.
			BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit24"));
			PlayerPrefs.SetString ("totalhrs", newTotal.ToString ());
			// Called after totalhrs has been saved, so it runs against the updated total.
			commonlabeloperationvalues ();
			// Each purchase adds this fixed step to slot 24's benefit, so the benefit grows
			// linearly with the level.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString ("operationsBenifit24")) + BigInteger.Parse ("7770000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit24", newBenefit.ToString ());
			OperationsBenifit [24].text = Calculations (PlayerPrefs.GetString ("operationsBenifit24"));

			// The price doubles on every purchase: starting from P, it is P·2^n after n purchases.
			// BigInteger keeps it exact however large it gets.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString ("operationsPrice24")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice24", newPrice.ToString ());
			OperationsPrice [24].text = Calculations (PlayerPrefs.GetString ("operationsPrice24"));
			// Runs after the new price and benefit for this slot have been saved.
			commonOperations ();
			// Hides the boxes at indices 0 to 28 and then shows this slot's box, so only the
			// bought slot stays highlighted. OperationsTransperntBox must hold at least 29
			// entries.
			for (int i = 0; i < 29; i++)
			{
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [24].gameObject.SetActive (true);
		}
		else
		{
			// When the score is too low, no PlayerPrefs value changes and only the store popup is
			// shown.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Buys one level of slot 25. The steps match the slot 24 handler, except that the benefit goes
	/// into "totalcapacity" instead of "totalhrs", commonlabeloperationvalues is not called and the
	/// benefit step is larger.
	/// </summary>
	public void MilitaryControlledComplexG13Click ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice25")))
		{
			
			// As in the other handlers, this runs while gamescore still holds the balance before
			// payment.
			commonCashMission ();
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice25"));
			PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
			// The same six-character split between CalculationBelow and Calculations decides how
			// the new score is shown.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The new level is saved first so the threshold checks below see it.
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString ("operationsLevel25")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel25", newLevel.ToString ());
			OperationsLevel [25].text = PlayerPrefs.GetString ("operationsLevel25");

			// Task 2 of mission 25 counts once mission 24 is done and slot 25's level reaches
			// "missiontocomplete252". "completed73" keeps it from being recorded again.
			if (PlayerPrefs.GetInt ("completedmission24") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel25")) >= PlayerPrefs.GetInt ("missiontocomplete252") && PlayerPrefs.GetInt ("completed73") == 0) {
				PlayerPrefs.SetInt ("completedmission25task2", 1);
				// The popup needs mission 25 unfinished, missions 1 to 24 all complete and the
				// mission timer buffer at zero or below. The task flag is set either way.
				if (PlayerPrefs.GetInt ("completedmission25") == 0 && PlayerPrefs.GetInt ("completedmission24") == 1  && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission25task2;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed73", 1);
			}
			// Task 3 of mission 28 depends on mission 27 being done and the level reaching
			// "missiontocomplete283", guarded by "completed83"; both task checks can succeed on
			// the same click.
			if (PlayerPrefs.GetInt ("completedmission27") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel25")) >= PlayerPrefs.GetInt ("missiontocomplete283") && PlayerPrefs.GetInt ("completed83") == 0) {
				PlayerPrefs.SetInt ("completedmission28task3", 1);
				if (PlayerPrefs.GetInt ("completedmission28") == 0 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1  && PlayerPrefs.GetInt ("completedmission25") == 1 &&PlayerPrefs.GetInt ("completedmission24") == 1  && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission28task3;
					StartCoroutine (missionPopupClose (3f));
				}
				// The guard is set even when the popup was suppressed, so a task recorded silently
				// is not announced later from here.
				PlayerPrefs.SetInt ("completed83", 1);
			}

			// This slot credits its current benefit to "totalcapacity", unlike slots 24 and 26,
			// which credit "totalhrs".
			BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit25"));
			PlayerPrefs.SetString ("totalcapacity", newTotal.ToString ());
			// Slot 25's benefit rises by this fixed step per purchase, after the old value has
			// been credited.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString ("operationsBenifit25")) + BigInteger.Parse ("14000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit25", newBenefit.ToString ());
			OperationsBenifit [25].text = Calculations (PlayerPrefs.GetString ("operationsBenifit25"));

			// The price doubles, so each level costs twice as much as the one before.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString ("operationsPrice25")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice25", newPrice.ToString ());
			OperationsPrice [25].text = Calculations (PlayerPrefs.GetString ("operationsPrice25"));
			commonOperations ();
			// The same hide-all-then-show-one pass leaves only box 25 active.
			for (int i = 0; i < 29; i++)
			{
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			
			OperationsTransperntBox [25].gameObject.SetActive (true);
		}
		else
		{
			// With too little score, nothing is deducted or levelled and the store popup opens.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Buys one level of slot 26. The steps match slot 24, including the credit to "totalhrs" and
	/// the call to commonlabeloperationvalues, but with its own mission checks and benefit step.
	/// </summary>
	public void NationalConglomerateJ1Click ()
	{
		
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice26")))
		{
			
			commonCashMission ();
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice26"));
			PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
			// The new balance is shown with CalculationBelow for up to six digits and with
			// Calculations beyond that.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The level rises by one and is saved before the mission checks.
			BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString ("operationsLevel26")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel26", newLevel.ToString ());
			OperationsLevel [26].text = PlayerPrefs.GetString ("operationsLevel26");

			// Unlike the other task checks, this one tests neither a completed mission nor a level
			// threshold. The first purchase of slot 26 while "completed80" is 0 records task 3 of
			// mission 27 whatever the player's progress.
			if (PlayerPrefs.GetInt ("completed80") == 0) {
				PlayerPrefs.SetInt ("completedmission27task3", 1);
				// The popup for that task shows only if mission 27 is unfinished, missions 1 to 26
				// are all complete and the timer buffer is zero or below.
				if (PlayerPrefs.GetInt ("completedmission27") == 0 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 &&PlayerPrefs.GetInt ("completedmission24") == 1  && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission27task3;
					StartCoroutine (missionPopupClose (3f));
				}
				// From now on this block is skipped while "completed80" stays 1.
				PlayerPrefs.SetInt ("completed80", 1);
			}
			// Task 3 of mission 29 needs mission 28 done and slot 26's level at or above
			// "missiontocomplete293", guarded by "completed86".
			if (PlayerPrefs.GetInt ("completedmission28") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel26")) >= PlayerPrefs.GetInt ("missiontocomplete293") && PlayerPrefs.GetInt ("completed86") == 0) {
				PlayerPrefs.SetInt ("completedmission29task3", 1);
				// Here the popup additionally requires missions 27 and 28 to be complete and
				// mission 29 unfinished.
				if (PlayerPrefs.GetInt ("completedmission29") == 0 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1  && PlayerPrefs.GetInt ("completedmission25") == 1 &&PlayerPrefs.GetInt ("completedmission24") == 1  && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = mission29task3;
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed86", 1);
			}

			// The pre-raise benefit is added to "totalhrs", the same total that slot 24 feeds.
			BigInteger newTotal = BigInteger.Parse(PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit26"));
			PlayerPrefs.SetString ("totalhrs", newTotal.ToString ());
			// Called once the new total is saved, as in the slot 24 handler.
			commonlabeloperationvalues ();

			// Slot 26 has the largest fixed benefit step of the three handlers.
			BigInteger newBenefit = BigInteger.Parse(PlayerPrefs.GetString ("operationsBenifit26")) + BigInteger.Parse ("200000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit26", newBenefit.ToString ());
			OperationsBenifit [26].text = Calculations (PlayerPrefs.GetString ("operationsBenifit26"));

			// Doubling again: a price of P becomes 2P, then 4P on the following purchase.
			BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString ("operationsPrice26")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("operationsPrice26", newPrice.ToString ());
			OperationsPrice [26].text = Calculations (PlayerPrefs.GetString ("operationsPrice26"));
			// Runs after slot 26's price, benefit and level are all saved.
			commonOperations ();
			// Leaves only box 26 active out of the 29 boxes.
			for (int i = 0; i < 29; i++)
			{
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [26].gameObject.SetActive (true);
		}
		else
		{
			// An unaffordable click leaves all saved values untouched and shows the store popup.
			storePopUp.SetActive (true);
		}
	}
}

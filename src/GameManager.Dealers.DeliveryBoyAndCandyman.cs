/*
 * Two button handlers run three paid upgrade stages for reputation tiers 6 and 7. All state lives
 * in PlayerPrefs: the score and prices are decimal strings handled as BigInteger, and the stage
 * counters "DeliveryBoyClick" and "CandymanClick" step from 0 to 3. Each purchase checks the score
 * against the tier's price, deducts it, and redraws the score, level, price and benefit labels. It
 * then highlights a tier box and records a "tatalreput" value. The third purchase of tier 6
 * unlocks tier 7 through "reputationlock7", and the third purchase of tier 7 unlocks tier 8 in the
 * same way, so the two handlers form a chain.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Handles a click on tier 6. It only acts while "reputationlock6" is 1. The saved counter
	/// "DeliveryBoyClick" picks one of three purchase stages. A counter of 3 or any other value
	/// matches no branch, so the click does nothing once the tier is finished.
	/// </summary>
	public void DeliveryBoyClick ()
	{
		// The gate is read again on every click, so setting the lock key to 1 elsewhere is all
		// that enables this tier.
		if (PlayerPrefs.GetInt ("reputationlock6") == 1) {
			// Stage 0 is the first purchase. It moves the tier to level 1, doubles the price and
			// shows a 2M benefit.
			if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 0) {
				// Both strings are parsed on every comparison, so "gamescore" and
				// "reputationPrice6" must hold plain integers or Parse throws. If the score is
				// short, the else branch opens the store popup and no state changes.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))) {
					// This runs while "gamescore" still holds the amount before payment, because
					// the deduction comes after it.
					commonCashMission ();

					// scoreAfterPayment is a shared field of the class. The check above keeps the
					// result at zero or more for a non-negative price.
					scoreAfterPayment = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))
					- System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment + "");

					// Six characters or fewer means at most 999999 for a non-negative score, so
					// that range uses CalculationBelow. Longer values are passed to Calculations
					// instead.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " +CalculationBelow ( PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// "belowPacketLabel" records the name of the tier bought most recently. Each
					// stage of both handlers rewrites it.
					PlayerPrefs.SetString ("belowPacketLabel", "Delivery Boy");
					// The level is kept as a string and copied straight to the label at index 6.
					PlayerPrefs.SetString ("reputationLevel6", "1");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");

					// The next price is twice the one just paid. For example, a price of 1000
					// becomes 2000.
					BigInteger sos = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")) * 2;
					PlayerPrefs.SetString ("reputationPrice6", sos + "");
					reputationPrice [6].text = Calculations (PlayerPrefs.GetString ("reputationPrice6"));


					// The benefit text is saved before the suffix ladder reads it back. At this
					// stage it is "2M", so the "Completed" test in every branch is false.
					PlayerPrefs.SetString ("reputationBenifit6", "2M");
					// This ladder maps "bongBarValue0" to a suffix: 4 adds "+ 20 %", 3 adds 15, 2
					// adds 10 and 1 adds 5. Any other value, including 0 or a missing key, shows
					// the benefit with only "/Click".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + "\n /Click";
						}
					}
					// Boxes 0 to 28 are all hidden before one is shown, so the
					// reputationTransperntBox array must hold at least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// After stages 0 and 1, the highlight stays on tier 6.
					reputationTransperntBox [6].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "1000000");
					// The counter only advances once the payment has gone through. A click the
					// player cannot afford repeats the same stage next time.
					PlayerPrefs.SetInt ("DeliveryBoyClick", 1);
					// In stages 0 and 1, commonReputation runs before commonlabelterrotriesvalues,
					// and both run after every key above has been written.
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// A score below the price only opens the store popup. The price, counter and
					// labels stay as they were.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 1) {
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))) {
					commonCashMission ();

					scoreAfterPayment = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))
					- System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment + "");

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("belowPacketLabel", "Delivery Boy");
					PlayerPrefs.SetString ("reputationLevel6", "2");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");

					// The price is multiplied by 25 and then divided by 10 in integer arithmetic,
					// so any remainder is dropped. For example, 2000 becomes 5000, and 333 becomes
					// 8325 and then 832.
					BigInteger aaa = System.Numerics.BigInteger.Multiply (
						System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))
						, System.Numerics.BigInteger.Parse ("25"));

					BigInteger ccc = System.Numerics.BigInteger.Divide (aaa, System.Numerics.BigInteger.Parse ("10"));

					PlayerPrefs.SetString ("reputationPrice6", ccc + "");
					reputationPrice [6].text = Calculations (PlayerPrefs.GetString ("reputationPrice6"));


					// "5M" has no "Completed" in it, so the suffix from the ladder is always added
					// here.
					PlayerPrefs.SetString ("reputationBenifit6", "5M");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [6].gameObject.SetActive (true);
					// "tatalreput" is overwritten with a fixed value for each stage, 1000000,
					// 2000000 and 5000000 for this tier. It is not added to anything.
					PlayerPrefs.SetString ("tatalreput", "2000000");
					PlayerPrefs.SetInt ("DeliveryBoyClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 2) {
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"))) {
					commonCashMission ();

					scoreAfterPayment = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))
					- System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment + "");

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("belowPacketLabel", "Delivery Boy");
					PlayerPrefs.SetString ("reputationLevel6", "3");
					reputationLevel [6].text = PlayerPrefs.GetString ("reputationLevel6");
					// The stored price becomes "-", which BigInteger.Parse cannot read. Only the
					// counter value 3 written below keeps the stages above from parsing it again.
					PlayerPrefs.SetString ("reputationPrice6", "-");
					reputationPrice [6].text = PlayerPrefs.GetString ("reputationPrice6");


					// With "Completed" saved, every branch of the ladder below shows just
					// "Completed", whatever "bongBarValue0" holds.
					PlayerPrefs.SetString ("reputationBenifit6", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit6").Contains ("Completed")) {
							reputationBenifit [6].text = "Completed";
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6") + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// Here the highlight moves on to tier 7's box instead of staying on tier 6.
					reputationTransperntBox [7].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "5000000");
					PlayerPrefs.SetInt ("DeliveryBoyClick", 3);
					// This unlock is the gate that CandymanClick checks, so tier 7 can only be
					// bought after this stage.
					PlayerPrefs.SetInt ("reputationlock7", 1);
					// This stage calls commonlabelterrotriesvalues before tier 7 is set up, and
					// calls commonReputation only at the end. That order differs from the two
					// stages above.
					commonlabelterrotriesvalues ();


					// The newly unlocked tier 7 starts at level 0, which is also the state that
					// makes CandymanClick's stage 0 the first to run.
					PlayerPrefs.SetString ("reputationLevel7", "0");

					reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");
					// Tier 7's price is not set here. It is parsed and written back, which
					// requires "reputationPrice7" to already hold an integer string; otherwise
					// Parse throws and the rest of this setup is skipped.
					BigInteger aaa = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"));
					PlayerPrefs.SetString ("reputationPrice7", aaa + "");
					reputationPrice [7].text = Calculations (PlayerPrefs.GetString ("reputationPrice7"));


					// This is the benefit tier 7 shows before its first purchase. CandymanClick
					// stage 0 replaces it with 20M.
					PlayerPrefs.SetString ("reputationBenifit7", "10M");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + "\n /Click";
						}
					}
					// The lock overlay on tier 7 is hidden and its benefit label is shown, so the
					// tier appears ready to buy.
					reputationLock [7].gameObject.SetActive (false);
					reputationBenifit [7].gameObject.SetActive (true);
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}

	/// <summary>
	/// Handles a click on tier 7 with the same three-stage pattern as tier 6. It uses the key
	/// "CandymanClick", the price "reputationPrice7" and the label slots at index 7. Its final
	/// stage unlocks tier 8.
	/// </summary>
	public void CandymanClick ()
	{
		// "reputationlock7" is only set to 1 by DeliveryBoyClick's final stage in the code shown
		// here.
		if (PlayerPrefs.GetInt ("reputationlock7") == 1) {
			// Stage 0 sets level 1, doubles the price and shows a 20M benefit.
			if (PlayerPrefs.GetInt ("CandymanClick") == 0) {
				// If the score cannot be parsed, or is below the price, this stage does not run.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))) {
					commonCashMission ();

					scoreAfterPayment = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))
					- System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment + "");

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("belowPacketLabel", "Candyman");
					PlayerPrefs.SetString ("reputationLevel7", "1");
					reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");

					// The price doubles, as in tier 6. A starting price of 10000000 would become
					// 20000000.
					BigInteger sos = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")) * 2;
					PlayerPrefs.SetString ("reputationPrice7", sos + "");
					reputationPrice [7].text = Calculations (PlayerPrefs.GetString ("reputationPrice7"));


					// At this stage the benefit is "20M", so the "Completed" test below is false.
					PlayerPrefs.SetString ("reputationBenifit7", "20M");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + "\n /Click";
						}
					}
					// The same 29-box reset as tier 6 runs here, followed by a highlight on tier
					// 7.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [7].gameObject.SetActive (true);
					// The recorded values for this tier are 10000000, 20000000 and then 50000000.
					PlayerPrefs.SetString ("tatalreput", "10000000");
					// This advances the stage only after the payment has been deducted and the
					// labels redrawn.
					PlayerPrefs.SetInt ("CandymanClick", 1);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// A purchase the player cannot afford leaves every key unchanged and only
					// opens the store.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("CandymanClick") == 1) {
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))) {
					commonCashMission ();

					scoreAfterPayment = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))
					- System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment + "");

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("belowPacketLabel", "Candyman");
					PlayerPrefs.SetString ("reputationLevel7", "2");
					reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");

					// The price rises by two and a half times, using integer division. For
					// example, 20000000 becomes 50000000, and 7 becomes 17.
					BigInteger aaa = System.Numerics.BigInteger.Multiply (
						System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))
						, System.Numerics.BigInteger.Parse ("25"));

					BigInteger ccc = System.Numerics.BigInteger.Divide (aaa, System.Numerics.BigInteger.Parse ("10"));

					PlayerPrefs.SetString ("reputationPrice7", ccc + "");
					reputationPrice [7].text = Calculations (PlayerPrefs.GetString ("reputationPrice7"));


					// "50M" is shown with the percent suffix from the same "bongBarValue0" ladder.
					PlayerPrefs.SetString ("reputationBenifit7", "50M");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [7].gameObject.SetActive (true);
					// Stage 1 of this tier ends with commonReputation followed by
					// commonlabelterrotriesvalues, the same order as the earlier stages.
					PlayerPrefs.SetString ("tatalreput", "20000000");
					PlayerPrefs.SetInt ("CandymanClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("CandymanClick") == 2) {
				// Stage 2 is the final purchase of tier 7. It also sets up tier 8.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"))) {
					commonCashMission ();

					scoreAfterPayment = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))
						- System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment + "");

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString ("belowPacketLabel", "Candyman");
					PlayerPrefs.SetString ("reputationLevel7", "3");
					reputationLevel [7].text = PlayerPrefs.GetString ("reputationLevel7");
					// The "-" price cannot be parsed. The counter value 3 written below stops
					// later clicks from reaching any Parse call on it.
					PlayerPrefs.SetString ("reputationPrice7", "-");
					reputationPrice [7].text = PlayerPrefs.GetString ("reputationPrice7");


					// This makes every branch of the ladder show "Completed" for tier 7.
					PlayerPrefs.SetString ("reputationBenifit7", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit7").Contains ("Completed")) {
							reputationBenifit [7].text = "Completed";
						} else {
							reputationBenifit [7].text = PlayerPrefs.GetString ("reputationBenifit7") + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves on to tier 8's box.
					reputationTransperntBox [8].gameObject.SetActive (true);
					PlayerPrefs.SetInt ("CandymanClick", 3);
					// This unlock key is the gate for tier 8, in the same way that
					// "reputationlock7" is the gate here.
					PlayerPrefs.SetInt ("reputationlock8", 1);
					// In this stage "tatalreput" is written after the counter and the unlock key,
					// the reverse of tier 6's final stage. Each of these is a separate PlayerPrefs
					// write, so the order does not change the values.
					PlayerPrefs.SetString ("tatalreput", "50000000");
					// As in tier 6's final stage, this runs before the next tier's labels are set
					// up.
					commonlabelterrotriesvalues ();


					PlayerPrefs.SetString ("reputationLevel8", "0");

					reputationLevel [8].text = PlayerPrefs.GetString ("reputationLevel8");
					// "reputationPrice8" must already hold an integer string. It is only parsed
					// and written back here, never computed.
					BigInteger aaa = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
					PlayerPrefs.SetString ("reputationPrice8", aaa + "");
					reputationPrice [8].text = Calculations (PlayerPrefs.GetString ("reputationPrice8"));

					// "100M" contains no "Completed", so tier 8's first benefit always gets the
					// "/Click" suffix.
					PlayerPrefs.SetString ("reputationBenifit8", "100M");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit8").Contains ("Completed")) {
							reputationBenifit [8].text = "Completed";
						} else {
							reputationBenifit [8].text = PlayerPrefs.GetString ("reputationBenifit8") + "\n /Click";
						}
					}
					// Hiding tier 8's lock and showing its benefit make the tier available to buy.
					reputationLock [8].gameObject.SetActive (false);
					reputationBenifit [8].gameObject.SetActive (true);
					// commonReputation runs last, after all of tier 8's keys and labels have been
					// written.
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}
}

/*
 * Runs the three-step purchase of the reputation entry at index 19, with the stored
 * "WeedConnoisseurClick" counter (0, 1, 2) choosing the step. Each step checks that the stored
 * "gamescore" covers "reputationPrice19" and deducts it. It then refreshes the score label, raises
 * the level, sets the next price and the benefit text, and calls the shared reputation and
 * territory-label helpers. All amounts are PlayerPrefs strings parsed as BigInteger, so they can
 * exceed 64-bit range. The last step marks entry 19 "Completed", unlocks entry 20 and fills in its
 * level, price and benefit, while a short score opens the store pop-up instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Rest;
using System.Text;
using MiniJSON;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	public void WeedConnoisseurClick()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so taps do nothing until
		// "reputationlock19" has been stored as 1.
		if (PlayerPrefs.GetInt("reputationlock19") == 1) {
			// A missing counter also reads as 0, so this is the first purchase; once the counter
			// reaches 3 no branch matches and further taps have no effect.
			if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 0) {
				// Both strings go through BigInteger.Parse, which throws on any non-numeric text,
				// so these keys must hold plain integers whenever this step is reached.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
					// Called while "gamescore" still holds the pre-payment value, before the
					// deduction below.
					commonCashMission ();
					scoreAfterPayment = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
					// A non-negative score of up to six digits (at most 999999) goes through
					// CalculationBelow, while a longer one such as "1234567" goes through
					// Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("belowPacketLabel", "Weed Connoisseur");
					PlayerPrefs.SetString ("reputationLevel19", "1");
					reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");

					// The level-1 price doubles, so a price of 500 becomes 1000.
					BigInteger myrepLvl1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19")) * 2;

					PlayerPrefs.SetString ("reputationPrice19", myrepLvl1.ToString ());
					reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("reputationBenifit19", "20AB");
					// The bongBarValue0 setting picks the suffix: 4 gives +20 %, 3 gives +15 %, 2
					// gives +10 %, 1 gives +5 %, and anything else gives none. Because the benefit
					// was just set to "20AB", the Contains check is false here, and a value of 3
					// gives "20AB + 15 % \n /Click".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % \n /Click";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % \n /Click";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + "\n /Click";
						}
					}

					// Hides boxes 0 through 28 and then shows only box 19, so the array needs at
					// least 29 entries.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					reputationTransperntBox [19].gameObject.SetActive (true);
					// Each step overwrites "tatalreput" with a fixed string: 10^19 here, then
					// 2×10^19 and 5×10^19 in the later steps.
					PlayerPrefs.SetString ("tatalreput", "10000000000000000000");
					// The counter advances only after a successful payment, so a failed attempt
					// retries the same step on the next tap.
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 1);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// When the score is too low, no stored value changes and only the store pop-up
					// is shown.
					storePopUp.SetActive (true);
				}

			} else if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 1) {
				// The second purchase is checked against the price that the first step doubled.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) 
				{

					commonCashMission ();
					scoreAfterPayment = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("belowPacketLabel", "Weed Connoisseur");
					PlayerPrefs.SetString ("reputationLevel19", "2");
					reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");

					// The price is multiplied by 25 and then integer-divided by 10, which scales
					// it by 2.5 and truncates any remainder. For example, 1000 becomes 2500, and
					// 333 gives 8325 / 10 = 832.
					BigInteger tmpForMultiply= BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice19"));
					BigInteger tmpMultiply = BigInteger.Multiply(tmpForMultiply, BigInteger.Parse("25"));
					BigInteger tmpdivide = BigInteger.Divide(tmpMultiply, BigInteger.Parse("10"));

					PlayerPrefs.SetString ("reputationPrice19", tmpdivide.ToString());
					reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));
					// Rising from "20AB", the benefit now shows "50AB" with the same bong-bar
					// suffix rules.
					PlayerPrefs.SetString ("reputationBenifit19", "50AB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % \n /Click";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % \n /Click";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + "\n /Click";
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					reputationTransperntBox [19].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "20000000000000000000");
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}

			} else if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 2) {
				// The final purchase, paid at the price set by the second step.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
					commonCashMission ();
					scoreAfterPayment = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("belowPacketLabel", "Weed Connoisseur");
					PlayerPrefs.SetString ("reputationLevel19", "3");
					reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");

					// The price becomes "-" and is displayed raw rather than through Calculations.
					// It is never parsed again here because the counter moves to 3, which no
					// branch handles.
					PlayerPrefs.SetString ("reputationPrice19", "-");
					reputationPrice [19].text = PlayerPrefs.GetString ("reputationPrice19");
					// With the benefit now "Completed", every bongBarValue0 branch below writes
					// "Completed".
					PlayerPrefs.SetString ("reputationBenifit19", "Completed");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % \n /Click";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % \n /Click";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
							reputationBenifit [19].text = "Completed";
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + "\n /Click";
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					// Box 20, not 19, is shown after the reset, which moves the highlight to the
					// newly unlocked entry.
					reputationTransperntBox [20].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "50000000000000000000");
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 3);

					// The unlock for entry 20 is stored before commonlabelterrotriesvalues runs.
					// That call comes before entry 20's level, price and benefit are written.
					PlayerPrefs.SetInt ("reputationlock20", 1);
					commonlabelterrotriesvalues ();

					// Entry 20 starts at level "0".
					PlayerPrefs.SetString ("reputationLevel20", "0");
					reputationLevel [20].text = PlayerPrefs.GetString ("reputationLevel20");

					// The price is parsed and written back without changing its value; only the
					// form can differ, so "007" is stored as "7".
					BigInteger repP20 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));

					PlayerPrefs.SetString ("reputationPrice20", repP20.ToString());
					reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));
					// Entry 20 starts with a "100AB" benefit, and the same suffix table is applied
					// at index 20.
					PlayerPrefs.SetString ("reputationBenifit20", "100AB");

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % \n /Click";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % \n /Click";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + "\n /Click";
						}
					}

					// Hides entry 20's lock and reveals its benefit label.
					reputationLock [20].gameObject.SetActive (false);
					reputationBenifit [20].gameObject.SetActive (true);
					// Here commonReputation runs last, after commonlabelterrotriesvalues and after
					// entry 20 is set up, the reverse of the order used in the first two steps.
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}
}

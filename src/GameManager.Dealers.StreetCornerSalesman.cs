/*
 * Handles a purchase click on reputation slot 11, a three-stage upgrade whose whole state lives in
 * PlayerPrefs. The stored counter StreetCornerSalesmanClick picks the stage. Each stage checks
 * that the score string covers the price, deducts it, redraws the score, writes the new level,
 * price and benefit text, and moves the highlight box. Stage 0 doubles the price, stage 1
 * multiplies it by 2.5, and stage 2 marks the slot completed and unlocks slot 12. The shared
 * helpers commonReputation and commonlabelterrotriesvalues then run, and a shortfall only opens
 * storePopUp.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
    
public void StreetCornerSalesmanClick()
    {
        // Nothing happens until reputationlock11 is 1; in its last stage this method sets the
        // matching flag for slot 12.
        if (PlayerPrefs.GetInt ("reputationlock11") == 1) {
			// The stage counter has branches for 0, 1 and 2 only; once it reaches 3 no branch
			// matches, so further clicks do nothing.
			if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 0) {
				// Score and price are stored as decimal strings and compared as BigInteger, so
				// amounts beyond the range of long still compare correctly; Parse throws if either
				// key holds text that is not a number.
				if ((BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))) >= (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11")))) {
					// This call comes before the deduction, so it runs while gamescore still holds
					// the amount before payment.
					commonCashMission ();
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice11"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
                      // A score of at most six characters, such as 999999, is formatted by
                      // CalculationBelow; a longer one, such as 1000000, goes through
                      // Calculations.
                      if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                      gameScoreLabel.text ="=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			          }else {
			          gameScoreLabel.text = "=W "+Calculations (PlayerPrefs.GetString ("gamescore"));
			          }
					PlayerPrefs.SetString ("belowPacketLabel", "Street Corner Salesman");
					PlayerPrefs.SetString ("reputationLevel11", "1");
					reputationLevel [11].text = PlayerPrefs.GetString ("reputationLevel11");
					// The next price is double the current one, so a price of 100 becomes 200.
					var multi3 = (BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice11")) *2);
					PlayerPrefs.SetString ("reputationPrice11", multi3.ToString());
					reputationPrice[11].text = Calculations (PlayerPrefs.GetString ("reputationPrice11"));
					// The benefit text is a fixed label for each level and is not computed from
					// the price.
					PlayerPrefs.SetString ("reputationBenifit11", "200B");
					// bongBarValue0 selects the bonus suffix shown after the benefit: 4 adds 20 %,
					// 3 adds 15 %, 2 adds 10 %, 1 adds 5 %, and any other value adds none. Each
					// Contains test reads the benefit string written just above.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + "\n /Click";
						}
					}

					// All 29 highlight boxes, indices 0 to 28, are hidden first, so the array
					// needs at least 29 entries; then only the box for slot 11 is shown.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [11].gameObject.SetActive (true);
					// tatalreput gets a fixed value for each stage: 100000000000 here,
					// 200000000000 after stage 1 and 500000000000 after stage 2.
					PlayerPrefs.SetString ("tatalreput", "100000000000");
					// Advancing the counter means the next click enters the following stage.
					PlayerPrefs.SetInt ("StreetCornerSalesmanClick", 1);
					// Both helpers run after the level, price and benefit keys are updated, so any
					// of those keys they read already hold the new values.
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// A shortfall changes no stored value; it only opens the store popup.
					storePopUp.SetActive (true);
				}	
			} else if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 1) {
				if ((BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))) >= (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11")))) {
					// As in stage 0, this runs before gamescore is reduced.
					commonCashMission ();
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
                     if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                      gameScoreLabel.text ="=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			          }else {
			          gameScoreLabel.text = "=W "+Calculations (PlayerPrefs.GetString ("gamescore"));
			          }
					PlayerPrefs.SetString ("belowPacketLabel", "Street Corner Salesman");
					PlayerPrefs.SetString ("reputationLevel11", "2");
					reputationLevel [11].text = PlayerPrefs.GetString ("reputationLevel11");
					// The price grows by a factor of 2.5 in integer arithmetic: it is multiplied
					// by 25 and then divided by 10, which truncates. For example, 200 becomes 500
					// and 333 becomes 832.
					var multi1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11")), BigInteger.Parse("25"));
					var multi2 = BigInteger.Divide (multi1, BigInteger.Parse("10"));
					PlayerPrefs.SetString ("reputationPrice11",multi2.ToString());
					reputationPrice [11].text = Calculations (PlayerPrefs.GetString ("reputationPrice11"));
					PlayerPrefs.SetString ("reputationBenifit11", "500B");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + "\n /Click";
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [11].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "200000000000");
					PlayerPrefs.SetInt ("StreetCornerSalesmanClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();
				} else {
					// As in stage 0, a shortfall leaves the stage counter and the price unchanged.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 2) {
				if ((BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))) >= (BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice11")))) {
					commonCashMission ();
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice11"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
                      if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                      gameScoreLabel.text ="=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			          }else {
			          gameScoreLabel.text = "=W "+Calculations (PlayerPrefs.GetString ("gamescore"));
			          }
					PlayerPrefs.SetString ("belowPacketLabel", "Street Corner Salesman");
					PlayerPrefs.SetString ("reputationLevel11", "3");
					reputationLevel [11].text = PlayerPrefs.GetString ("reputationLevel11");
					// The price becomes "-" and is shown as it is rather than through
					// Calculations; stage 3 matches no branch, so this method never parses the
					// value again.
					PlayerPrefs.SetString ("reputationPrice11", "-");
					reputationPrice[11].text = PlayerPrefs.GetString ("reputationPrice11");
					// Storing Completed makes the Contains checks below show Completed whatever
					// bongBarValue0 holds.
					PlayerPrefs.SetString ("reputationBenifit11", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit11").Contains ("Completed")) {
							reputationBenifit[11].text = "Completed";	
						} else {
							reputationBenifit[11].text = PlayerPrefs.GetString ("reputationBenifit11") + "\n /Click";
						}
					}

					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
                    // At the last stage the highlight moves to slot 12 instead of slot 11.
                    reputationTransperntBox[12].gameObject.SetActive(true);
					PlayerPrefs.SetString ("tatalreput", "500000000000");
					PlayerPrefs.SetInt ("StreetCornerSalesmanClick", 3);
					// This sets the unlock flag for slot 12, the same kind of flag that
					// reputationlock11 uses to gate this method.
					PlayerPrefs.SetInt ("reputationlock12", 1);
					// Here commonlabelterrotriesvalues runs before the level, price and benefit
					// keys of slot 12 are written, while commonReputation runs after them at the
					// end.
					commonlabelterrotriesvalues ();
					// Slot 12 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel12", "0");
					reputationLevel [12].text = PlayerPrefs.GetString ("reputationLevel12");
					// The existing price for slot 12 is read and written back through BigInteger,
					// so it must already hold a numeric string or Parse throws.
					var multi4 = (BigInteger.Parse(PlayerPrefs.GetString ("reputationPrice12")));
					PlayerPrefs.SetString ("reputationPrice12", multi4.ToString());
					reputationPrice[12].text = Calculations (PlayerPrefs.GetString ("reputationPrice12"));
					PlayerPrefs.SetString ("reputationBenifit12", "1T");
					// The same suffix selection as for slot 11 is applied to the starting benefit
					// of slot 12, 1T.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit[12].text = "Completed";	
						} else {
							reputationBenifit[12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 20 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit[12].text = "Completed";	
						} else {
							reputationBenifit[12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 15 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit[12].text = "Completed";	
						} else {
							reputationBenifit[12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 10 % \n /Click";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit[12].text = "Completed";	
						} else {
							reputationBenifit[12].text = PlayerPrefs.GetString ("reputationBenifit12") + " + 5 % \n /Click";
						}
					} else {
						if (PlayerPrefs.GetString ("reputationBenifit12").Contains ("Completed")) {
							reputationBenifit[12].text = "Completed";	
						} else {
							reputationBenifit[12].text = PlayerPrefs.GetString ("reputationBenifit12") + "\n /Click";
						}
					}
					// Hiding the lock overlay and showing the benefit text makes slot 12 appear
					// open.
					reputationLock[12].gameObject.SetActive (false);
					reputationBenifit[12].gameObject.SetActive (true);
					commonReputation ();
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
    }
}

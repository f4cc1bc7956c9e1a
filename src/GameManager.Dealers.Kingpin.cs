/*
 * Handles a click on the Kingpin reputation tier (slot 26). It spends the player's score to raise
 * the tier through levels 1, 2 and 3, and at level 3 it unlocks slot 27. Score, prices, levels,
 * benefit strings and progress flags all live in PlayerPrefs as strings or ints. Large values are
 * kept as decimal strings and parsed into BigInteger for each comparison or arithmetic step. The
 * KingpinClick int acts as a state counter that picks which purchase branch runs. Each successful
 * purchase then refreshes the shared labels through commonReputation and
 * commonlabelterrotriesvalues.
 */
using System;
using UnityEngine;
using System.Numerics;
using System.Text;

public partial class GameManager : MonoBehaviour {

/// <summary>
/// Runs only while slot 26 is unlocked. The branch is chosen by KingpinClick (0, 1 or 2). A value
/// of 3 or more has no branch, so once the tier is complete a click changes nothing.
/// </summary>
public void KingpinClick()
	{

		if (PlayerPrefs.GetInt("reputationlock26")==1) {
			if (PlayerPrefs.GetInt ("KingpinClick") == 0) {
				// The score and price are reparsed from PlayerPrefs on every check.
				// BigInteger.Parse throws if either stored string is not a plain integer.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"))) {
					// commonCashMission is called before the score is reduced, so it still reads
					// the balance from before the payment.
					commonCashMission ();
					// For example, a score of 5000 and a price of 1000 leave 4000, which is saved
					// back as a decimal string.
					scoreAfterPayment = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
					// A score of up to six digits (at most 999999) is formatted by
					// CalculationBelow. Longer scores go through Calculations. Both results get
					// the "=W " prefix.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					// Records this tier's name under belowPacketLabel, as every successful
					// purchase branch does.
					PlayerPrefs.SetString ("belowPacketLabel", "Kingpin");

					PlayerPrefs.SetString ("reputationLevel26", "1");
					reputationLevel [26].text = PlayerPrefs.GetString ("reputationLevel26");

					// The first purchase doubles the next price. A price of 1000 becomes 2000.
					BigInteger myReputation = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26")) * 2;
					PlayerPrefs.SetString ("reputationPrice26", myReputation.ToString ());
					reputationPrice [26].text = Calculations (PlayerPrefs.GetString ("reputationPrice26"));

					// The benefit string is written before it is displayed. Because it was just
					// set to 200AD, the shown text is 200AD plus the suffix for the current bong
					// bar level.
					PlayerPrefs.SetString ("reputationBenifit26", "200AD");
						// bongBarValue0 values 1 to 4 add a bonus of 5, 10, 15 or 20 percent to
						// the displayed benefit. Any other value shows the benefit with only the
						// per-click suffix.
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 20 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 15 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 10 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 5 % \n /Click";
							}

						} else {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + "\n /Click";
							}

						}


					// completed104 guards a one-time mission step, so the block below runs on the
					// first level-1 purchase only.
					if (PlayerPrefs.GetInt ("completed104") == 0) {
						// Task 3 of mission 35 is marked done whether or not the popup below
						// appears.
						PlayerPrefs.SetInt ("completedmission35task3", 1);
						if (PlayerPrefs.GetInt ("completedmission35") == 0) {
							// The popup appears only if mission 35 is still open, missions 1
							// through 34 are all complete, and missionNexttimerbuffer has run down
							// to zero or below.
							if (PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer")<=0) {
								missionPopup.SetActive (true);
								missionPopupLabel.text = mission35task3;
								// The missionPopupClose coroutine is started with 3 seconds to
								// hide the popup again.
								StartCoroutine (missionPopupClose (3f));
							}
						}
						// Setting the flag after the check means later clicks skip the whole
						// mission block.
						PlayerPrefs.SetInt ("completed104", 1);
					}
					// The reputationTransperntBox array is used with indices 0 to 28. All of them
					// are hidden so that only the box set active next stays visible.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [26].gameObject.SetActive (true);

					// tatalreput is replaced with a fixed value per level, not added to. Level 1
					// stores the 1 followed by 26 zeros, and commonReputation then runs with it.
					PlayerPrefs.SetString ("tatalreput", "100000000000000000000000000");
					PlayerPrefs.SetInt ("KingpinClick", 1);
					// The state is advanced to 1 before these refresh calls, so they see the new
					// level.
					commonReputation ();
					commonlabelterrotriesvalues ();

				} else {
					// When the score is below the price, nothing is spent, the state does not
					// change, and the store popup opens instead.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("KingpinClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"))) {
					commonCashMission ();
					scoreAfterPayment = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("belowPacketLabel", "Kingpin");
					// The second purchase repeats the payment and score display steps, then moves
					// the level to 2.
					PlayerPrefs.SetString ("reputationLevel26", "2");
					reputationLevel [26].text = PlayerPrefs.GetString ("reputationLevel26");

					// The price is multiplied by 25 and then divided by 10 with integer division,
					// which is 2.5 times the old price with the remainder dropped. For example,
					// 2000 becomes 5000, and 2001 becomes 50025 / 10 = 5002.
					BigInteger myReputation = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26")) * BigInteger.Parse("25");
					BigInteger mynumber1 = BigInteger.Parse ("10");					
					BigInteger sum26 = myReputation / mynumber1;
					PlayerPrefs.SetString ("reputationPrice26", sum26.ToString ());
					reputationPrice [26].text = Calculations (PlayerPrefs.GetString ("reputationPrice26"));

					// The benefit is set to 500AD. As at level 1, the bong bar bonus suffix is
					// then added to the displayed text.
					PlayerPrefs.SetString ("reputationBenifit26", "500AD");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 20 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 15 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 10 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 5 % \n /Click";
							}

						} else {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + "\n /Click";
							}

						}
					// The highlight stays on box 26, because the tier still has a level left to
					// buy.
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [26].gameObject.SetActive (true);
					// Level 2 replaces tatalreput with twice the level-1 value.
					PlayerPrefs.SetString ("tatalreput", "200000000000000000000000000");
					PlayerPrefs.SetInt ("KingpinClick", 2);
					commonReputation ();
					commonlabelterrotriesvalues ();

				} else {
					storePopUp.SetActive (true);
				}
		} else if (PlayerPrefs.GetInt ("KingpinClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"))) {
					commonCashMission ();
					scoreAfterPayment = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("belowPacketLabel", "Kingpin");
					PlayerPrefs.SetString ("reputationLevel26", "3");
					reputationLevel [26].text = PlayerPrefs.GetString ("reputationLevel26");

					// The price becomes "-". Since state 3 has no branch, this string is never
					// parsed by this method.
					PlayerPrefs.SetString ("reputationPrice26", "-");
					reputationPrice [26].text = PlayerPrefs.GetString ("reputationPrice26");

					// The benefit is "Completed", so every bong bar case below displays just
					// "Completed" with no bonus suffix.
					PlayerPrefs.SetString ("reputationBenifit26", "Completed");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 20 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 15 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 10 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 5 % \n /Click";
							}

						} else {
							if (PlayerPrefs.GetString ("reputationBenifit26").Contains ("Completed")) {
								reputationBenifit [26].text = "Completed";
							} else {
								reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + "\n /Click";
							}

						}
					for (int i = 0; i < 29; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves from box 26 to box 27, the newly opened tier.
					reputationTransperntBox [27].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "500000000000000000000000000");
					PlayerPrefs.SetInt ("KingpinClick", 3);
					// Setting reputationlock27 to 1 unlocks slot 27, which is the same kind of
					// check that gates slot 26 at the top of this method.
					PlayerPrefs.SetInt ("reputationlock27", 1);
					// Here commonlabelterrotriesvalues runs before slot 27 is filled in, and
					// commonReputation runs only at the end of the branch. This order differs from
					// the two earlier branches.
					commonlabelterrotriesvalues ();
					// Slot 27 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel27", "0");
					reputationLevel [27].text = PlayerPrefs.GetString ("reputationLevel27");
					// The existing slot-27 price is parsed and written back unchanged in value.
					// Only its decimal form is normalized, and the parse throws if the stored
					// string is not an integer.
					BigInteger incrementedValue27 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
					PlayerPrefs.SetString ("reputationPrice27", incrementedValue27.ToString());
					reputationPrice [27].text = Calculations (PlayerPrefs.GetString ("reputationPrice27"));
					// Slot 27's benefit starts at 1AE and is shown with the bong bar suffix in the
					// same way as slot 26.
					PlayerPrefs.SetString ("reputationBenifit27", "1AE");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
								reputationBenifit [27].text = "Completed";
							} else {
								reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 20 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
								reputationBenifit [27].text = "Completed";
							} else {
								reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 15 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
								reputationBenifit [27].text = "Completed";
							} else {
								reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 10 % \n /Click";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
								reputationBenifit [27].text = "Completed";
							} else {
								reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 5 % \n /Click";
							}

						} else {
							if (PlayerPrefs.GetString ("reputationBenifit27").Contains ("Completed")) {
								reputationBenifit [27].text = "Completed";
							} else {
								reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + "\n /Click";
							}

						}
					// Hiding the lock and showing the benefit label makes slot 27 appear open in
					// the UI.
					reputationLock [27].gameObject.SetActive (false);
					reputationBenifit [27].gameObject.SetActive (true);
					commonReputation ();
				} else {
					// As in the other branches, a score below the price opens the store popup and
					// leaves the state at 2.
					storePopUp.SetActive (true);
				}

			}
		}
	}
}

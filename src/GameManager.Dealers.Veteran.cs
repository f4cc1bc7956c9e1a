/*
 * VeteranClick runs a three-stage purchase for reputation slot 18, labelled "Veteran", and does
 * nothing unless "reputationlock18" is 1. All of its state lives in PlayerPrefs: the score and
 * prices are decimal strings parsed as BigInteger, and "VeteranClick" counts the stages bought so
 * far (0, 1, 2, then 3). Each paid stage deducts the price, redraws the score, level, price and
 * benefit labels, highlights a slot box, and ends with calls to commonReputation and
 * commonlabelterrotriesvalues. The last stage marks slot 18 "Completed" and unlocks slot 19 with
 * its own level, price and benefit. When the score is too low, only storePopUp is opened.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Each call buys at most one stage, chosen by the stored "VeteranClick" value; a value of 3 or
	/// any other value matches no branch, so clicks after completion change nothing.
	/// </summary>
	public void VeteranClick() {
		//Veteran
		if (PlayerPrefs.GetInt("reputationlock18") == 1) {
			//Level 0
				if (PlayerPrefs.GetInt("VeteranClick") == 0) {
					// Both keys must hold decimal integer strings, or BigInteger.Parse throws; a
					// score equal to the price is enough to buy.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
						// commonCashMission runs only on a successful purchase, and before the
						// score is reduced.
						commonCashMission ();
						// scoreAfterPayment is a class field; the check above keeps it at zero or
						// more.
						scoreAfterPayment = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
						PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString());
						// Scores of up to six digits go through CalculationBelow and longer ones
						// through Calculations, e.g. "999999" uses the first and "1234567" the
						// second; the score is never negative here, so no minus sign affects the
						// length.
						if (PlayerPrefs.GetString("gamescore").Length <= 6) {
							gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
						PlayerPrefs.SetString("belowPacketLabel","Veteran");
						PlayerPrefs.SetString ("reputationLevel18", "1");
						reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");
						// Stage 1 doubles the price, e.g. 100 becomes 200.
						BigInteger newrepprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")) * 2;
						PlayerPrefs.SetString ("reputationPrice18", newrepprice.ToString ());
						reputationPrice [18].text = Calculations(PlayerPrefs.GetString ("reputationPrice18"));
						// The benefit string was just set without "Completed", so in this stage
						// each Contains check below is false and the bar suffix is always
						// appended.
						PlayerPrefs.SetString("reputationBenifit18","2AB");
						// "bongBarValue0" picks the suffix: 4 adds " + 20 %", 3 adds 15 %, 2 adds
						// 10 %, 1 adds 5 %, and any other value adds only the "/Click" line.
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % \n /Click";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % \n /Click";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % \n /Click";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % \n /Click";
							}
						} else {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + "\n /Click";
							}
						}
                        // "completed71" is a one-shot flag, so the mission task mark and its popup
                        // happen on the first stage-1 purchase only, even if the stages are
                        // replayed after a reset of "VeteranClick".
                        if(PlayerPrefs.GetInt("completed71")==0)
                        {
                            // The task is marked done whether or not the popup shows.
                            PlayerPrefs.SetInt("completedmission24task3", 1);
                            // The popup appears only while mission 24 is unfinished, missions 1
                            // through 23 are all finished, and "missionNexttimerbuffer" is zero or
                            // less.
                            if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionPopup.SetActive(true);
                                missionPopupLabel.text = mission24task3;
                                // The popup is closed by a coroutine after 3 seconds.
                                StartCoroutine(missionPopupClose(3f));
                            }
                            PlayerPrefs.SetInt("completed71", 1);
                        }
                        // All 29 highlight boxes are hidden before one is shown, so only one slot
                        // is highlighted at a time; the array must hold at least 29 entries.
                        for (int i = 0; i < 29; i++) {
							reputationTransperntBox [i].gameObject.SetActive (false);
						}
						reputationTransperntBox [18].gameObject.SetActive (true);
						// "tatalreput" is overwritten with a fixed value for this stage rather
						// than increased.
						PlayerPrefs.SetString("tatalreput","1000000000000000000");
						// The counter moves on only after payment and label updates, so the next
						// click takes the stage-2 branch.
						PlayerPrefs.SetInt ("VeteranClick", 1);
						// Both shared refresh calls come last, after every stored value for this
						// stage has been written.
						commonReputation ();
						commonlabelterrotriesvalues ();
					} else {
						// Without enough score nothing is deducted or advanced; the store popup
						// opens instead.
						storePopUp.SetActive (true);
					}
				} else if (PlayerPrefs.GetInt("VeteranClick") == 1) {
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
						commonCashMission ();
						scoreAfterPayment = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
						PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString());
						if (PlayerPrefs.GetString("gamescore").Length <= 6) {
							gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
						PlayerPrefs.SetString("belowPacketLabel","Veteran");
						PlayerPrefs.SetString ("reputationLevel18", "2");
						reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");
						// Stage 2 multiplies the price by 2.5 using integers: multiply by 25, then
						// divide by 10.
						BigInteger newrepprice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")), BigInteger.Parse("25"));
						// BigInteger.Divide truncates, e.g. 333 × 25 = 8325, divided by 10 gives
						// 832.
						BigInteger newrepprice10xfold = BigInteger.Divide (newrepprice, BigInteger.Parse ("10"));
						PlayerPrefs.SetString ("reputationPrice18", newrepprice10xfold.ToString ());
						reputationPrice [18].text = Calculations(PlayerPrefs.GetString ("reputationPrice18"));
						// As in stage 1, this benefit lacks "Completed", so the bar suffix is
						// always shown.
						PlayerPrefs.SetString("reputationBenifit18","5AB");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % \n /Click";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % \n /Click";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % \n /Click";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % \n /Click";
							}
						} else {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + "\n /Click";
							}
						}
						// Same highlight reset as stage 1; box 18 stays selected for the second
						// stage.
						for (int i = 0; i < 29; i++) {
							reputationTransperntBox [i].gameObject.SetActive (false);
						}
						reputationTransperntBox [18].gameObject.SetActive (true);
						// Fixed value for stage 2, replacing the stage-1 value.
						PlayerPrefs.SetString("tatalreput","2000000000000000000");
						PlayerPrefs.SetInt ("VeteranClick", 2);
						commonReputation ();
						commonlabelterrotriesvalues ();
					} else {
						storePopUp.SetActive (true);
					}
				} else if (PlayerPrefs.GetInt("VeteranClick") == 2) {
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"))) {
						commonCashMission ();
						scoreAfterPayment = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
						PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString());
						if (PlayerPrefs.GetString("gamescore").Length <= 6) {
							gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
						PlayerPrefs.SetString("belowPacketLabel","Veteran");
						PlayerPrefs.SetString ("reputationLevel18", "3");
						reputationLevel [18].text = PlayerPrefs.GetString ("reputationLevel18");
						// The price becomes "-", which is not a number; no branch handles
						// "VeteranClick" 3, so this value is never parsed by this method.
						PlayerPrefs.SetString ("reputationPrice18", "-");
						reputationPrice [18].text = PlayerPrefs.GetString ("reputationPrice18");
						// With "Completed" stored, every branch of the bar check below shows
						// "Completed", whatever "bongBarValue0" holds.
						PlayerPrefs.SetString ("reputationBenifit18", "Completed");
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % \n /Click";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % \n /Click";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % \n /Click";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % \n /Click";
							}
						} else {
							if (PlayerPrefs.GetString ("reputationBenifit18").Contains ("Completed")) {
								reputationBenifit [18].text = "Completed";
							} else {
								reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + "\n /Click";
							}
						}
						for (int i = 0; i < 29; i++) {
							reputationTransperntBox [i].gameObject.SetActive (false);
						}
						// The highlight moves to box 19, the slot unlocked in this stage.
						reputationTransperntBox [19].gameObject.SetActive (true);
						PlayerPrefs.SetString("tatalreput","5000000000000000000");
						PlayerPrefs.SetInt ("VeteranClick", 3);
						// Unlocking slot 19 here lets its own purchase logic run.
						PlayerPrefs.SetInt ("reputationlock19", 1);
						// In this stage commonlabelterrotriesvalues runs before slot 19 is set up,
						// and commonReputation runs at the end, unlike the earlier stages where
						// both run last.
						commonlabelterrotriesvalues ();
						PlayerPrefs.SetString ("reputationLevel19", "0");
						reputationLevel [19].text = PlayerPrefs.GetString ("reputationLevel19");
						// The slot 19 price is not changed, only parsed and written back, so it
						// must already be a decimal string; the round trip stores it in
						// BigInteger's plain form, e.g. "0500" becomes "500".
						BigInteger newrepprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice19"));
						PlayerPrefs.SetString ("reputationPrice19", newrepprice.ToString ());
						reputationPrice [19].text = Calculations(PlayerPrefs.GetString ("reputationPrice19"));
						// Slot 19 starts with benefit "10AB", shown with the same bar suffix rules
						// as slot 18.
						PlayerPrefs.SetString("reputationBenifit19","10AB");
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
						// The lock overlay on slot 19 is hidden and its benefit label shown, so
						// the newly unlocked slot becomes visible.
						reputationLock [19].gameObject.SetActive (false);
						reputationBenifit [19].gameObject.SetActive (true);
						// The refresh runs once, after both slot 18 and slot 19 values have been
						// stored.
						commonReputation ();
					} else {
						storePopUp.SetActive (true);
					}
				}
		
		}
	}
}

/*
 * HustlerClick handles a tap on reputation slot 16. All of its state lives in PlayerPrefs strings
 * and ints. The "HustlerClick" counter (0, 1, 2) picks one of three tiers. Each tier compares
 * "gamescore" with "reputationPrice16" as BigInteger values, deducts the price, and refreshes the
 * score, level, price and benefit labels. It then highlights one entry of reputationTransperntBox
 * and stores a fixed "tatalreput" value. The third tier also sets "reputationPrice16" to "-" and
 * unlocks slot 17. If the player cannot pay, storePopUp opens instead.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using System.Text;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless "reputationlock16" is 1, and does nothing once the counter reaches 3.
	/// Each tier expects "gamescore" and "reputationPrice16" to hold integer strings, because
	/// BigInteger.Parse throws a FormatException on text that is not a number.
	/// </summary>
	public void HustlerClick()
	{
		if(PlayerPrefs.GetInt("reputationlock16") == 1)
		{
			if(PlayerPrefs.GetInt("HustlerClick") == 0)
			{
				// Parsing both values as BigInteger keeps the comparison exact even when the score
				// is larger than a long can hold. A score equal to the price is enough to buy.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					// commonCashMission is called before the price is taken off the stored score.
					commonCashMission();
					// The result goes into the shared scoreAfterPayment field and is saved at
					// once. It cannot be negative, because the check above ensured the score was
					// at least the price.
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
					// The choice of formatter depends on digit count. "999999" has 6 characters
					// and goes to CalculationBelow, while "1500000" has 7 and goes to
					// Calculations.
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "=W "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "=W "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("belowPacketLabel","Hustler");
					PlayerPrefs.SetString("reputationLevel16","1");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
					// The next tier's price is twice the current one, so 1000 becomes 2000.
					BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * (BigInteger)2;
					PlayerPrefs.SetString("reputationPrice16",doubledPrice.ToString());
					reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("reputationBenifit16", "20AA");
					// A "bongBarValue0" of 4, 3, 2 or 1 adds a 20, 15, 10 or 5 % suffix to the
					// label, and any other value adds none. The benefit string was just set to
					// "20AA", which does not contain "Completed", so the else branch of each pair
					// is the one that runs here.
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /Click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /Click";
						}
					}

					// The "completed67" flag makes this mission step happen on the first purchase
					// only. "completedmission23task2" is set whether or not the popup is shown.
					if(PlayerPrefs.GetInt("completed67") == 0)
					{
						PlayerPrefs.SetInt("completedmission23task2",1);
						// The popup needs three things: mission 23 is not yet complete, missions 1
						// to 22 are all marked 1, and "missionNexttimerbuffer" is zero or below.
						// If any one check fails, nothing is shown.
						if(PlayerPrefs.GetInt("completedmission23") == 0)
						{
							if(PlayerPrefs.GetInt("completedmission22") == 1){
								if(PlayerPrefs.GetInt("completedmission21") == 1){
									if(PlayerPrefs.GetInt("completedmission20") == 1){
										if(PlayerPrefs.GetInt("completedmission19") == 1){
											if(PlayerPrefs.GetInt("completedmission18") == 1){
												if(PlayerPrefs.GetInt("completedmission17") == 1){
													if(PlayerPrefs.GetInt("completedmission16") == 1){
														if(PlayerPrefs.GetInt("completedmission15") == 1){
															if(PlayerPrefs.GetInt("completedmission14") == 1){
																if(PlayerPrefs.GetInt("completedmission13") == 1){
																	if(PlayerPrefs.GetInt("completedmission12") == 1){
																		if(PlayerPrefs.GetInt("completedmission11") == 1){	
																			if(PlayerPrefs.GetInt("completedmission10") == 1){
																				if(PlayerPrefs.GetInt("completedmission9") == 1){
																					if(PlayerPrefs.GetInt("completedmission8") == 1){
																						if(PlayerPrefs.GetInt("completedmission7") == 1){
																							if(PlayerPrefs.GetInt("completedmission6") == 1){
																								if(PlayerPrefs.GetInt("completedmission5") == 1){
																									if(PlayerPrefs.GetInt("completedmission4") == 1){
																										if(PlayerPrefs.GetInt("completedmission3") == 1){
																											if(PlayerPrefs.GetInt("completedmission2") == 1){
																												if(PlayerPrefs.GetInt("completedmission1") == 1){
																													if(PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
																														missionPopup.SetActive(true);
																														missionPopupLabel.text = mission23task2;	
																														// Starts the missionPopupClose coroutine with 3.0f,
																														// right after showing the mission23task2 text.
																														StartCoroutine(missionPopupClose(3.0f));
																													}}}}}}}}}}}}}	
																	}}}}	}}}}}}}
						// The flag is set even when the popup was skipped, so this step is never
						// tried again.
						PlayerPrefs.SetInt("completed67",1);
					}

					// Hides boxes 0 to 28 so that exactly one highlight stays on. The array needs
					// at least 29 entries, or indexing throws.
					for(int i=0; i <29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[16].gameObject.SetActive(true);
					// Each tier writes a fixed "tatalreput" string: 10000000000000000,
					// 20000000000000000 and 50000000000000000 for tiers one to three.
					PlayerPrefs.SetString("tatalreput","10000000000000000");
					// Moves the counter on, so the next tap takes the second tier.
					PlayerPrefs.SetInt("HustlerClick",1);
					// Shared refresh calls run after all slot 16 keys are saved, so they read the
					// new values.
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					// Nothing is deducted or saved when the score is too low.
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("HustlerClick") == 1)
			{
				// Second tier: the same payment and label steps, with level "2" and benefit
				// "50AA".
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					commonCashMission();
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "=W "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "=W "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("belowPacketLabel","Hustler");
					PlayerPrefs.SetString("reputationLevel16","2");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");
					// The new price is price × 25 / 10 in integer arithmetic, which truncates. So
					// 2000 becomes 5000, and 1001 becomes 25025 / 10 = 2502.
					BigInteger abc = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("25"));
					BigInteger val = BigInteger.Divide(abc, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice16",val.ToString());
					reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("reputationBenifit16", "50AA");
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /Click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /Click";
						}
					}

					for(int i=0; i <29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[16].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput","20000000000000000");
					// After this, the next affordable tap takes the final tier.
					PlayerPrefs.SetInt("HustlerClick",2);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("HustlerClick") == 2)
			{
				// Final tier: the last payment on slot 16, after which the slot becomes
				// "Completed" and slot 17 is opened.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
				{
					commonCashMission();
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
					PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "=W "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "=W "+ Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("belowPacketLabel","Hustler");
					PlayerPrefs.SetString("reputationLevel16","3");
					reputationLevel[16].text = PlayerPrefs.GetString("reputationLevel16");

					// "-" replaces the numeric price and is shown as is. No branch parses it
					// afterwards, because the counter becomes 3 below.
					PlayerPrefs.SetString("reputationPrice16","-");
					reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");
					// Because the value contains "Completed", each branch of the following chain
					// sets the label to "Completed".
					PlayerPrefs.SetString("reputationBenifit16", "Completed");
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % \n /Click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
						{
							reputationBenifit[16].text = "Completed";
						}
						else
						{
							reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + "\n /Click";
						}
					}

					for(int i=0; i <29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// At this tier the highlight moves to box 17, the newly opened slot, instead
					// of box 16.
					reputationTransperntBox[17].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput","50000000000000000");
					// A counter of 3 matches none of the branches, so later taps do nothing.
					PlayerPrefs.SetInt("HustlerClick",3);


					// Unlocks slot 17. Here commonlabelterrotriesvalues runs before slot 17's
					// level, price and benefit are written. In the first two tiers it ran last.
					PlayerPrefs.SetInt("reputationlock17",1);
					commonlabelterrotriesvalues();
					PlayerPrefs.SetString("reputationLevel17","0");
					reputationLevel[17].text = PlayerPrefs.GetString("reputationLevel17");
					// "reputationPrice17" must already hold an integer string. Parsing it and
					// writing it back keeps the same value in BigInteger's own formatting, so
					// "0500" would be saved as "500".
					BigInteger nextPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					PlayerPrefs.SetString("reputationPrice17",nextPrice.ToString());
					reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
					// Slot 17 starts with benefit "100AA". The same bongBarValue0 suffix rules
					// then fill its label.
					PlayerPrefs.SetString("reputationBenifit17", "100AA");
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5 % \n /Click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + "\n /Click";
						}
					}

					// Hides the lock overlay on slot 17 and shows its benefit label, so the slot
					// appears open in the UI.
					reputationLock[17].gameObject.SetActive(false);
					reputationBenifit[17].gameObject.SetActive(true);
					// commonReputation runs last, after both slot 16 and slot 17 have been saved.
					commonReputation();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}
}

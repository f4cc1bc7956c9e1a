/*
 * Handles the three paid upgrades of reputation slot 13, advancing one stage per click once slot
 * 13 is unlocked. All state lives in PlayerPrefs: the stage counter "FriendlyStrangerClick" (0, 1,
 * 2) picks the branch, and score and prices are stored as decimal strings parsed into BigInteger.
 * Each paid stage deducts reputationPrice13 from the score, refreshes the score label, writes the
 * new level, price and benefit, moves the highlight box and then calls the shared reputation
 * refresh helpers. The price doubles after the first stage and grows by 2.5 times after the
 * second. The third stage marks slot 13 as completed and unlocks slot 14 with its own starting
 * level, price and benefit.
 */
using UnityEngine;
using System;

using System.Numerics;




public partial class GameManager : MonoBehaviour
{
	#region FRIENDLY STRANGER

		/// <summary>
		/// Does nothing while slot 13 is locked or once the counter has reached 3, so a finished
		/// slot ignores further clicks.
		/// </summary>
		public void FriendlyStrangerClick()                                      			//  Friendly Stranger
		{
			// Slot 13 only becomes clickable after another part of the game stores 1 under
			// reputationlock13; any other value skips the whole method.
			if(PlayerPrefs.GetInt("reputationlock13")==1)
			{
				if(PlayerPrefs.GetInt("FriendlyStrangerClick")==0)                			// For First Time
				{
					// Both values are parsed with BigInteger.Parse, so "gamescore" and
					// "reputationPrice13" must hold plain decimal digits, or the call throws
					// before anything is changed.
					if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
					{
						commonCashMission();
						// Because of the check above, the stored result is never negative; the
						// shared field scoreAfterPayment keeps the new total after the method
						// returns.
						scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
						PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());

						// The string length stands in for the size of the number: "999999" (6
						// characters) is formatted by CalculationBelow, while "1000000" (7
						// characters) goes to Calculations.
						if(PlayerPrefs.GetString("gamescore").Length<=6)
						{
							gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
						}
						else
						{
							gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
						}	

						PlayerPrefs.SetString("belowPacketLabel","Friendly Stranger");
						PlayerPrefs.SetString("reputationLevel13","1");
						reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
						// Next price is twice the price just paid, for example 1000 becomes 2000,
						// and it is stored back as a string for the second stage.
						BigInteger Val1=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"))*2;
						PlayerPrefs.SetString("reputationPrice13",Val1.ToString());
						reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
						PlayerPrefs.SetString("reputationBenifit13","20T");

						// bongBarValue0 picks the bonus suffix shown after the benefit: 4 gives "+
						// 20 %", 3 gives "+ 15 %", 2 gives "+ 10 %", 1 gives "+ 5 %", and any
						// other value shows the bare benefit per click.
						if(PlayerPrefs.GetInt("bongBarValue0")==4)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 20 % \n /Click";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==3)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 15 % \n /Click";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==2)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 10 % \n /Click";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==1)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 5 % \n /Click";
							}
						}
						else
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+"\n /Click";
							}
						}

						//Mission Complted Select Times Related Mission
						if(PlayerPrefs.GetInt("completed54")==0)		//CHECK FOR MISSION COMPLETED OR NOT
						{
							PlayerPrefs.SetInt("completedmission19task1", 1);
							
							// The popup appears only when missions 1 to 18 are done, mission 19 is
							// not, and the mission cooldown buffer has run down to zero or below.
							if(PlayerPrefs.GetInt("completedmission19")==0&&PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
							{
								missionPopup.SetActive(true);
								missionPopupLabel.text=mission19task1;
								// The coroutine hides the popup again after 3 seconds.
								StartCoroutine(missionPopupClose(3.0f));
							}
							// The latch is set even when the popup was not shown, so a later
							// purchase will not retry it.
							PlayerPrefs.SetInt("completed54",1);
						}

						// Clears all 29 highlight boxes (indices 0 to 28) before showing only slot
						// 13's, so reputationTransperntBox needs at least 29 entries.
						for(int rT=0;rT<29;rT++)
						{
							reputationTransperntBox[rT].gameObject.SetActive(false);
						}
						reputationTransperntBox[13].gameObject.SetActive(true);
						// Each stage writes a fixed total into "tatalreput" rather than adding to
						// it, so the value depends only on the stage reached.
						PlayerPrefs.SetString("tatalreput","10000000000000");
						// The counter advances only after payment and UI updates succeed, so the
						// next click runs the second stage.
						PlayerPrefs.SetInt("FriendlyStrangerClick",1);
						// These helpers run after all of this stage's PlayerPrefs writes, so any
						// of these values they read are the updated ones.
						commonReputation();						
						commonlabelterrotriesvalues();
					}
					else
					{				
						// With too little score nothing is deducted or changed; only the store
						// popup opens.
						storePopUp.SetActive(true);
					}
				}
				else if(PlayerPrefs.GetInt("FriendlyStrangerClick")==1)                  //For Second Time
				{
					// Same affordability check, now against the doubled price written by the first
					// stage.
					if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
					{
						commonCashMission();
						scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
						PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
						
						if(PlayerPrefs.GetString("gamescore").Length<=6)
						{
							gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
						}
						else
						{
							gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
						}	

						PlayerPrefs.SetString("belowPacketLabel","Friendly Stranger");
						PlayerPrefs.SetString("reputationLevel13","2");
						reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
						// Multiplying by 25 before dividing by 10 gives a 2.5 times increase in
						// integer math, truncating any remainder: 2000 becomes 50000 then 5000,
						// and 2001 becomes 50025 then 5002.
						BigInteger val1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")),BigInteger.Parse("25"));
						BigInteger val2 = BigInteger.Divide(val1,BigInteger.Parse("10"));
						PlayerPrefs.SetString("reputationPrice13",val2.ToString());
						reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));
						// Second stage raises the benefit text from "20T" to "50T"; the same bonus
						// suffix rules follow.
						PlayerPrefs.SetString("reputationBenifit13","50T");

						if(PlayerPrefs.GetInt("bongBarValue0")==4)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text="Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 20 % \n /Click";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==3)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text="Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 15 % \n /Click";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==2)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 10 % \n /Click";
							}					
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==1)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 5 % \n /Click";
							}
						}
						else
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+"\n /Click";
							}
						}

						for(int rT=0;rT<29;rT++)
						{
							reputationTransperntBox[rT].gameObject.SetActive(false);
						}
						reputationTransperntBox[13].gameObject.SetActive(true);
						PlayerPrefs.SetString("tatalreput","20000000000000");
						// Counter value 2 routes the next click to the final stage.
						PlayerPrefs.SetInt("FriendlyStrangerClick",2);
						commonReputation();						
						commonlabelterrotriesvalues();
					}
					else
					{				
						storePopUp.SetActive(true);
					}
				}
				else if(PlayerPrefs.GetInt("FriendlyStrangerClick")==2) 				//For Third Time
				{
					// Final affordability check against the price grown by 2.5 times in the second
					// stage.
					if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
					{
						commonCashMission();
						scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
						PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
						
						if(PlayerPrefs.GetString("gamescore").Length<=6)
						{
							gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
						}
						else
						{
							gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
						}	

						PlayerPrefs.SetString("belowPacketLabel","Friendly Stranger");
						PlayerPrefs.SetString("reputationLevel13","3");
						reputationLevel[13].text = PlayerPrefs.GetString("reputationLevel13");
						// The price becomes "-", which is shown as raw text because it is not a
						// number; the counter moves to 3 in this same branch, so no branch parses
						// this value again.
						PlayerPrefs.SetString("reputationPrice13","-");
						reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");
						// With the benefit set to "Completed", every bonus branch below shows
						// plain "Completed" for slot 13.
						PlayerPrefs.SetString("reputationBenifit13","Completed");

						if(PlayerPrefs.GetInt("bongBarValue0")==4)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 20 % \n /Click";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==3)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 15 % \n /Click";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==2)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 10 % \n /Click";
							}					
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==1)
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+" + 5 % \n /Click";
							}
						}
						else
						{
							if(PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
							{
								reputationBenifit[13].text = "Completed";
							}
							else
							{
								reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13")+"\n /Click";
							}
						}

						for(int rT=0;rT<29;rT++)
						{
							reputationTransperntBox[rT].gameObject.SetActive(false);
						}
						// After completion the highlight moves on to slot 14 instead of staying on
						// slot 13.
						reputationTransperntBox[14].gameObject.SetActive(true);
						
						PlayerPrefs.SetString("tatalreput","50000000000000");
						PlayerPrefs.SetInt("FriendlyStrangerClick",3);
						// Unlocking slot 14 here lets its own click handler pass its lock check;
						// commonlabelterrotriesvalues then runs before slot 14's level, price and
						// benefit are written below.
						PlayerPrefs.SetInt("reputationlock14",1);
						commonlabelterrotriesvalues();	
						// Slot 14 starts at level 0, with its price left at whatever value is
						// already stored.
						PlayerPrefs.SetString("reputationLevel14","0");
						reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");
						// Round-tripping through BigInteger rewrites the stored price in canonical
						// decimal form, for example "007" becomes "7", and throws if the stored
						// text is not a number.
						BigInteger val11=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
						PlayerPrefs.SetString("reputationPrice14",val11.ToString());
						reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
						// Slot 14's starting benefit is "100T", decorated with the same
						// bongBarValue0 suffix rules as slot 13.
						PlayerPrefs.SetString("reputationBenifit14","100T");

						if(PlayerPrefs.GetInt("bongBarValue0")==4)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
							{
								reputationBenifit[14].text = "Completed";
							}
							else
							{
								reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14")+" + 20 % \n /Click";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==3)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
							{
								reputationBenifit[14].text = "Completed";
							}
							else
							{
								reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14")+" + 15 % \n /Click";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==2)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
							{
								reputationBenifit[14].text = "Completed";
							}
							else
							{
								reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14")+" + 10 % \n /Click";
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==1)
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
							{
								reputationBenifit[14].text = "Completed";
							}
							else
							{
								reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14")+" + 5 % \n /Click";
							}
						}
						else
						{
							if(PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
							{
								reputationBenifit[14].text = "Completed";
							}
							else
							{
								reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14")+"\n /Click";
							}
						}
						// Hiding the lock overlay and showing the benefit label makes slot 14 look
						// purchasable.
						reputationLock[14].gameObject.SetActive(false);
						reputationBenifit[14].gameObject.SetActive(true);
						// commonReputation runs last, after slot 14 is fully set up, unlike the
						// first two stages where it follows the counter update directly.
						commonReputation();
					}
					else
					{				
						// Too little score for the final stage leaves slot 13 at level 2 and only
						// opens the store popup.
						storePopUp.SetActive(true);
					}
				}
			}
		}

		#endregion
}

/*
 * Buys the three successive levels of reputation item 14, labelled "Small Time Grower", and on the
 * last level unlocks item 15. All state lives in PlayerPrefs: the balance "gamescore" and the
 * prices are decimal strings parsed as BigInteger, and the integer "SmallTimeGrowerClick" picks
 * which level a click buys, moving 0 to 1 to 2 to 3. Each purchase checks the balance against
 * reputationPrice14, deducts it, rewrites the score, level, price and benefit labels, shows one
 * transparent box, and calls the shared commonReputation and commonlabelterrotriesvalues helpers.
 * A short balance opens the store popup instead, and once the counter is 3 no branch matches, so
 * further clicks do nothing.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.UI;
using SimpleJSON;
using System.Linq;

public partial class GameManager : MonoBehaviour {



	/// <summary>
	/// Click handler for item 14. The three branches share one shape and differ only in the new
	/// level, how the next price is set, the benefit text, the "tatalreput" value and the next
	/// counter value.
	/// </summary>
	public void SmallTimeGrowerClick()
	{


		// Nothing happens while item 14 is still locked. Only the value 1 counts as unlocked.
		if(PlayerPrefs.GetInt("reputationlock14") ==1)
		{	
			
			// The counter is both the level already bought and the choice of branch. It must be
			// written only after a successful payment, or a failed click would skip a level.
			if(PlayerPrefs.GetInt("SmallTimeGrowerClick")==0)
			{
		
				// Both sides are parsed from stored strings on every click. BigInteger keeps
				// prices far beyond the range of long, and a balance exactly equal to the price is
				// enough to buy.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
				{

					// Runs before the deduction below, so any read of gamescore inside it still
					// sees the balance from before the payment.
					commonCashMission();


					// The result is stored in the shared field scoreAfterPayment and then saved as
					// a decimal string. It cannot go negative, because the check above passed.
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());

					// Scores of six characters or fewer, so up to 999999, are shown through
					// CalculationBelow. Longer ones go through Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {

						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));

					} else {

						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));

					}

					PlayerPrefs.SetString("belowPacketLabel","Small Time Grower");	

					// Level is stored as a string and copied to label 14 as it is.
					PlayerPrefs.SetString ("reputationLevel14", "1");
					reputationLevel[14].text = PlayerPrefs.GetString ("reputationLevel14");


					// First level doubles the price for the next one. For example, 1000 becomes
					// 2000.
					BigInteger itemPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14"))* 2;
					PlayerPrefs.SetString("reputationPrice14",itemPrice.ToString());
					reputationPrice[14].text = Calculations(PlayerPrefs.GetString ("reputationPrice14"));

					// Benefit text for level 1 is fixed here, so the "Completed" test below is
					// false and only the suffix changes.
					PlayerPrefs.SetString ("reputationBenifit14", "200T");

					// Suffix depends on bongBarValue0: 4, 3, 2 and 1 add 20, 15, 10 and 5 percent.
					// Any other value, 0 included, shows only the per-click line.
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 20 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 15 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 10 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 5 % \n /Click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+"\n /Click";
						}

					}



						// "completed57" makes this mission step run once. The task flag and the
						// popup check are skipped on any later first-level purchase.
						if (PlayerPrefs.GetInt ("completed57") == 0) {

							

							PlayerPrefs.SetInt ("completedmission20task1", 1);
							// Popup shows only when mission 20 is still open, missions 1 to 19 are
							// all done and missionNexttimerbuffer is zero or below. The task flag
							// above is set either way.
							if (PlayerPrefs.GetInt ("completedmission20") == 0 &&
							    PlayerPrefs.GetInt ("completedmission19") == 1 &&
							    PlayerPrefs.GetInt ("completedmission18") == 1 &&
							    PlayerPrefs.GetInt ("completedmission17") == 1 &&
							    PlayerPrefs.GetInt ("completedmission16") == 1 &&
							    PlayerPrefs.GetInt ("completedmission15") == 1 && 
							    PlayerPrefs.GetInt("completedmission14") == 1 &&
							    PlayerPrefs.GetInt("completedmission13") == 1 &&
							    PlayerPrefs.GetInt("completedmission12") == 1 &&
							    PlayerPrefs.GetInt("completedmission11") == 1 &&
							    PlayerPrefs.GetInt("completedmission10") == 1 &&
							    PlayerPrefs.GetInt("completedmission9") == 1 &&
							    PlayerPrefs.GetInt("completedmission8") == 1 &&
							    PlayerPrefs.GetInt("completedmission7") == 1 &&
							    PlayerPrefs.GetInt("completedmission6") == 1 &&
							    PlayerPrefs.GetInt("completedmission5") == 1 &&
							    PlayerPrefs.GetInt("completedmission4") == 1 &&
							    PlayerPrefs.GetInt("completedmission3") == 1 &&
							    PlayerPrefs.GetInt("completedmission2") == 1 &&
							    PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
							
								// Popup shows the mission20task1 text, and missionPopupClose is
								// started as a coroutine with 3.0f.
								missionPopup.SetActive (true);
								missionPopupLabel.text = mission20task1;
								StartCoroutine (missionPopupClose (3.0f));
							}

							// Set after the popup check, so the check runs only on this first
							// pass.
							PlayerPrefs.SetInt ("completed57", 1);
						}


					// Boxes 0 to 28 are cleared so that exactly one stays active. The array must
					// hold at least 29 entries.
					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[14].gameObject.SetActive(true);

					// Each level stores its own fixed "tatalreput" string: this level
					// "100000000000000", the next "200000000000000", the last "500000000000000".
					PlayerPrefs.SetString ("tatalreput", "100000000000000");

					// Counter advances only after payment and all label updates, so the next click
					// buys level 2.
					PlayerPrefs.SetInt("SmallTimeGrowerClick",1);
					commonReputation();

						commonlabelterrotriesvalues ();
					
				}
				else
				{
					// Not enough balance: no state changes, and the store popup opens.
					storePopUp.SetActive (true);

				}
			}
			else if(PlayerPrefs.GetInt("SmallTimeGrowerClick")==1)
			{
				
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
				{

					commonCashMission();

					// Second level repeats the same deduction and score-label steps as the first.
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString("belowPacketLabel","Small Time Grower");	

					PlayerPrefs.SetString ("reputationLevel14", "2");
					reputationLevel[14].text = PlayerPrefs.GetString ("reputationLevel14");

					// Price grows by 2.5 using integer maths: multiply by 25, then divide by 10.
					// Division truncates, so 2000 becomes 5000 but 3 becomes 7, not 7.5.
					BigInteger itemPrice = BigInteger.Multiply((BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14"))), BigInteger.Parse ("25"));
					var divisionResult = BigInteger.Divide(itemPrice,BigInteger.Parse("10"));

					PlayerPrefs.SetString("reputationPrice14",divisionResult.ToString());
					reputationPrice[14].text = Calculations(PlayerPrefs.GetString ("reputationPrice14"));

					// Fixed benefit text for level 2. As before, it never contains "Completed", so
					// the suffix applies.
					PlayerPrefs.SetString ("reputationBenifit14", "500T");
					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 20 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 15 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 10 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 5 % \n /Click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+"\n /Click";
						}

					}


					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[14].gameObject.SetActive(true);

					PlayerPrefs.SetString ("tatalreput", "200000000000000");

					// Unlike the first branch, this one has no mission step before advancing to 2.
					PlayerPrefs.SetInt("SmallTimeGrowerClick",2);
					commonReputation();

						commonlabelterrotriesvalues ();
					
				}
				else
				{
					storePopUp.SetActive (true);

				}

			}
			else if(PlayerPrefs.GetInt("SmallTimeGrowerClick")==2)
			{
				
				// Third and last level. Payment and score-label steps are the same as before.
				if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
				{

					commonCashMission();

					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
					PlayerPrefs.SetString ("gamescore", scoreAfterPayment.ToString ());

					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {

						gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));

					} else {

						gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));

					}

					PlayerPrefs.SetString("belowPacketLabel","Small Time Grower");	

					PlayerPrefs.SetString ("reputationLevel14", "3");
					reputationLevel[14].text = PlayerPrefs.GetString ("reputationLevel14");


					// Price becomes the text "-" and is shown as it is. No branch parses it again,
					// because the counter moves past 2 below.
					PlayerPrefs.SetString("reputationPrice14","-");
					reputationPrice[14].text = PlayerPrefs.GetString ("reputationPrice14");

					// "Completed" makes every bongBarValue0 branch below show the plain word
					// "Completed".
					PlayerPrefs.SetString ("reputationBenifit14", "Completed");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 20 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 15 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 10 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+" + 5 % \n /Click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString ("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString ("reputationBenifit14")+"\n /Click";
						}

					}

					for(int i=0;i<29;i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// This time box 15 is shown instead of box 14, moving the highlight to the
					// newly unlocked item.
					reputationTransperntBox[15].gameObject.SetActive(true);



					PlayerPrefs.SetString ("tatalreput", "500000000000000");

					// Counter 3 matches none of the branches above, which ends item 14 for good.
					// Item 15 is unlocked in the same step.
					PlayerPrefs.SetInt("SmallTimeGrowerClick",3);
					PlayerPrefs.SetInt("reputationlock15",1);
						commonlabelterrotriesvalues ();


					// Item 15 starts at level "0".
					PlayerPrefs.SetString ("reputationLevel15","0");
					reputationLevel[15].text = PlayerPrefs.GetString ("reputationLevel15");

					// Existing price 15 is parsed and written back unchanged in canonical
					// BigInteger form, so "007" would be saved as "7". Parsing throws if the
					// stored text is not a number.
					BigInteger itemPrice2 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15"));
					PlayerPrefs.SetString("reputationPrice15",itemPrice2.ToString());
					reputationPrice[15].text = Calculations(PlayerPrefs.GetString ("reputationPrice15"));

					// Starting benefit text for item 15. The same bongBarValue0 suffix rules
					// follow, this time for index 15.
					PlayerPrefs.SetString ("reputationBenifit15", "1AA");

					if(PlayerPrefs.GetInt("bongBarValue0")==4)
					{
						if(PlayerPrefs.GetString ("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString ("reputationBenifit15")+" + 20 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					{
						if(PlayerPrefs.GetString ("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString ("reputationBenifit15")+" + 15 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					{
						if(PlayerPrefs.GetString ("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString ("reputationBenifit15")+" + 10 % \n /Click";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					{
						if(PlayerPrefs.GetString ("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString ("reputationBenifit15")+" + 5 % \n /Click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString ("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString ("reputationBenifit15")+"\n /Click";
						}

					}

					// Lock overlay for item 15 is hidden and its benefit label shown, making the
					// item look available.
					reputationLock[15].gameObject.SetActive(false);
					reputationBenifit[15].gameObject.SetActive(true);



					// Here commonReputation runs last, after item 15 is set up. The earlier levels
					// call it before commonlabelterrotriesvalues.
					commonReputation();
				}
				else
				{
					// Same as the other levels: a short balance changes no state and opens the
					// store popup.
					storePopUp.SetActive (true);

				}
			}
		}
	}


}

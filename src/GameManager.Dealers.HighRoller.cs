/*
 * Runs a three-step purchase for reputation slot 20, with all progress kept in PlayerPrefs. Each
 * click checks the stored score against the stored price, deducts the price and moves the
 * "HighRollerClick" step counter forward. It then rewrites the slot's level, price and benefit
 * text and refreshes shared display through commonCashMission, commonReputation and
 * commonlabelterrotriesvalues. The third purchase marks slot 20 completed and opens slot 21.
 * Scores and prices are kept as decimal strings and parsed into BigInteger, and when the score is
 * too low the store popup opens.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;
using System.Text;
using System;
using System.Numerics;
using System.Linq;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// The keys "gamescore" and "reputationPrice20" must hold decimal integer strings whenever a
	/// branch runs, because BigInteger.Parse throws on anything else. The step counter picks the
	/// branch: 0, 1 or 2. A counter of 3 or more matches no branch, so later clicks change nothing.
	/// </summary>
	public void HighRollerClick()
	{
		// If "reputationlock20" is not 1, the click does nothing at all. A key that was never set
		// reads as 0 through GetInt, so it counts as locked.
		if (PlayerPrefs.GetInt("reputationlock20") == 1)
		{
			if (PlayerPrefs.GetInt("HighRollerClick") == 0 )
			{
				// The comparison is inclusive, so a score exactly equal to the price succeeds and
				// leaves a score of 0.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
				{
					// This runs before the score is reduced.
					commonCashMission();
					// The result goes into the shared scoreAfterPayment field. For example, a
					// score of 1500 with a price of 1000 stores "500". After the check above the
					// result is never negative.
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
					// Scores of up to six digits (at most 999999) are formatted with
					// CalculationBelow, and longer ones with Calculations. The prefix "=W " is
					// added in both cases.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("belowPacketLabel", "High Roller");
					PlayerPrefs.SetString("reputationLevel20", "1");
					reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
					// The first purchase doubles the next price, so 1000 becomes 2000.
					BigInteger numlimit = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
					PlayerPrefs.SetString("reputationPrice20", numlimit.ToString());
					reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString("reputationBenifit20", "200AB");

					// "bongBarValue0" picks the percentage shown after the benefit: 4 gives 20 %,
					// 3 gives 15 %, 2 gives 10 %, 1 gives 5 %, and any other value gives no
					// percentage. Because the benefit was just set to "200AB", the "Completed"
					// test is false here and the percentage form is used.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text =  PlayerPrefs.GetString("reputationBenifit20") + " + 5 % " + "\n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20")  + "\n /Click";
						}
					}


					// All overlay boxes 0 to 28 are hidden first, so only slot 20 stays
					// highlighted. The array needs at least 29 entries.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[20].gameObject.SetActive(true);
					// "tatalreput" is overwritten with a fixed value for each step; it is not
					// added to the previous value.
					PlayerPrefs.SetString("tatalreput", "100000000000000000000");
					// The counter is raised only after every other write, so the next click goes
					// to the second-step branch.
					PlayerPrefs.SetInt("HighRollerClick",1);
					// In steps one and two, commonReputation runs before
					// commonlabelterrotriesvalues.
					commonReputation();
					commonlabelterrotriesvalues();

				}
				else
				{
					// With too low a score nothing is deducted and the counter stays the same, so
					// the same step can be tried again.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
				{
					commonCashMission();
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("belowPacketLabel", "High Roller");
					PlayerPrefs.SetString("reputationLevel20", "2");
					reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
					// The second purchase multiplies the price by 25 and divides by 10, which is
					// 2.5 times with integer division that truncates. For example, 2000 becomes
					// 5000 and 333 becomes 832, since 8325 / 10 = 832.
					BigInteger d = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")),BigInteger.Parse("25"));
					BigInteger g = BigInteger.Divide(d, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice20",g.ToString());
					reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString("reputationBenifit20", "500AB");
					// The same percentage choice as in step one is applied to the new "500AB"
					// benefit.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text =  PlayerPrefs.GetString("reputationBenifit20") + " + 5 % " + "\n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20")  + "\n /Click";
						}
					}
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[20].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput", "200000000000000000000");
					PlayerPrefs.SetInt("HighRollerClick",2);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
				{
					commonCashMission();
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
					PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("belowPacketLabel", "High Roller");
					PlayerPrefs.SetString("reputationLevel20", "3");
					reputationLevel[20].text = PlayerPrefs.GetString("reputationLevel20");
					// The price becomes "-", which BigInteger.Parse would reject. No branch runs
					// once the counter reaches 3, so this value is not parsed again here.
					PlayerPrefs.SetString("reputationPrice20", "-");
					reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");
					// With "Completed" stored, the Contains test below is true for every value of
					// "bongBarValue0", so the label always reads "Completed".
					PlayerPrefs.SetString("reputationBenifit20", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % " + "\n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
						{
							reputationBenifit[20].text = "Completed";
						}
						else
						{
							reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + "\n /Click";
						}
					}


					// The "completed82" guard makes this mission block run once. It is set to 1
					// even when the popup is not shown, so the popup is never retried here.
					if (PlayerPrefs.GetInt("completed82") == 0)
					{
						// The task flag is set whatever the state of the other missions.
						PlayerPrefs.SetInt("completedmission28task2", 1);
						// The popup needs mission 28 to be unfinished and missions 1 through 27
						// all to be flagged 1.
						if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
						{
							// The popup is skipped when "missionNexttimerbuffer" is above 0.
							if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
							{
							missionPopup.SetActive (true);
						    missionPopupLabel.text = mission28task2;
							// The coroutine is given 3.0 seconds before it closes the popup.
							StartCoroutine (missionPopupClose (3.0f));
							}


						}
						PlayerPrefs.SetInt("completed82", 1);
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to slot 21, the slot this last purchase opens.
					reputationTransperntBox[21].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput", "500000000000000000000");
					PlayerPrefs.SetInt("HighRollerClick", 3);
					// Slot 21 is unlocked before commonlabelterrotriesvalues runs. In this branch
					// that call comes before commonReputation, which is the reverse of the first
					// two steps.
					PlayerPrefs.SetInt("reputationlock21", 1);
					commonlabelterrotriesvalues();
					// Slot 21 starts at level "0".
					PlayerPrefs.SetString("reputationLevel21", "0");
					reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
					// The stored price is parsed and written back as is. This turns it into
					// BigInteger's plain form, so "0100" is saved as "100", and a value that is
					// not a number throws here.
					BigInteger par = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
					PlayerPrefs.SetString("reputationPrice21", par.ToString());
					reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
					// Slot 21's first benefit is set before the percentage label is built, so the
					// "Completed" tests below are false and the percentage form is used.
					PlayerPrefs.SetString("reputationBenifit21", "1AC");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % " + "\n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % " + "\n /Click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /Click";

						}
					}
					// The lock icon is hidden and the benefit label shown, so the unlocked slot
					// displays its text right away.
					reputationLock[21].gameObject.SetActive(false);
					reputationBenifit[21].gameObject.SetActive(true);
					commonReputation();
				}
				else
				{
					// As in the earlier steps, a score too low for the final purchase only opens
					// the store popup.
					storePopUp.SetActive(true);
				}
			}
		}

	}


}

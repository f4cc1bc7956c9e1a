/*
 * Runs the purchase click for reputation slot 9, a three-step upgrade whose whole state lives in
 * PlayerPrefs. The saved counter "BagmanClick" (0, 1, 2) picks which step runs. Each step checks
 * the saved score against "reputationPrice9", deducts the price, and refreshes the score, level,
 * price and benefit labels. It then highlights a slot, overwrites "tatalreput", advances the
 * counter and calls the shared common* helpers. The third step marks slot 9 "Completed" and
 * unlocks and fills in slot 10; a short score shows the store popup instead.
 */
using System;
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Does nothing unless slot 9 is unlocked, and does nothing once the counter has reached 3.
	/// </summary>
	public void BagmanClick()
	{
		if (PlayerPrefs.GetInt("reputationlock9") == 1)
		{
			// First purchase: level 0 to 1. The counter is only advanced at the end of a
			// successful branch, so a failed attempt can simply be retried.
			if (PlayerPrefs.GetInt("BagmanClick") == 0)
			{
				// Score and price are kept as decimal strings and compared as BigInteger, so they
				// can grow past any fixed-size integer range.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
				{
					// Called before the score is reduced, in all three steps.
					commonCashMission();
					// Cannot go negative, because the comparison above guarantees the score is at
					// least the price.
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
					PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
					// Scores of at most six digits (up to 999999) go through CalculationBelow; a
					// value such as 1500000 has seven characters and uses Calculations instead.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("belowPacketLabel", "Bagman");
					PlayerPrefs.SetString("reputationLevel9", "1");
					reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
					// The next price is double the one just paid; for example 500 becomes 1000.
					BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
					PlayerPrefs.SetString("reputationPrice9", bigInteger.ToString());
					reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
					// The benefit is written before the label branches below, so its
					// Contains("Completed") tests are false here and only the percentage-suffix
					// branches take effect. bongBarValue0 values 1–4 append 5, 10, 15 or 20 %; any
					// other value adds no percentage.
					PlayerPrefs.SetString("reputationBenifit9", "2B");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].text = "Completed";
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /Click";
					}
					// One-shot flag, so the mission task is recorded and its popup considered only
					// on the first purchase.
					if (PlayerPrefs.GetInt("completed32") == 0)
					{
						PlayerPrefs.SetInt("completedmission11task3", 1);
						// The popup appears only if mission 11 is still open, missions 1 through
						// 10 are all complete, and the "missionNexttimerbuffer" value is zero or
						// below.
						if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(value: true);
							missionPopupLabel.text = mission11task3;
							// Passes a 3-second delay to the popup-closing coroutine.
							StartCoroutine(missionPopupClose(3f));
						}
						PlayerPrefs.SetInt("completed32", 1);
					}
					// Clears the highlight on indices 0–28, so reputationTransperntBox needs at
					// least 29 entries, then marks only slot 9.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(value: false);
					}
					reputationTransperntBox[9].gameObject.SetActive(value: true);
					// A fixed value per step, overwritten rather than added to: 1000000000 here,
					// then 2000000000 and 5000000000 in the later steps.
					PlayerPrefs.SetString("tatalreput", "1000000000");
					PlayerPrefs.SetInt("BagmanClick", 1);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					// Not enough score: nothing is saved and the counter stays put.
					storePopUp.SetActive(value: true);
				}
			}
			else if (PlayerPrefs.GetInt("BagmanClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
				{
					commonCashMission();
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
					PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("belowPacketLabel", "Bagman");
					PlayerPrefs.SetString("reputationLevel9", "2");
					reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
					// Raises the price by a factor of 2.5 using integer maths. For example 1000 ×
					// 25 / 10 = 2500, and 333 × 25 = 8325, which truncates to 832.
					BigInteger a = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
					BigInteger b = BigInteger.Divide(a, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice9", b.ToString());
					reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
					PlayerPrefs.SetString("reputationBenifit9", "5B");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].text = "Completed";
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /Click";
					}
					for (int j = 0; j < 29; j++)
					{
						reputationTransperntBox[j].gameObject.SetActive(value: false);
					}
					reputationTransperntBox[9].gameObject.SetActive(value: true);
					PlayerPrefs.SetString("tatalreput", "2000000000");
					PlayerPrefs.SetInt("BagmanClick", 2);
					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(value: true);
				}
			}
			else
			{
				// Any counter value other than 0, 1 or 2, such as 3 after completion, leaves the
				// method here.
				if (PlayerPrefs.GetInt("BagmanClick") != 2)
				{
					return;
				}
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
				{
					commonCashMission();
					scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
					PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("belowPacketLabel", "Bagman");
					PlayerPrefs.SetString("reputationLevel9", "3");
					reputationLevel[9].text = PlayerPrefs.GetString("reputationLevel9");
					// The price becomes the non-numeric "-" and is shown directly rather than
					// through Calculations. The counter becoming 3 below makes every later click
					// return before it is parsed again.
					PlayerPrefs.SetString("reputationPrice9", "-");
					reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
					// With the benefit set to "Completed", every branch below shows just
					// "Completed".
					PlayerPrefs.SetString("reputationBenifit9", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
					{
						reputationBenifit[9].text = "Completed";
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + "\n /Click";
					}
					for (int k = 0; k < 29; k++)
					{
						reputationTransperntBox[k].gameObject.SetActive(value: false);
					}
					// The highlight moves to slot 10 instead of staying on slot 9.
					reputationTransperntBox[10].gameObject.SetActive(value: true);
					PlayerPrefs.SetString("tatalreput", "5000000000");
					PlayerPrefs.SetInt("BagmanClick", 3);
					// Slot 10 is unlocked and the territory labels are refreshed before slot 10's
					// own fields are set. commonReputation runs last, after slot 10 is fully
					// prepared.
					PlayerPrefs.SetInt("reputationlock10", 1);
					commonlabelterrotriesvalues();
					PlayerPrefs.SetString("reputationLevel10", "0");
					reputationLevel[10].text = PlayerPrefs.GetString("reputationLevel10");
					// Parses the saved slot 10 price and writes it back unchanged in value, so it
					// must already be a valid number.
					BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
					PlayerPrefs.SetString("reputationPrice10", bigInteger.ToString());
					reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
					// Slot 10 starts at level 0 with a base benefit of 10B, decorated by the same
					// bongBarValue0 rules as slot 9.
					PlayerPrefs.SetString("reputationBenifit10", "10B");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text = "Completed";
						}
						else
						{
							reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text = "Completed";
						}
						else
						{
							reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text = "Completed";
						}
						else
						{
							reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
						{
							reputationBenifit[10].text = "Completed";
						}
						else
						{
							reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % \n /Click";
						}
					}
					else if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
					{
						reputationBenifit[10].text = "Completed";
					}
					else
					{
						reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + "\n /Click";
					}
					// Hides slot 10's lock overlay and reveals its benefit label so the newly
					// unlocked slot is usable.
					reputationLock[10].gameObject.SetActive(value: false);
					reputationBenifit[10].gameObject.SetActive(value: true);
					commonReputation();
				}
				else
				{
					storePopUp.SetActive(value: true);
				}
			}
		}
	}
}

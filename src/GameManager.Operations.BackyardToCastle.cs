/*
 * Handles the buy/upgrade buttons for operation slots 8 through 16, and every handler follows the
 * same path. It compares the persisted "gamescore" with that slot's price and shows storePopUp if
 * the score falls short. Otherwise it deducts the price, refreshes the score label and increments
 * the slot level. It then adds the slot's current benefit to "totalhrs" (even slots) or
 * "totalcapacity" (odd slots), raises the benefit by a fixed step, doubles the price and
 * highlights the slot. All amounts are stored in PlayerPrefs as decimal strings and handled as
 * BigInteger, so they can grow past the range of long.
 */
#pragma warning disable 649

using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour 
{
	/// <summary>
	/// Buys one level of operation slot 8. Every PlayerPrefs key read here must already hold a
	/// decimal integer string, because BigInteger.Parse throws on anything else and the purchase
	/// would stop partway with some values already saved.
	/// </summary>
	public void BackyardNorthernLightsClick()
	{
		// The comparison is inclusive, so a score exactly equal to the price is enough, and the
		// remaining score is never negative.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")))
		{
			// commonCashMission runs before the deduction, so any score it reads from PlayerPrefs
			// is still the pre-payment value.
			commonCashMission();
			// scoreAfterPayment is a shared field that every handler in this file overwrites with
			// its new score before saving it.
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			// The label formatter depends on digit count: scores up to six digits (at most 999999)
			// go through CalculationBelow, and longer ones go through Calculations. For example,
			// 950000 uses the first and 1200000 uses the second.
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger s1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel8",s1.ToString());
			// The level label shows the raw stored digits without going through either formatter.
			OperationsLevel[8].text = PlayerPrefs.GetString("operationsLevel8");
			// The "completed23" flag makes this block run once, on the first purchase that reaches
			// it; later purchases skip it even if the popup was never shown.
			if(PlayerPrefs.GetInt("completed23")==0)
            {
				// The task flag is recorded whether or not the popup below appears, so the task
				// counts as done even when the popup is suppressed.
				PlayerPrefs.SetInt("completedmission8task3",1);
				// The popup appears only when missions 1 through 7 are all marked 1, mission 8 is
				// still 0, and "missionNexttimerbuffer" is zero or below; failing any one of these
				// suppresses it.
				if(PlayerPrefs.GetInt("completedmission8")==0 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission8task3;
					// missionPopupClose receives 3 seconds as its argument, and it runs as a
					// coroutine so this click handler does not wait for it.
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed23",1);
			}
			// The purchase adds the benefit value from before this upgrade, because the benefit is
			// raised only afterwards. If operationsBenifit8 holds B, then totalhrs gains B and the
			// benefit becomes B + 3600000.
			BigInteger s2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8"));
			PlayerPrefs.SetString("totalhrs",s2.ToString());

			// The call comes after totalhrs is saved, so it sees the updated total. It is made
			// only in the slots that feed totalhrs.
			commonlabeloperationvalues();

			// Each level raises this slot's benefit by a flat 3600000 instead of scaling it.
			BigInteger s3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8")) + BigInteger.Parse("3600000");
			PlayerPrefs.SetString("operationsBenifit8",s3.ToString());
			OperationsBenifit[8].text = Calculations(PlayerPrefs.GetString("operationsBenifit8"));
			
			// The price doubles with each level, so a starting price P costs P, 2P, 4P and so on,
			// while the benefit grows only linearly.
			BigInteger s4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice8",s4.ToString());
			OperationsPrice[8].text = Calculations(PlayerPrefs.GetString("operationsPrice8"));
		
			// commonOperations runs after all of this slot's values are saved, so it reads the
			// post-purchase state.
			commonOperations();
			// The loop hides boxes 0 through 28, so OperationsTransperntBox must hold at least 29
			// entries; index 8 is then shown alone.
			for(int j=0;j<29;j++)
			{
				OperationsTransperntBox[j].gameObject.SetActive(false);
			}
			OperationsTransperntBox[8].gameObject.SetActive(true);
		}
		else
		{
			// When the score is too low, nothing is deducted or saved; only the store popup opens.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation slot 9, using the same steps as slot 8 except that its benefit
	/// feeds "totalcapacity" and there is no mission check.
	/// </summary>
	public void TrailerSourDieselClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")))
		{
			commonCashMission();
			// Because of the check above, the result here is zero or more.
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			// Six digits or fewer uses CalculationBelow, and seven or more uses Calculations, the
			// same split as every other handler here.
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger s1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel9")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel9",s1.ToString());
			OperationsLevel[9].text = PlayerPrefs.GetString("operationsLevel9");
			// The benefit value from before this upgrade goes into totalcapacity.
			// commonlabeloperationvalues is not called in this handler, unlike the totalhrs slots.
			BigInteger s2 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"));
			PlayerPrefs.SetString("totalcapacity",s2.ToString());

			// The benefit step for this slot is 56000000 per level.
			BigInteger s3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9")) + BigInteger.Parse("56000000");
			PlayerPrefs.SetString("operationsBenifit9",s3.ToString());
			OperationsBenifit[9].text = Calculations(PlayerPrefs.GetString("operationsBenifit9"));
			
			// The price doubles, for example 5000 becomes 10000 for the next level.
			BigInteger s4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice9",s4.ToString());
			OperationsPrice[9].text = Calculations(PlayerPrefs.GetString("operationsPrice9"));
		
			commonOperations();
			// Hides all 29 boxes and then shows only index 9, which marks slot 9 as the one last
			// bought.
			for(int j=0;j<29;j++)
			{
				OperationsTransperntBox[j].gameObject.SetActive(false);
			}
			OperationsTransperntBox[9].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation slot 10, an even slot that feeds "totalhrs" and has no mission
	/// check.
	/// </summary>
	public void TownhousePurpleHazeClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")))
		{
			commonCashMission();
			// scoreAfterPayment is overwritten here and then saved straight back to "gamescore".
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger s1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel10")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel10",s1.ToString());
			OperationsLevel[10].text = PlayerPrefs.GetString("operationsLevel10");
			// totalhrs grows by the benefit from before this upgrade; the raise below applies from
			// the next purchase onward.
			BigInteger s2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"));
			PlayerPrefs.SetString("totalhrs",s2.ToString());
			
			// The call comes after totalhrs is saved and before the benefit changes, the same
			// order as in slots 8, 12, 14 and 16.
			commonlabeloperationvalues();
			
			// The benefit step for this slot is 1600000000 per level.
			BigInteger s3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10")) + BigInteger.Parse("1600000000");
			PlayerPrefs.SetString("operationsBenifit10",s3.ToString());
			OperationsBenifit[10].text = Calculations(PlayerPrefs.GetString("operationsBenifit10"));
			
			// The price doubles, so after n purchases it is 2^n times its starting value.
			BigInteger s4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice10",s4.ToString());
			OperationsPrice[10].text = Calculations(PlayerPrefs.GetString("operationsPrice10"));
			
			commonOperations();
			for(int j=0;j<29;j++)
			{
				OperationsTransperntBox[j].gameObject.SetActive(false);
			}
			OperationsTransperntBox[10].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation slot 11, which feeds "totalcapacity" and records one mission
	/// task.
	/// </summary>
	public void BungalowBlueDreamClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")))
		{
			commonCashMission();
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger s1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel11",s1.ToString());
			OperationsLevel[11].text = PlayerPrefs.GetString("operationsLevel11");
			// The "completed28" flag makes this block run once, on the first purchase that reaches
			// it.
			if(PlayerPrefs.GetInt("completed28")==0)
			{
				// The task flag is saved whether or not the popup below appears.
				PlayerPrefs.SetInt("completedmission10task2",1);
				// The popup requires missions 1 through 9 at 1, mission 10 at 0 and
				// "missionNexttimerbuffer" at zero or below.
				if(PlayerPrefs.GetInt("completedmission10")==0 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission10task2;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed28",1);
			}

			// The benefit value from before this upgrade is added to totalcapacity, and the
			// increment follows.
			BigInteger s2 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"));
			PlayerPrefs.SetString("totalcapacity",s2.ToString());

			// The benefit step is 40000000000 per level, the same as slot 12.
			BigInteger s3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11")) + BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit11",s3.ToString());
			OperationsBenifit[11].text = Calculations(PlayerPrefs.GetString("operationsBenifit11"));
			
			BigInteger s4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice11",s4.ToString());
			OperationsPrice[11].text = Calculations(PlayerPrefs.GetString("operationsPrice11"));
		
			// commonOperations runs only after the price, benefit and level are all saved.
			commonOperations();
			for(int j=0;j<29;j++)
			{
				OperationsTransperntBox[j].gameObject.SetActive(false);
			}
			OperationsTransperntBox[11].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation slot 12, which feeds "totalhrs" and has no mission check.
	/// </summary>
	public void CottageStrawberryCoughClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")))
		{
			commonCashMission();
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger s1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel12")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel12",s1.ToString());
			OperationsLevel[12].text = PlayerPrefs.GetString("operationsLevel12");
			// Adds the benefit from before the upgrade to totalhrs, then refreshes the labels
			// before the benefit is raised.
			BigInteger s2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12"));
			PlayerPrefs.SetString("totalhrs",s2.ToString());
			commonlabeloperationvalues();
			// Uses the same 40000000000 step as slot 11, but the result is added to totalhrs
			// instead of totalcapacity.
			BigInteger s3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit12")) + BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit12",s3.ToString());
			OperationsBenifit[12].text = Calculations(PlayerPrefs.GetString("operationsBenifit12"));
			
			BigInteger s4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice12")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice12",s4.ToString());
			OperationsPrice[12].text = Calculations(PlayerPrefs.GetString("operationsPrice12"));
		
			commonOperations();
			// Only index 12 stays visible after the loop.
			for(int j=0;j<29;j++)
			{
				OperationsTransperntBox[j].gameObject.SetActive(false);
			}
			OperationsTransperntBox[12].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation slot 13, which feeds "totalcapacity".
	/// </summary>
	public void IndustrialStoreageunitAK47Click()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")))
		{
			commonCashMission();
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger s1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel13")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel13",s1.ToString());
			OperationsLevel[13].text = PlayerPrefs.GetString("operationsLevel13");
			// totalcapacity grows by the benefit from before this upgrade;
			// commonlabeloperationvalues is not called for this slot.
			BigInteger s2 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13"));
			PlayerPrefs.SetString("totalcapacity",s2.ToString());

			// The benefit step is 2400000000000 per level.
			BigInteger s3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit13")) + BigInteger.Parse("2400000000000");
			PlayerPrefs.SetString("operationsBenifit13",s3.ToString());
			OperationsBenifit[13].text = Calculations(PlayerPrefs.GetString("operationsBenifit13"));
			
			// BigInteger keeps the doubling exact at any size; each purchase adds one bit to the
			// stored price.
			BigInteger s4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice13")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice13",s4.ToString());
			OperationsPrice[13].text = Calculations(PlayerPrefs.GetString("operationsPrice13"));
		
			commonOperations();
			for(int j=0;j<29;j++)
			{
				OperationsTransperntBox[j].gameObject.SetActive(false);
			}
			OperationsTransperntBox[13].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation slot 14, which feeds "totalhrs".
	/// </summary>
	public void WarehouseHolyGrailKushClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")))
		{
			commonCashMission();
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger s1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel14")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel14",s1.ToString());
			OperationsLevel[14].text = PlayerPrefs.GetString("operationsLevel14");
			// totalhrs grows by the benefit from before the upgrade, so the first purchase adds
			// whatever operationsBenifit14 held at the start.
			BigInteger s2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14"));
			PlayerPrefs.SetString("totalhrs",s2.ToString());

			commonlabeloperationvalues();

			// The benefit step is 12000000000000 per level, the same value used by slot 15.
			BigInteger s3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit14")) + BigInteger.Parse("12000000000000");
			PlayerPrefs.SetString("operationsBenifit14",s3.ToString());
			OperationsBenifit[14].text = Calculations(PlayerPrefs.GetString("operationsBenifit14"));
			
			BigInteger s4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice14")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice14",s4.ToString());
			OperationsPrice[14].text = Calculations(PlayerPrefs.GetString("operationsPrice14"));
		
			commonOperations();
			// The loop bound of 29 is shared with every handler, so all of them depend on the same
			// array size.
			for(int j=0;j<29;j++)
			{
				OperationsTransperntBox[j].gameObject.SetActive(false);
			}
			OperationsTransperntBox[14].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation slot 15, which feeds "totalcapacity".
	/// </summary>
	public void VillaBobMarleyClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")))
		{
			commonCashMission();
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger s1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel15",s1.ToString());
			OperationsLevel[15].text = PlayerPrefs.GetString("operationsLevel15");
			// The benefit from before the upgrade goes into totalcapacity, and the increment below
			// applies to the next purchase.
			BigInteger s2 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15"));
			PlayerPrefs.SetString("totalcapacity",s2.ToString());

			// Uses the same 12000000000000 step as slot 14, added to capacity instead of hours.
			BigInteger s3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit15")) + BigInteger.Parse("12000000000000");
			PlayerPrefs.SetString("operationsBenifit15",s3.ToString());
			OperationsBenifit[15].text = Calculations(PlayerPrefs.GetString("operationsBenifit15"));
			
			BigInteger s4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice15",s4.ToString());
			OperationsPrice[15].text = Calculations(PlayerPrefs.GetString("operationsPrice15"));
		
			commonOperations();
			for(int j=0;j<29;j++)
			{
				OperationsTransperntBox[j].gameObject.SetActive(false);
			}
			OperationsTransperntBox[15].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of operation slot 16, which feeds "totalhrs" and records one mission task.
	/// </summary>
	public void CastleMasterKushClick()
	{
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")))
		{
			commonCashMission();
			scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"));
			PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger s1 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel16",s1.ToString());
			OperationsLevel[16].text = PlayerPrefs.GetString("operationsLevel16");
			// The "completed42" flag makes this block run once, on the first purchase that reaches
			// it.
			if(PlayerPrefs.GetInt("completed42")==0)
			{
				PlayerPrefs.SetInt("completedmission15task1",1);
				// The popup requires missions 1 through 14 at 1, mission 15 at 0 and
				// "missionNexttimerbuffer" at zero or below.
				if(PlayerPrefs.GetInt("completedmission15")==0 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission15task1;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed42",1);
			}

			// totalhrs grows by the benefit from before this upgrade; the benefit is raised only
			// after the label refresh.
			BigInteger s2 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"));
			PlayerPrefs.SetString("totalhrs",s2.ToString());

			commonlabeloperationvalues();
			
			// The benefit step for this slot is 670000000000000 per level, the largest in this
			// file.
			BigInteger s3 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")) + BigInteger.Parse("670000000000000");
			PlayerPrefs.SetString("operationsBenifit16",s3.ToString());
			OperationsBenifit[16].text = Calculations(PlayerPrefs.GetString("operationsBenifit16"));
			
			BigInteger s4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice16",s4.ToString());
			OperationsPrice[16].text = Calculations(PlayerPrefs.GetString("operationsPrice16"));
		
			commonOperations();
			// Hides boxes 0 through 28 and then shows index 16, so only the last-bought slot is
			// highlighted.
			for(int j=0;j<29;j++)
			{
				OperationsTransperntBox[j].gameObject.SetActive(false);
			}
			OperationsTransperntBox[16].gameObject.SetActive(true);
		}
		else
		{
			// On insufficient score nothing is saved; only the store popup opens.
			storePopUp.SetActive(true);
		}
	}
}

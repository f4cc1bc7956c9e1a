/*
 * Territory purchases for slots 24 to 28, plus a polling routine for flags and pop-ups, all kept
 * in PlayerPrefs as decimal strings read through BigInteger. Each purchase handler follows the
 * same order: check that the score covers the price, charge it, raise the level, award one-time
 * mission tasks, add the current benefit to the shared territory total, raise the benefit, double
 * the price, then highlight its own slot. OtherUpdate reads the same PlayerPrefs keys and static
 * purchase flags. On each call it shows or hides icons and pop-ups, starts coroutines and
 * repeating invokes once each, and clears each purchase flag after applying it.
 */
using Prime31;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys one level of territory slot 24. If the stored score is lower than "territoriesPrice24",
	/// nothing is charged and the store pop-up opens instead. Every key read here must hold a
	/// decimal integer string, or BigInteger.Parse throws.
	/// </summary>
	public void CairoEgyptClick()
	{
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")))
		{
			commonCashMission();
			// The score cannot go negative here, because the branch is entered only when score >=
			// price. For example, a score of 5000 and a price of 1200 leave 3800.
			scoreAfterPayment= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"));
			PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());

			// Score strings of up to six characters, such as "999999", are formatted by
			// CalculationBelow; longer ones go to Calculations.
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text="=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
		
			System.Numerics.BigInteger temperr;
			// The level is raised and saved before the mission checks below, so the purchase that
			// reaches a threshold counts toward it. For example, a level of "9" becomes "10" and
			// then satisfies a target of 10.
			temperr= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24"))+System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel24",temperr.ToString());
			territoriesLevel[24].text=PlayerPrefs.GetString("territoriesLevel24");

			// Awards the task only once: "completed70" is set inside the block, so later purchases
			// skip it. The task also needs the previous mission done and "missionNexttimerbuffer"
			// at or below zero. While the buffer is positive the award is deferred, not lost,
			// because the flag stays 0.
			if (PlayerPrefs.GetInt("completedmission23") == 1 &&System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24"))>= PlayerPrefs.GetInt("missiontocomplete242")  && PlayerPrefs.GetInt("completed70") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
			   PlayerPrefs.SetInt("completedmission24task2", 1);
			   missionPopup.SetActive(true);
			   missionPopupLabel.text = mission24task2;
			   StartCoroutine(missionPopupClose(3f));
			   PlayerPrefs.SetInt("completed70",1);
			}
			// This slot's level also feeds mission 26 task 1, with its own one-time flag
			// "completed75".
			if (PlayerPrefs.GetInt("completedmission25") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete261")  && PlayerPrefs.GetInt("completed75") == 0&& PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
			 PlayerPrefs.SetInt("completedmission26task1", 1);
			 missionPopup.SetActive(true);
			 missionPopupLabel.text = mission26task1;
			 StartCoroutine(missionPopupClose(3f));
			 PlayerPrefs.SetInt("completed75", 1);
			}
			// A third mission, task 3 of mission 30, also reads this slot's level. Each of the
			// three checks is independent, so a single purchase can award more than one task.
			if (PlayerPrefs.GetInt("completedmission29") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= PlayerPrefs.GetInt("missiontocomplete303")  && PlayerPrefs.GetInt("completed89") == 0&& PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
			 PlayerPrefs.SetInt("completedmission30task3", 1);
			 missionPopup.SetActive(true);
			 missionPopupLabel.text = mission30task3;
			 StartCoroutine(missionPopupClose(3f));
			 PlayerPrefs.SetInt("completed89", 1);
			}



			
			System.Numerics.BigInteger temperr4;
			// The benefit added to the shared total is the value before this purchase raises it.
			// For example, with a total of 500 and a benefit of 100, the total becomes 600, and
			// only after that does the benefit grow.
			temperr4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
			PlayerPrefs.SetString("territorytotal", temperr4.ToString());
			commonlabelterritoryvalues ();

			
			System.Numerics.BigInteger temperr5;
			// Each level adds a fixed increment to this slot's benefit, so the benefit grows
			// linearly with level.
			temperr5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + System.Numerics.BigInteger.Parse("184000000000000000");
			PlayerPrefs.SetString("territoriesBenifit24",temperr5.ToString());
			territoriesBenifit[24].text=Calculations(PlayerPrefs.GetString("territoriesBenifit24"));
			
			
			System.Numerics.BigInteger temperr2;
			// The price doubles on every purchase. For example, 1200 becomes 2400, and after n
			// purchases it is the starting price times 2^n.
			temperr2= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"))*System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice24",temperr2.ToString());
			territoriesPrice[24].text=Calculations(PlayerPrefs.GetString("territoriesPrice24"));

			commonTerritories ();

			// Hides the highlight boxes for slots 0 to 28 and then shows only this slot's box. The
			// array must hold at least 29 entries.
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[24].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of territory slot 25. The structure matches slot 24, but the mission logic
	/// differs.
	/// </summary>
	public void CavitePhillipinesClick()
	{
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")))
		{
			commonCashMission();
			scoreAfterPayment= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25"));
			PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text="=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			System.Numerics.BigInteger temperr;
			temperr= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25"))+System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel25",temperr.ToString());
			territoriesLevel[25].text=PlayerPrefs.GetString("territoriesLevel25");

			// The first purchase made while the buffer is at or below zero records task 2 of
			// mission 30 and sets "completed88", whatever the level. Because of that, this block
			// runs at most once.
			if ( PlayerPrefs.GetInt("completed88") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission30task2", 1);
				// The pop-up appears only when missions 1 to 29 are all completed and mission 30
				// is not. Otherwise the task is still recorded silently, and no pop-up is shown
				// for it later, because "completed88" is already set.
				if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1
				&& PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1
				&& PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1
				&& PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1
				&& PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = mission30task2;
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed88", 1);
			}

			
			System.Numerics.BigInteger temperr4;
			// As with the other slots, the total grows by the pre-increment benefit of slot 25.
			temperr4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
			PlayerPrefs.SetString("territorytotal", temperr4.ToString());
			commonlabelterritoryvalues ();
			
			System.Numerics.BigInteger temperr5;
			temperr5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + System.Numerics.BigInteger.Parse("861000000000000000");
			PlayerPrefs.SetString("territoriesBenifit25",temperr5.ToString());
			territoriesBenifit[25].text=Calculations(PlayerPrefs.GetString("territoriesBenifit25"));

			System.Numerics.BigInteger temperr2;
			temperr2= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25"))*System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice25",temperr2.ToString());
			territoriesPrice[25].text=Calculations(PlayerPrefs.GetString("territoriesPrice25"));

			commonTerritories ();
		
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[25].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of territory slot 26, with the same charge, level, benefit and price steps as
	/// the other handlers.
	/// </summary>
	public void CaracasVenezuelaClick()
	{
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")))
		{
			commonCashMission();
			scoreAfterPayment= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26"));
			PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text="=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			System.Numerics.BigInteger temperr;
			temperr= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26"))+System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel26",temperr.ToString());
			territoriesLevel[26].text=PlayerPrefs.GetString("territoriesLevel26");

			// Slot 26's level counts toward task 3 of mission 37 once mission 36 is complete, and
			// the one-time flag is "completed110".
			if (PlayerPrefs.GetInt("completedmission36") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26"))>= PlayerPrefs.GetInt("missiontocomplete373")  && PlayerPrefs.GetInt("completed110") == 0&& PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
			PlayerPrefs.SetInt("completedmission37task3", 1);
			missionPopup.SetActive(true);
			missionPopupLabel.text = mission37task3;
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed110", 1);
			}

			System.Numerics.BigInteger temperr4;
			temperr4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
			PlayerPrefs.SetString("territorytotal", temperr4.ToString());
			commonlabelterritoryvalues ();
			
			System.Numerics.BigInteger temperr5;
			temperr5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + System.Numerics.BigInteger.Parse("1100000000000000000");
			PlayerPrefs.SetString("territoriesBenifit26",temperr5.ToString());
			territoriesBenifit[26].text=Calculations(PlayerPrefs.GetString("territoriesBenifit26"));
			
			
			System.Numerics.BigInteger temperr2;
			temperr2= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26"))*System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice26",temperr2.ToString());
			territoriesPrice[26].text=Calculations(PlayerPrefs.GetString("territoriesPrice26"));
		
			commonTerritories ();
			
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[26].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of territory slot 27. Its level drives task 1 of mission 36.
	/// </summary>
	public void TunisTunisiaClick()
	{
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")))
		{
			commonCashMission();
			scoreAfterPayment= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27"));
			PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text="=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			System.Numerics.BigInteger temperr;
			temperr= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27"))+System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel27",temperr.ToString());
			territoriesLevel[27].text=PlayerPrefs.GetString("territoriesLevel27");

			// The threshold is read with GetInt while the level is compared as a BigInteger. The
			// int converts implicitly, so the comparison is numeric and not done on strings.
			if (PlayerPrefs.GetInt("completedmission35") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27"))>= PlayerPrefs.GetInt("missiontocomplete361")  && PlayerPrefs.GetInt("completed105") == 0&& PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
			PlayerPrefs.SetInt("completedmission36task1", 1);
			missionPopup.SetActive(true);
			missionPopupLabel.text = mission36task1;
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed105", 1);
			}

			System.Numerics.BigInteger temperr4;
			temperr4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
			PlayerPrefs.SetString("territorytotal", temperr4.ToString());
			commonlabelterritoryvalues ();
			
			System.Numerics.BigInteger temperr5;
			temperr5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + System.Numerics.BigInteger.Parse("3100000000000000000");
			PlayerPrefs.SetString("territoriesBenifit27",temperr5.ToString());
			territoriesBenifit[27].text=Calculations(PlayerPrefs.GetString("territoriesBenifit27"));
			
			
			System.Numerics.BigInteger temperr2;
			temperr2= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27"))*System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice27",temperr2.ToString());
			territoriesPrice[27].text=Calculations(PlayerPrefs.GetString("territoriesPrice27"));
		
			commonTerritories ();
			
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[27].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Buys one level of territory slot 28, the last index covered by the highlight loop.
	/// </summary>
	public void MogadishuSomaliaClick()
	{
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")))
		{
			commonCashMission();
			scoreAfterPayment= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"));
			PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6)
			{
				gameScoreLabel.text="=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			System.Numerics.BigInteger temperr;
			temperr= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))+System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel28",temperr.ToString());
			territoriesLevel[28].text=PlayerPrefs.GetString("territoriesLevel28");

			// Slot 28 shares mission 37 with slot 26 but awards task 1, using its own flag
			// "completed108", so the two slots award separate tasks.
			if (PlayerPrefs.GetInt("completedmission36") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))>= PlayerPrefs.GetInt("missiontocomplete371")  && PlayerPrefs.GetInt("completed108") == 0&& PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission37task1", 1);
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission37task1;
				StartCoroutine(missionPopupClose(3f));
				PlayerPrefs.SetInt("completed108", 1);
			}

			System.Numerics.BigInteger temperr4;
			temperr4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
			PlayerPrefs.SetString("territorytotal", temperr4.ToString());
			commonlabelterritoryvalues ();
			
			System.Numerics.BigInteger temperr5;
			temperr5 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + System.Numerics.BigInteger.Parse("9160000000000000000");
			PlayerPrefs.SetString("territoriesBenifit28",temperr5.ToString());
			territoriesBenifit[28].text=Calculations(PlayerPrefs.GetString("territoriesBenifit28"));
			
			
			System.Numerics.BigInteger temperr2;
			temperr2= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"))*System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice28",temperr2.ToString());
			territoriesPrice[28].text=Calculations(PlayerPrefs.GetString("territoriesPrice28"));
		
			commonTerritories ();
			
			for(int i=0;i<29;i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[28].gameObject.SetActive(true);
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Casts a physics ray from the camera through the current mouse position. It returns the
	/// GameObject whose collider is hit first, or null when nothing is hit; the out parameter
	/// receives the hit details.
	/// </summary>
	private GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target=hit.collider.gameObject;
		}
		return target;
	}

	/// <summary>
	/// Polling routine that re-evaluates UI state from PlayerPrefs and static flags. The one-time
	/// actions inside it are each guarded by a bool field or a PlayerPrefs flag, so repeated calls
	/// do not repeat them.
	/// </summary>
	private  void OtherUpdate ()
	{


		// The magic ball icon is visible only while both PlayerPrefs values are 0 and no buffer
		// period is running.
		if(PlayerPrefs.GetInt("magicballshow")==0 &&  PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !magicbufferbool)
		{
			magicBallIconIcon.SetActive(true);
		}
		else
		{
			magicBallIconIcon.SetActive(false);
		}

		// Once the buffer counter passes 30, the repeating "magicballBufferFunct" is cancelled and
		// the icon may reappear. The counter is pinned at 31 so it stays above the threshold.
		if (magicbuffertime > 30)
		{
			CancelInvoke("magicballBufferFunct");
			magicbuffertime = 31;
			magicbufferbool=false;
		}

		// At level 500 or more the farm icon and its unlock pop-up are shown once;
		// "operationsunlock" keeps this from repeating on later calls.
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= System.Numerics.BigInteger.Parse("500")&& PlayerPrefs.GetInt("operationsunlock")==0)
			{
			farmIcon.SetActive(true);
			PlayerPrefs.SetInt("operationsunlock", 1);
			farmUnlockpopup.SetActive(true);
			}

		// When the gift panel closes while calimGiftOnce is still true, the third tutorial is
		// shown and the flag is cleared, so it appears only once per set flag.
		if(!ClaimGift.activeSelf && calimGiftOnce)
		{
			tutoria3.SetActive(true);
			calimGiftOnce=false;
		}

		// The level label is refreshed on every call from the stored integer.
		gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();

		// Each of the five thresholds "fbiride1" to "fbiride5" fires once, guarded by its own
		// "fbiN" flag. A nonzero "noFbiOnpurchase" suppresses all five. If one score jump passes
		// several thresholds, every matching block runs in the same call and sets its flag.
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) && PlayerPrefs.GetInt("fbi1") == 0&& PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
		{
			fbi.SetActive(true);
			fbiScene1.SetActive(true);
			fbiScene2.SetActive(false);
			fbiScene3.SetActive(false);
			FBIwaitPopUp.SetActive(true);
			// Resets all five cards, indices 0 to 4, to the same sprite so the scene starts from a
			// uniform state.
			for (int g=0; g<5; g++)
			{
				fbicards[g].spriteName="seperate_fbi_card";
			}
			PlayerPrefs.SetInt("fbi1", 1);
			PlayerPrefs.SetInt("trackfbi",1);
		}
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) && PlayerPrefs.GetInt("fbi2") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
		{
			fbi.SetActive(true);
			fbiScene1.SetActive(true);
			fbiScene2.SetActive(false);
			fbiScene3.SetActive(false);
			FBIwaitPopUp.SetActive(true);
			for (int g=0; g<5; g++)
			{
				fbicards[g].spriteName="seperate_fbi_card";
			}
			PlayerPrefs.SetInt("fbi2", 1);
			PlayerPrefs.SetInt("trackfbi",1);
		}
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) && PlayerPrefs.GetInt("fbi3") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
		{
			fbi.SetActive(true);
			fbiScene1.SetActive(true);
			fbiScene2.SetActive(false);
			fbiScene3.SetActive(false);
			FBIwaitPopUp.SetActive(true);
			for (int g=0; g<5; g++)
			{
				fbicards[g].spriteName="seperate_fbi_card";
			}
			PlayerPrefs.SetInt("fbi3", 1);
			PlayerPrefs.SetInt("trackfbi",1);
		}
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"))>= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) && PlayerPrefs.GetInt("fbi4") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
		{
			fbi.SetActive(true);
			fbiScene1.SetActive(true);
			fbiScene2.SetActive(false);
			fbiScene3.SetActive(false);
			FBIwaitPopUp.SetActive(true);
			for (int g=0; g<5; g++)
			{
				fbicards[g].spriteName="seperate_fbi_card";
			}
			PlayerPrefs.SetInt("fbi4", 1);
			PlayerPrefs.SetInt("trackfbi",1);
		}
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) && PlayerPrefs.GetInt("fbi5") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
		{
			fbi.SetActive(true);
			fbiScene1.SetActive(true);
			fbiScene2.SetActive(false);
			fbiScene3.SetActive(false);
			FBIwaitPopUp.SetActive(true);
			for (int g=0; g<5; g++)
			{
				fbicards[g].spriteName="seperate_fbi_card";
			}
			PlayerPrefs.SetInt("fbi5", 1);
			PlayerPrefs.SetInt("trackfbi",1);
		}

		// The money-fall coroutine starts once, when the territory total is above zero and no gift
		// panel is open. moneybool prevents a second start on later calls.
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) > System.Numerics.BigInteger.Parse("0") && !moneybool && !ClaimGift.activeSelf)
		{
		  StartCoroutine(moneyfallfunction());
		  moneybool = true;
		}


		bigneerLabel.text=PlayerPrefs.GetString("belowPacketLabel");

		// For each of the seven bars, the price object is shown while the stored value is below 4.
		// For example, a value of 3 shows it and a value of 4 hides it.
		for (int i=0; i<7; i++)
		{
			if (PlayerPrefs.GetInt("bongBarValue"+i)<4)
			{
				PrestigepriceObjects[i].SetActive(true);
			}
			else
			{
				PrestigepriceObjects[i].SetActive(false);
			}
		}

		// bongMenu is visible only when "firstRestart" equals 1.
		if(PlayerPrefs.GetInt("firstRestart")==1)
		{
			bongMenu.SetActive(true);
		}
		else
		{
			bongMenu.SetActive(false);
		}


		// Each static purchase flag is applied and then set back to false, so its grant runs once
		// per purchase event. This one marks levels 1 to 30 and buttons 0 to 17 as unlocked and
		// hides the ad objects.
		if (GoogleIABEventListener.unlockaccess == true)
		{
			for (int g=1; g<31; g++)
			{
				PlayerPrefs.SetInt("currentlevel"+g,1);
			}

			for (int g=0; g<18; g++)
			{
				PlayerPrefs.SetInt("tempCustBtn"+g,1);
			}

			for (int g=0; g<customizeShowAdObjects.Length; g++)
			{
				customizeShowAdObjects[g].SetActive(false);
			}
			PlayerPrefs.SetInt("dontreset",1);
			claimgiftLabel.text="Unlocked All Accessories";
			commonClaimReward();
			GoogleIABEventListener.unlockaccess = false;
		}

		// Both this block and the next record the no-ads purchase and remove the banner in the
		// same way.
		if (GoogleIABEventListener.unlockremoveads == true)
		{
			PlayerPrefs.SetInt("purchasednoads", 1);
			AdMob.destroyBanner();
			GoogleIABEventListener.unlockremoveads = false;
		}

		if (GoogleIABEventListener.unlockstart == true)
			{	
			PlayerPrefs.SetInt("purchasednoads", 1);
			AdMob.destroyBanner();
			GoogleIABEventListener.unlockstart = false;
			}

		// This grant combines the lifetime auto clicker, no ads and levels 1 to 30. It does not
		// set the "tempCustBtn" keys.
		if (GoogleIABEventListener.unlockbest == true)
		{
			PlayerPrefs.SetInt("autoclickerlifeonce",1);
			PlayerPrefs.SetInt("autoclickerlifeon", 1);
			PlayerPrefs.SetInt("purchasednoads", 1);
			AdMob.destroyBanner();

			for (int g=1; g<31; g++)
			{
				PlayerPrefs.SetInt("currentlevel"+g,1);
			}
			claimgiftLabel.text="Unlocked All Accessories";
			commonClaimReward();
			GoogleIABEventListener.unlockbest = false;
		}

		// Starts "tapautoclickerthree" once, first after one second and then every second;
		// autoClickerBoolthree prevents stacking several repeating invokes.
		if (PlayerPrefs.GetInt("autoclickerthree") == 1)
		{
			if(!autoClickerBoolthree)
			{
			    InvokeRepeating("tapautoclickerthree", 1, 1);
			    autoClickerBoolthree=true;
			}
		}
		// While the third timer is below 10, the visual effect is started once, repeating every
		// 0.1 seconds; ontimeoncethree blocks a restart.
		if (tapautoclickertimerthree < 10 && PlayerPrefs.GetInt("autoclickerthree") == 1 && !ontimeoncethree)
		{
			InvokeRepeating("commonclickereffectthree", 0.1f, 0.1f);
			ontimeoncethree=true;
		}

		// Mission state is refreshed on every call, after the purchase flags above have been
		// applied.
		commonUpdateMissions ();


		// The mission icon coroutine starts once, when neither auto clicker is active, no gift
		// panel is open and the game level is at least 2. The "missionIcon" flag is saved so it
		// does not start again.
		if(PlayerPrefs.GetInt("autoclicker")==0 && PlayerPrefs.GetInt("autoclickerthree")==0 && !ClaimGift.activeSelf && PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("missionIcon")==0)
		{
			StartCoroutine(missioniconfunction());
			PlayerPrefs.SetInt("missionIcon", 1);
		}

	
	}
}

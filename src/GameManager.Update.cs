/*
 * Turns player input and autoclicker state into score, level and visual updates once per frame,
 * keeping nearly all game state in PlayerPrefs keys that are re-read on every use. A click on the
 * packet object spawns effects, adds to the tap count, updates the level and starts mission timers
 * when their prerequisites are met. Three autoclicker paths (time-limited, automatic and
 * permanent) each add a random one-to-three multiple of the reputation value, plus an optional
 * bonus, to the score, FBI score and level progress. Shared fields such as onlyOnce,
 * autoClickerBool, mytatalreputmumber and the prefab picks carry state between frames and between
 * these paths. Each frame ends by starting the money-fall coroutine once and by showing the quit
 * panel and an ad when Escape is pressed.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;
using UnityEngine.Advertisements;
using Prime31;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Unity calls this once per frame. Any block below that is guarded only by flags or
	/// PlayerPrefs values repeats every frame for as long as those values hold, not once per
	/// second.
	/// </summary>
	void Update ()
	{

		// A press is handled only while none of the listed panels and popups is active, so clicks
		// made over an open panel never reach the packet. A new modal panel needs its own check
		// here, or taps will pass through it.
		if(Input.GetMouseButtonDown(0) && !Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf &&  !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf &&!farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf)
		{
			RaycastHit m_hit;

			// target is a field, so it keeps the last clicked object between frames. A null target
			// falls to the else-if branch below, the same as any object not named "WeedPacket".
			target = ReturnClickedObject(out m_hit);

			// The packet is matched by GameObject name, so renaming it in the scene turns off the
			// whole tap path.
			if (target != null && target.name == "WeedPacket")
			{
				// A new TapCountfunction coroutine starts on every tap, so several can run at the
				// same time.
				ingamewaitTime = 0;
				tapCount++;
				StartCoroutine(TapCountfunction());
				audio.PlayOneShot(weedclick);
              
				// Reads weedpart1 to weedpart19 in order, and each match overwrites the previous
				// one, so the highest-numbered part with flag 1 wins. For example, if parts 1, 4
				// and 7 are set, index 6 is used. If none is set, tempInstantiate and tempEffect
				// keep whatever they already held. weedPrefab and clickPrefab need at least 19
				// entries.
				for(int i=0;i<19;i++)
				{
					if(PlayerPrefs.GetInt("weedpart"+(i+1))==1)
				
					{
						tempInstantiate = weedPrefab[i].gameObject;
						tempEffect = clickPrefab[i];
					}


				}
				// The parent is set first and the local scale and position afterwards, so the
				// world position passed to Instantiate is replaced. The effect sits 62 units below
				// its parent's origin at 100x scale.
				GameObject  go = (GameObject)Instantiate(tempEffect, transform.position,Quaternion.identity);
				go.transform.parent = myobjectpos.transform;
				go.transform.localScale = new Vector3(100f, 100f, 100f);
				go.transform.localPosition = new Vector3(0f,-62.000f, 0f);

				// The weed copy is placed at the local origin of myobjectposparentweed with unit
				// scale.
				GameObject  go1 = (GameObject)Instantiate(tempInstantiate, transform.position,Quaternion.identity);
				go1.transform.parent = myobjectposparentweed.transform;
				go1.transform.localScale = new Vector3(1f, 1f, 1f);
				go1.transform.localPosition = new Vector3(0f,0f, 0f);


				// The integer Range excludes its maximum, so this gives 0 or 1 and smallMoneyfall
				// needs two entries. The falling copy starts at local y 1000 with a random x from
				// -265 to 379.
				int randomMoneyfall = UnityEngine.Random.Range(0,2);
				GameObject  go2 = (GameObject)Instantiate(smallMoneyfall[randomMoneyfall], transform.position,Quaternion.identity);
				go2.transform.parent = myobjectpos1.transform;
				go2.transform.localScale = new Vector3(1f, 1f, 1f);
				go2.transform.localPosition = new Vector3(UnityEngine.Random.Range(-265,380),1000f, 0f);
				// onlyOnce keeps changeBg to a single schedule. Without it, every tap would add
				// another repeating invoke. The else-if branch below clears the flag after
				// cancelling the schedule.
				if(!onlyOnce)
				{
					InvokeRepeating("changeBg",1,1);
					onlyOnce = true;
				}

				// Every packet tap writes 0 to noFbiOnpurchase.
				PlayerPrefs.SetInt("noFbiOnpurchase",0);


				// levelCalucation runs here right after a tap and again, unconditionally, later in
				// this frame.
				commonlevelCalucation();
				levelCalucation();

				// gamescore must hold an integer string, because BigInteger.Parse throws otherwise
				// and the rest of this Update would not run. This tutorial step fires once:
				// setting tutorialHand to 1 blocks a repeat. A score of 3 passes the check; a
				// score of 2 does not.
				if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))> 2 && PlayerPrefs.GetInt("tutorialHand")==0)
				{

					tutorialHand.SetActive(false);
					PlayerPrefs.SetInt("tutorialHand",1);
					tutorial1.SetActive(true);
				}


				if(PlayerPrefs.GetInt("gamelevel")>=2)
				{
					// The counter goes up before the mission checks, and any mission that starts
					// below sets it back to 0. It therefore counts the taps made since the latest
					// mission start, not counting the tap that started it.
					touchonlycount++;

					// Each block starts one repeating mission method the first time its conditions
					// hold. It zeroes that slot's missionsClickTimer entry first, and
					// missionClickBool then stops the method from being scheduled again. Slot 0
					// needs only its own task to be incomplete and does not wait on
					// missionNexttimerbuffer.
					if(!missionClickBool[0] && PlayerPrefs.GetInt("completedmission1task1")==0 )
					{
						missionsClickTimer[0]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissionone",1,1);

						missionClickBool[0]=true;
					}
					// Every later slot also needs an earlier completedmission key set to 1 and
					// missionNexttimerbuffer at or below zero. Slot numbers are not mission
					// numbers: slot 1 follows mission 1 and watches task 1 of mission 2.
					if(PlayerPrefs.GetInt("completedmission1")==1 && !missionClickBool[1] && PlayerPrefs.GetInt("completedmission2task1")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[1]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissiononeaga",1,1);
						missionClickBool[1]=true;
					}
					if(PlayerPrefs.GetInt("completedmission2")==1 && !missionClickBool[2] && PlayerPrefs.GetInt("completedmission3task1")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[2]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissiontwo",1,1);
						missionClickBool[2]=true;
					}
					// Slot 3 depends on mission 10 and watches mission 11 task 1, while slot 4
					// depends on mission 4. Checks are not in mission order, and since they don't
					// depend on each other, several can start on the same tap.
					if(PlayerPrefs.GetInt("completedmission10")==1 && !missionClickBool[3] && PlayerPrefs.GetInt("completedmission11task1")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[3]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissionthree",1,1);
						missionClickBool[3]=true;
					}
					if(PlayerPrefs.GetInt("completedmission4")==1 && !missionClickBool[4] && PlayerPrefs.GetInt("completedmission5task1")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[4]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissionfour",1,1);
						missionClickBool[4]=true;
					}
					// Slot 5 watches task 2 of mission 7, not task 1.
					if(PlayerPrefs.GetInt("completedmission6")==1 && !missionClickBool[5] && PlayerPrefs.GetInt("completedmission7task2")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[5]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissionsix",1,1);
						missionClickBool[5]=true;
					}
					// Slots 6 and 7 both wait on completedmission11 but watch different tasks of
					// mission 12, so one tap can start both.
					if(PlayerPrefs.GetInt("completedmission11")==1 && !missionClickBool[6] && PlayerPrefs.GetInt("completedmission12task1")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[6]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissioneleven",1,1);
						missionClickBool[6]=true;
					}
					if(PlayerPrefs.GetInt("completedmission11")==1 && !missionClickBool[7] && PlayerPrefs.GetInt("completedmission12task2")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[7]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissionelevenaga",1,1);
						missionClickBool[7]=true;
					}
					if(PlayerPrefs.GetInt("completedmission15")==1 && !missionClickBool[8] && PlayerPrefs.GetInt("completedmission16task1")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[8]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissionfifteen",1,1);
						missionClickBool[8]=true;
					}
					// Slot 9 watches task 3 of mission 18.
					if(PlayerPrefs.GetInt("completedmission17")==1 && !missionClickBool[9] && PlayerPrefs.GetInt("completedmission18task3")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[9]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissionseventeen",1,1);
						missionClickBool[9]=true;
					}

					// Slot 10 follows mission 22 and watches mission 23 task 1.
					if(PlayerPrefs.GetInt("completedmission22")==1 && !missionClickBool[10] && PlayerPrefs.GetInt("completedmission23task1")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[10]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissiontwentytwo",1,1);
						missionClickBool[10]=true;
					}
					if(PlayerPrefs.GetInt("completedmission24")==1 && !missionClickBool[11] && PlayerPrefs.GetInt("completedmission25task3")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[11]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissiontwentyfour",1,1);
						missionClickBool[11]=true;
					}
					if(PlayerPrefs.GetInt("completedmission26")==1 && !missionClickBool[12] && PlayerPrefs.GetInt("completedmission27task1")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[12]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissiontwentysix",1,1);
						missionClickBool[12]=true;
					}
					if(PlayerPrefs.GetInt("completedmission28")==1 && !missionClickBool[13] && PlayerPrefs.GetInt("completedmission29task1")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[13]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissiontwentyeight",1,1);
						missionClickBool[13]=true;
					}
					if(PlayerPrefs.GetInt("completedmission30")==1 && !missionClickBool[14] && PlayerPrefs.GetInt("completedmission31task2")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[14]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissionthirty",1,1);
						missionClickBool[14]=true;
					}
					if(PlayerPrefs.GetInt("completedmission31")==1 && !missionClickBool[15] && PlayerPrefs.GetInt("completedmission32task1")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[15]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissionthirtyone",1,1);
						missionClickBool[15]=true;
					}
					if(PlayerPrefs.GetInt("completedmission32")==1 && !missionClickBool[16] && PlayerPrefs.GetInt("completedmission33task1")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[16]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissionthirtytwo",1,1);
						missionClickBool[16]=true;
					}
					// This is the last slot, so missionClickBool and missionsClickTimer need at
					// least 18 entries.
					if(PlayerPrefs.GetInt("completedmission33")==1 && !missionClickBool[17] && PlayerPrefs.GetInt("completedmission34task3")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
					{
						missionsClickTimer[17]=0;
						touchonlycount=0;
						InvokeRepeating("commonmissionthirtythree",1,1);
						missionClickBool[17]=true;
					}
				}

			}
			else if(changeBGtimer>=7 && PlayerPrefs.GetInt("autoclickerauto")==0 && PlayerPrefs.GetInt("autoclicker")==0)
			{
				// This runs on any click that misses the packet, or hits nothing, once
				// changeBGtimer has reached 7 and neither the timed nor the automatic autoclicker
				// flag is on. It stops the background schedule, sets the timer back to 1, clears
				// onlyOnce so the next tap starts the schedule again, and restores an untinted
				// sprite color.
				CancelInvoke("changeBg");
				changeBGtimer = 1;
				onlyOnce = false;
				bg.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f);
			}
		}



		if(Input.GetMouseButtonUp(0))
		{
			// The release check ignores the panel conditions above, so the packet's scale is reset
			// to unit on every button release.
			weedpacketscale.transform.localScale=new Vector3(1f,1f,1f);
		}

		// This runs every frame, so gameLevelLabel follows gamelevel even when nothing is tapped.
		levelCalucation();
		gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString ();

		// Both autoclicker schedules share autoClickerBool. If both flags are 1 in the same frame,
		// only tapautoclicker starts, because this block sets the flag first. Nothing in this
		// method clears the flag.
		if(PlayerPrefs.GetInt("autoclicker")==1 && !autoClickerBool)
		{

			InvokeRepeating("tapautoclicker",1,1);
			autoClickerBool=true;

		}

		if(PlayerPrefs.GetInt("autoclickerauto")==1 && !autoClickerBool)
		{
			
			InvokeRepeating("tapautoclickerauto",1,1);
			autoClickerBool=true;
			
		}
		
		// This block runs every frame while tapautoclickertimer is below 60, and each frame awards
		// one batch. The timer is not changed here, so something else must advance it for the
		// block to stop.
		if(tapautoclickertimer<60 && PlayerPrefs.GetInt("autoclicker")==1)
		{
			// The integer Range excludes its maximum, so the multiplier is 1, 2 or 3.
			int randomAutoclick = UnityEngine.Random.Range(1,4);

			// The bonus is tatalreput times bongPercentageValue0, divided by 100 and truncated.
			// For example, 250 × 20 = 5000, and 5000 / 100 = 50. When bongBarValue0 is 0 or less,
			// mytatalreputmumber is not recalculated and keeps its last value.
			if(PlayerPrefs.GetInt("bongBarValue0")>0)
			{
				var num3 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")),System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
				
				mytatalreputmumber= System.Numerics.BigInteger.Divide(num3,System.Numerics.BigInteger.Parse("100"));
			}

			// Multiplier 1 adds tatalreput plus the bonus to gamescore, FBIscore and levelindicate
			// alike. With the numbers above, each one grows by 300.
			if(randomAutoclick==1)
			{
				System.Numerics.BigInteger totalscore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))+ mytatalreputmumber;
				PlayerPrefs.SetString("gamescore",totalscore.ToString());
				System.Numerics.BigInteger totalscoreFbi = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"))+ mytatalreputmumber;
				PlayerPrefs.SetString("FBIscore",totalscoreFbi.ToString());

				// The formatter is chosen by string length. "999999" has six characters and uses
				// CalculationBelow; "1000000" has seven and uses Calculations. A minus sign would
				// count as a character.
				if(PlayerPrefs.GetString("gamescore").Length<=6)
				{
					gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
				}

				System.Numerics.BigInteger gamelevelvalue1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))+ mytatalreputmumber;
				PlayerPrefs.SetString("levelindicate",gamelevelvalue1.ToString());

			}
			// Multiplier 2 writes each term out twice, so the example adds 600 to each of the
			// three values.
			if(randomAutoclick==2)
			{
				System.Numerics.BigInteger totalscore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString("gamescore",totalscore.ToString());
				System.Numerics.BigInteger totalscoreFbi = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
				PlayerPrefs.SetString("FBIscore",totalscoreFbi.ToString());

				if(PlayerPrefs.GetString("gamescore").Length<=6)
				{
					gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
				}

				System.Numerics.BigInteger gamelevelvalue1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
				PlayerPrefs.SetString("levelindicate",gamelevelvalue1.ToString());
				
			}
			// Range never returns more than 3, so this branch means exactly 3. The terms appear
			// three times each, which adds 900 in the example.
			if(randomAutoclick>=3)
			{
				System.Numerics.BigInteger totalscore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString("gamescore",totalscore.ToString());
				System.Numerics.BigInteger totalscoreFbi = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
				PlayerPrefs.SetString("FBIscore",totalscoreFbi.ToString());

				if(PlayerPrefs.GetString("gamescore").Length<=6)
				{
					gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
				}

				System.Numerics.BigInteger gamelevelvalue1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
				PlayerPrefs.SetString("levelindicate",gamelevelvalue1.ToString());
				
			}
			// The sound and prefab choice match a manual tap, but there is no money-fall. The weed
			// copy is also placed 62 units down instead of at its parent's origin.
			audio.PlayOneShot(weedclick);
			
			// The same highest-flagged-part rule applies here, so the weedpart keys decide which
			// prefab every autoclick shows.
			for(int i=0;i<19;i++)
			{
				if(PlayerPrefs.GetInt("weedpart"+(i+1))==1)
				{
					tempInstantiate = weedPrefab[i].gameObject;
					tempEffect = clickPrefab[i];
				}
			}
			GameObject  go = (GameObject)Instantiate(tempInstantiate, transform.position,Quaternion.identity);
			go.transform.parent = myobjectposparentweed.transform;
			go.transform.localScale = new Vector3(1f, 1f, 1f);
			go.transform.localPosition = new Vector3(0f,-62.000f, 0f);
			
			GameObject  go1 = (GameObject)Instantiate(tempEffect, transform.position,Quaternion.identity);
			go1.transform.parent = myobjectpos.transform;
			go1.transform.localScale = new Vector3(100f, 100f, 100f);
			go1.transform.localPosition = new Vector3(0f,-62.000f, 0f);

			// This start of changeBg is guarded by the shared onlyOnce flag. While an autoclicker
			// flag is on, the cancel branch above never fires.
			if(!onlyOnce)
			{
				InvokeRepeating("changeBg",1,1);
				onlyOnce = true;
			}
		}
		// This mirrors the block above, limited by tapautoclickertimerAuto below 30 and the
		// autoclickerauto flag. The two blocks don't exclude each other: if both flags are 1, two
		// batches are awarded in the same frame.
		if(tapautoclickertimerAuto<30 && PlayerPrefs.GetInt("autoclickerauto")==1)
		{
			int randomAutoclick = UnityEngine.Random.Range(1,4);

			// The bonus is calculated the same way: tatalreput × bongPercentageValue0 / 100,
			// truncated, and it stays unchanged when bongBarValue0 is 0 or less.
			if(PlayerPrefs.GetInt("bongBarValue0")>0)
			{
				var num3 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")),System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
				
				mytatalreputmumber= System.Numerics.BigInteger.Divide(num3,System.Numerics.BigInteger.Parse("100"));
			}

			// The awards for one, two and three times tatalreput plus the bonus are the same as in
			// the timed block, added to gamescore, FBIscore and levelindicate.
			if(randomAutoclick==1)
			{
				System.Numerics.BigInteger totalscore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))+ mytatalreputmumber;
				PlayerPrefs.SetString("gamescore",totalscore.ToString());
				System.Numerics.BigInteger totalscoreFbi = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"))+ mytatalreputmumber;
				PlayerPrefs.SetString("FBIscore",totalscoreFbi.ToString());
				
				if(PlayerPrefs.GetString("gamescore").Length<=6)
				{
					gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
				
				System.Numerics.BigInteger gamelevelvalue1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))+ mytatalreputmumber;
				PlayerPrefs.SetString("levelindicate",gamelevelvalue1.ToString());
				
			}
			if(randomAutoclick==2)
			{
				System.Numerics.BigInteger totalscore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber+mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString("gamescore",totalscore.ToString());
				System.Numerics.BigInteger totalscoreFbi = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber+mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
				PlayerPrefs.SetString("FBIscore",totalscoreFbi.ToString());
				
				if(PlayerPrefs.GetString("gamescore").Length<=6)
				{
					gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
				
				System.Numerics.BigInteger gamelevelvalue1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber+mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
				PlayerPrefs.SetString("levelindicate",gamelevelvalue1.ToString());
				
			}
			if(randomAutoclick>=3)
			{
				System.Numerics.BigInteger totalscore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber+mytatalreputmumber+mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString("gamescore",totalscore.ToString());
				System.Numerics.BigInteger totalscoreFbi = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber+mytatalreputmumber+mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
				PlayerPrefs.SetString("FBIscore",totalscoreFbi.ToString());
				
				if(PlayerPrefs.GetString("gamescore").Length<=6)
				{
					gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
				
				System.Numerics.BigInteger gamelevelvalue1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber+mytatalreputmumber+mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
				PlayerPrefs.SetString("levelindicate",gamelevelvalue1.ToString());
				
			}
			audio.PlayOneShot(weedclick);
			
			for(int i=0;i<19;i++)
			{
				if(PlayerPrefs.GetInt("weedpart"+(i+1))==1)
				{
					tempInstantiate = weedPrefab[i].gameObject;
					tempEffect = clickPrefab[i];
				}
			}
			// The weed copy goes under myobjectposparentweed and the effect under myobjectpos at
			// 100x, with the same offsets as the timed block.
			GameObject  go = (GameObject)Instantiate(tempInstantiate, transform.position,Quaternion.identity);
			go.transform.parent = myobjectposparentweed.transform;
			go.transform.localScale = new Vector3(1f, 1f, 1f);
			go.transform.localPosition = new Vector3(0f,-62.000f, 0f);
			
			GameObject  go1 = (GameObject)Instantiate(tempEffect, transform.position,Quaternion.identity);
			go1.transform.parent = myobjectpos.transform;
			go1.transform.localScale = new Vector3(100f, 100f, 100f);
			go1.transform.localPosition = new Vector3(0f,-62.000f, 0f);
			
			if(!onlyOnce)
			{
				InvokeRepeating("changeBg",1,1);
				onlyOnce = true;
			}
		}


		// autoClickLife is visible exactly when autoclickerlifeonce is 1.
		if(PlayerPrefs.GetInt("autoclickerlifeonce")==1 )
		{
			autoClickLife.SetActive(true);
		}
		else
		{
			autoClickLife.SetActive(false);
		}
		// Exactly one of the on and off objects is shown, chosen by autoclickerlifeon.
		if(PlayerPrefs.GetInt("autoclickerlifeon")==1)
		{
			autoClickLifeOn.SetActive(true);
			autoClickLifeOff.SetActive(false);
		}
		else
		{
			autoClickLifeOn.SetActive(false);
			autoClickLifeOff.SetActive(true);
		}

		// This path has no timer limit. It awards a batch every frame while autoclickerlifeonce
		// and autoclickerlifeon are both 1 and the timed autoclicker flag is 0. It does not check
		// autoclickerauto, so it can add to that block's award in the same frame.
		if(PlayerPrefs.GetInt("autoclickerlifeonce")==1 && PlayerPrefs.GetInt("autoclicker")==0 && PlayerPrefs.GetInt("autoclickerlifeon")==1 )
		{
			int randomAutoclick = UnityEngine.Random.Range(1,4);

			// The bonus rule is the same as in the other paths, and mytatalreputmumber is shared
			// between all three.
			if(PlayerPrefs.GetInt("bongBarValue0")>0)
			{
				var num3 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")),System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
				
				mytatalreputmumber= System.Numerics.BigInteger.Divide(num3,System.Numerics.BigInteger.Parse("100"));
			}

			// The score, FBI score and level progress gain one, two or three times tatalreput plus
			// the bonus, as above.
			if(randomAutoclick==1)
			{
				System.Numerics.BigInteger totalscore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))+ mytatalreputmumber;
				PlayerPrefs.SetString("gamescore",totalscore.ToString());
				System.Numerics.BigInteger totalscoreFbi = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"))+ mytatalreputmumber;
				PlayerPrefs.SetString("FBIscore",totalscoreFbi.ToString());
				
				if(PlayerPrefs.GetString("gamescore").Length<=6)
				{
					gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
				
				System.Numerics.BigInteger gamelevelvalue1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))+ mytatalreputmumber;
				PlayerPrefs.SetString("levelindicate",gamelevelvalue1.ToString());
				
			}
			if(randomAutoclick==2)
			{
				System.Numerics.BigInteger totalscore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString("gamescore",totalscore.ToString());
				System.Numerics.BigInteger totalscoreFbi = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
				PlayerPrefs.SetString("FBIscore",totalscoreFbi.ToString());
				
				if(PlayerPrefs.GetString("gamescore").Length<=6)
				{
					gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
				
				System.Numerics.BigInteger gamelevelvalue1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
				PlayerPrefs.SetString("levelindicate",gamelevelvalue1.ToString());
				
			}
			if(randomAutoclick>=3)
			{
				System.Numerics.BigInteger totalscore = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
				PlayerPrefs.SetString("gamescore",totalscore.ToString());
				System.Numerics.BigInteger totalscoreFbi = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
				PlayerPrefs.SetString("FBIscore",totalscoreFbi.ToString());
				
				if(PlayerPrefs.GetString("gamescore").Length<=6)
				{
					gameScoreLabel.text = "=W "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
				
				System.Numerics.BigInteger gamelevelvalue1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumber + mytatalreputmumber + mytatalreputmumber + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
				PlayerPrefs.SetString("levelindicate",gamelevelvalue1.ToString());
				
			}
			// This path plays the same sound, picks prefabs the same way and places its copies the
			// same way as the other autoclicker paths.
			audio.PlayOneShot(weedclick);
			
			for(int i=0;i<19;i++)
			{
				if(PlayerPrefs.GetInt("weedpart"+(i+1))==1)
				{
					tempInstantiate = weedPrefab[i].gameObject;
					tempEffect = clickPrefab[i];
				}
			}
			GameObject  go = (GameObject)Instantiate(tempInstantiate, transform.position,Quaternion.identity);
			go.transform.parent = myobjectposparentweed.transform;
			go.transform.localScale = new Vector3(1f, 1f, 1f);
			go.transform.localPosition = new Vector3(0f,-62.000f, 0f);
			
			GameObject  go1 = (GameObject)Instantiate(tempEffect, transform.position,Quaternion.identity);
			go1.transform.parent = myobjectpos.transform;
			go1.transform.localScale = new Vector3(100f, 100f, 100f);
			go1.transform.localPosition = new Vector3(0f,-62.000f, 0f);
			
			if(!onlyOnce)
			{
				InvokeRepeating("changeBg",1,1);
				onlyOnce = true;
			}
		}


		// The money-fall coroutine starts the first frame territorytotal is above zero. moneybool
		// is never reset in this method, so it does not start again from here. territorytotal must
		// also parse as an integer.
		if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotal"))> System.Numerics.BigInteger.Parse("0") && !moneybool)
		{
			StartCoroutine(moneyfallfunction());
			moneybool=true;
		}

		// In Unity, Escape also maps to the Android back button. This only opens the quit panel
		// and does not close it.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			QuitApplication.SetActive(true);
			// Ads are tried only while purchasednoads is 0. A ready interstitial is preferred;
			// otherwise the "dailygifts" placement is shown if it is ready. If neither is ready,
			// only the panel appears.
			if (PlayerPrefs.GetInt("purchasednoads")==0)
			{
				bool isReady = AdMob.isInterstitialReady();
				if ( isReady )
					AdMob.displayInterstitial();
				else if (Advertisement.IsReady("dailygifts"))
				{
					// With empty ShowOptions no result callback is registered, so nothing here
					// responds when the ad finishes or is skipped.
					var options = new ShowOptions {  };
					Advertisement.Show("dailygifts", options);
				}
			}
			
		}


	}
}

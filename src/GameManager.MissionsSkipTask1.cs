/*
 * Lets the player pay to skip the first task of whichever mission is currently open, keeping all
 * progress and the score in PlayerPrefs. The click handler walks missions 1 to 37 in order through
 * an else-if chain. It acts only on the first mission whose "completedmissionNtask1" and
 * "completedmissionN" flags both read 0. For that mission it compares the stored "gamescore" with
 * the amount stored under "missionrewardtext1" as BigIntegers: if the score covers it, the amount
 * is subtracted, saved and shown on gameScoreLabel, and the task and guard flags are written;
 * otherwise storePopUp opens. commonMissions runs at the end whenever no exception occurs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using System.Text;
using System.Numerics;
using Bubbles;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.Advertisements;
using P31RestKit;//Third Party from http://www.prime31.com/store/listing/133




public partial class GameManager : MonoBehaviour
{
	
	#region missions
	/// <summary>
	/// Handles at most one mission per call, because the else-if chain stops at the first mission N
	/// whose two flags both read 0. PlayerPrefs.GetInt returns 0 for a key that was never written,
	/// so an unset flag counts as open. When every mission from 1 to 37 has either flag set, no
	/// branch runs, nothing is charged and only commonMissions executes. Every branch reads its
	/// cost from the same "missionrewardtext1" key, so the amount charged depends only on what that
	/// key holds at click time, not on which mission was picked.
	/// </summary>
	private void missions1skipbuttonclick()
	{
		// Mission 1 comes first in the chain, so while both of its flags are 0 no later mission is
		// ever considered, whatever state the later flags are in.
		if ((PlayerPrefs.GetInt("completedmission1task1") == 0) && (PlayerPrefs.GetInt("completedmission1") == 0))
		{

			// Both stored strings must hold decimal integer text, because BigInteger.Parse throws
			// a FormatException otherwise and the click then ends before commonMissions is
			// reached. BigInteger is used so that scores far beyond the range of long can still be
			// compared and subtracted. The comparison accepts equality: a score of 500 against a
			// cost of 500 passes and leaves 0.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				

				// scoreAfterPayment is a class member, not a local, so it still holds the most
				// recent post-payment score after this method returns. Example: a "gamescore" of
				// "1500" and a cost of "200" give 1300.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				// The result is written back before the label is built, because the label code
				// below reads "gamescore" from PlayerPrefs again instead of using
				// scoreAfterPayment.
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The formatter is chosen by the character count of the stored text. 1300 has 4
				// characters and goes to CalculationBelow, 999999 has 6 and still does, and
				// 1000000 has 7 and goes to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					// Both formatter paths use the same "=W " prefix, so only the text after it
					// depends on which helper formats the number.
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));

				}
			

				// Only the flag writes and the popup below depend on this "completed0" guard. The
				// deduction above runs whenever the score is large enough, whatever the guard
				// holds.
				if (PlayerPrefs.GetInt ("completed0") == 0) 
				{



					// With this flag at 1, the mission-1 condition at the top of the chain is
					// false from the next click on, so later clicks move on to mission 2.
					PlayerPrefs.SetInt("completedmission1task1", 1);	
					// Mission 1 has no earlier missions to check, and the branch condition already
					// required "completedmission1" to be 0. The popup therefore shows every time
					// this block runs.
					if (PlayerPrefs.GetInt ("completedmission1")==0) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission1task1;
						// StartCoroutine runs missionPopupClose on this GameManager up to its
						// first yield and then returns, so this method goes on without waiting for
						// the popup step to finish.
						StartCoroutine (missionPopupClose (3));
					}
					// The guard is written after the task flag, so once both are 1 this block
					// cannot run again for mission 1.
					PlayerPrefs.SetInt ("completed0", 1);




				}
			}
			else 
			{
				
				// When the score is below the cost, nothing is deducted or flagged and the store
				// popup is opened. Execution still falls through to commonMissions. Clicking again
				// with the same score opens the popup again.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission2task1") == 0) && (PlayerPrefs.GetInt("completedmission2") == 0))
		{

			// Mission 2 is reached only when mission 1 is closed, which means either of its two
			// flags holds a value other than 0, and both mission-2 flags are 0. The test, payment
			// and score display follow the same steps as mission 1.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// GetString and Parse run again here rather than reusing the values from the
				// comparison. Both reads happen back to back in the same call, so they see the
				// same stored text.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));


				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());





				// A score of 42 (2 characters) takes the CalculationBelow path, and 12345678 (8
				// characters) takes Calculations.
				if(PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				




				// The guard key for mission 2 is "completed3". Across the chain the guard number
				// grows by 3 per mission, giving 3×(N−1) for mission N: 0, 3, 6 and so on.
				if (PlayerPrefs.GetInt ("completed3") == 0) 
				{




					// Setting this flag hands the next click to mission 3, provided mission 3 is
					// still open.
					PlayerPrefs.SetInt("completedmission2task1",1);
					// The popup for mission 2 needs "completedmission1" to be exactly 1. If
					// mission 1 was closed only through its task flag, this task flag is still
					// written but no popup appears.
					if (PlayerPrefs.GetInt ("completedmission2")==0 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission2task1;
						StartCoroutine (missionPopupClose (3f));
					} 

					// Written last in the block. After this, a later visit to the mission-2 branch
					// skips the flag block and only charges and redraws the score.
					PlayerPrefs.SetInt ("completed3", 1);




				}
			}
			else 
			{
				
				// Store path for mission 2: the score and every flag stay as they were.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission3task1") == 0) && (PlayerPrefs.GetInt("completedmission3") == 0))
		{
			// Mission 3 is tried only after missions 1 and 2 each have at least one flag with a
			// value other than 0. It charges the shared "missionrewardtext1" amount like every
			// other branch.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: a score of 10000 and a cost of 2500 leave 7500, which has 4 characters
				// and is later shown through CalculationBelow.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());


				// The test counts characters of the saved decimal text, not the numeric value, so
				// "999999" and "1000000" fall on opposite sides of the 6-character limit.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard "completed6" fits the pattern: 3×(3−1) = 6.
				if (PlayerPrefs.GetInt ("completed6") == 0) 
				{



					// After this write the chain skips mission 3 on later clicks, because its task
					// flag is no longer 0.
					PlayerPrefs.SetInt("completedmission3task1",1);
					// The first test, on "completedmission3", is already true here because the
					// branch condition required it. Only missions 1 and 2 being marked complete
					// decide whether the popup shows.
					if (PlayerPrefs.GetInt ("completedmission3")==0 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission3task1;
						// The value 3f is passed to missionPopupClose as it is.
						StartCoroutine (missionPopupClose (3f));
					} 


					// Together with the task flag above, this leaves mission 3 with both of its
					// one-time keys set.
					PlayerPrefs.SetInt ("completed6", 1);




				}
			}
			else 
			{
				
				// The store popup opens for mission 3 without touching "gamescore", so the
				// displayed score is left as it was.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission4task1") == 0) && (PlayerPrefs.GetInt("completedmission4") == 0))
		{

			// Mission 4 needs missions 1 to 3 closed in the chain's sense, meaning some flag other
			// than 0 on each. That is a weaker condition than the "== 1" test used by the popup
			// check below.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 2000000 minus a cost of 1500000 gives 500000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The 500000 from the example has 6 characters, so it stays on the
				// CalculationBelow path.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed9" = 3×(4−1) guards mission 4's flag writes.
				if (PlayerPrefs.GetInt ("completed9") == 0) 
				{



					// This marks mission 4's first task done, so the next click moves on to
					// mission 5.
					PlayerPrefs.SetInt("completedmission4task1",1);
					// The popup needs three earlier flags, for missions 3, 2 and 1, each exactly
					// 1. && stops at the first one that fails, and the flags are read from the
					// newest mission down.
					if (PlayerPrefs.GetInt ("completedmission4")==0 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission4task1;
						// The popup text has already been assigned to missionPopupLabel when this
						// call starts the closing coroutine.
						StartCoroutine (missionPopupClose (3f));
					} 


					// The mission-4 guard is set only after the optional popup, so it is written
					// whether or not the popup appeared.
					PlayerPrefs.SetInt ("completed9", 1);




				}
			}
			else 
			{
				
				// Insufficient score for mission 4: only storePopUp changes, and commonMissions
				// still runs afterwards.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission5task1") == 0) && (PlayerPrefs.GetInt("completedmission5") == 0))
		{
			// Mission 5 is handled only when missions 1 to 4 each already have a flag set and
			// mission 5 has neither.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 10000000 minus 1 gives 9999999.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));

				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());


				// The 9999999 from the example has 7 characters and goes to Calculations. A result
				// of exactly 999999 would go to CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard number for mission 5 is 3×(5−1) = 12.
				if (PlayerPrefs.GetInt ("completed12") == 0) 
				{



					// From here on, clicks skip mission 5 and look at mission 6 first.
					PlayerPrefs.SetInt("completedmission5task1",1);
					// Four earlier missions, 4 down to 1, must be exactly 1 for the popup. The
					// mission-5 clause repeats what the branch condition has already established.
					if (PlayerPrefs.GetInt ("completedmission5")==0 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission5task1;
						// The coroutine is started after the label text is set, so
						// missionPopupClose is started only once the popup already holds
						// mission5task1.
						StartCoroutine (missionPopupClose (3f));
					} 

					// Mission 5's guard is written last, after both the task flag and the optional
					// popup.
					PlayerPrefs.SetInt ("completed12", 1);




				}
			}
			else 
			{
				
				// No deduction and no flags for mission 5 when the score is short; the store popup
				// opens instead.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission6task1") == 0) && (PlayerPrefs.GetInt("completedmission6") == 0))
		{
			// Mission 6 is reached once missions 1 to 5 are all closed and mission 6 still has
			// both flags at 0.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// A cost of 0 passes for any score that is not negative, leaves the score
				// unchanged, and still lets the flag block below run.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// Only the length of the saved text matters here. For example, "250000" (6
				// characters) goes to CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed15" is 3×(6−1).
				if (PlayerPrefs.GetInt ("completed15") == 0) 
				{



					// This write moves later clicks on to mission 7.
					PlayerPrefs.SetInt("completedmission6task1",1);
					// Five prerequisite flags, for missions 5 down to 1, must each read exactly 1.
					// A flag holding any other value other than 0 would let the chain move past
					// that mission but still block this popup.
					if (PlayerPrefs.GetInt ("completedmission6")==0 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission6task1;
						StartCoroutine (missionPopupClose (3f));
					} 

					// Set after the task flag, so mission 6's flag block cannot repeat.
					PlayerPrefs.SetInt ("completed15", 1);




				}
			}
			else 
			{
				
				// Store path for mission 6: nothing persisted changes.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission7task1") == 0) && (PlayerPrefs.GetInt("completedmission7") == 0))
		{
			// Mission 7 sits seventh in the chain, after missions 1 to 6 have each been closed by
			// either of their flags.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 7777777 minus 777777 gives 7000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The 7000000 from the example has 7 characters, so it takes the Calculations
				// branch.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 7 is "completed18", 3×6.
				if (PlayerPrefs.GetInt ("completed18") == 0) 
				{



					// Once this flag is 1, mission 7's branch condition is false on every later
					// click.
					PlayerPrefs.SetInt("completedmission7task1",1);
					// The popup checks six earlier missions, 6 through 1, for a value of exactly
					// 1.
					if (PlayerPrefs.GetInt ("completedmission7")==0 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission7task1;
						// StartCoroutine returns after the coroutine's first step, so the flag
						// write below happens right away, not after the popup step finishes.
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 7's guard follows the task flag and the popup check.
					PlayerPrefs.SetInt ("completed18", 1);




				}
			}
			else 
			{
				
				// When mission 7 is unaffordable, the player is shown the store and the mission
				// stays open for the next click.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission8task1") == 0) && (PlayerPrefs.GetInt("completedmission8") == 0))
		{
			// Mission 8's branch runs only while both of its flags are 0 and missions 1 to 7 are
			// each closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 123456789 minus 23456789 gives 100000000, a 9-character result.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The 9-character 100000000 goes to Calculations. Any result from 0 up to 999999
				// goes to CalculationBelow.
				if(PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// 3×(8−1) = 21 gives mission 8's guard key.
				if (PlayerPrefs.GetInt ("completed21") == 0) 
				{



					// Later clicks pass over mission 8 once this is stored.
					PlayerPrefs.SetInt("completedmission8task1",1);
					// The popup needs seven earlier completion flags, missions 7 to 1, all equal
					// to 1.
					if (PlayerPrefs.GetInt ("completedmission8")==0 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission8task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// The guard key is written whether or not the popup was shown above.
					PlayerPrefs.SetInt ("completed21", 1);




				}
			}
			else 
			{
				
				// Score short for mission 8: the store popup opens and progress stays unchanged.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission9task1") == 0) && (PlayerPrefs.GetInt("completedmission9") == 0))
		{
			// Mission 9 becomes the active branch once missions 1 to 8 are each closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 600 minus 600 leaves 0, which is allowed because the comparison accepts
				// equality.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The "0" from the example has 1 character, so it goes to CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed24", 3×8, guards mission 9.
				if (PlayerPrefs.GetInt ("completed24") == 0) 
				{



					// The next click goes to mission 10 once this flag is set.
					PlayerPrefs.SetInt("completedmission9task1",1);
					// Eight earlier missions, 8 down to 1, are each tested for exactly 1 before
					// the popup is allowed.
					if (PlayerPrefs.GetInt ("completedmission9")==0 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission9task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 9's guard is set only after its task flag.
					PlayerPrefs.SetInt ("completed24", 1);




				}
			}
			else 
			{
				
				// Unaffordable mission 9: only the store popup changes.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission10task1") == 0) && (PlayerPrefs.GetInt("completedmission10") == 0))
		{
			// Mission 10 is considered when every mission from 1 to 9 has at least one flag set.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 3000000 minus 2999999 gives 1.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The result 1 from the example has 1 character and is shown through
				// CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 10 is 3×(10−1) = 27.
				if (PlayerPrefs.GetInt ("completed27") == 0) 
				{



					// Writing this flag lets later clicks reach mission 11.
					PlayerPrefs.SetInt("completedmission10task1",1);
					// Nine prerequisite flags, missions 9 to 1, must equal 1. The check reads them
					// from mission 9 downward and stops at the first one that fails.
					if (PlayerPrefs.GetInt ("completedmission10")==0 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission10task1;
						StartCoroutine (missionPopupClose (3f));
					} 

					// Set after the popup step, so both one-time keys for mission 10 end up at 1.
					PlayerPrefs.SetInt ("completed27", 1);




				}
			}
			else 
			{
				
				// No funds for mission 10: the store popup is shown and nothing is saved.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission11task1") == 0) && (PlayerPrefs.GetInt("completedmission11") == 0))
		{
			// Mission 11 is chosen once missions 1 to 10 are closed and mission 11 is still fully
			// open.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 45000000 minus 5000000 gives 40000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The 40000000 from the example has 8 characters, so it goes through Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed30" = 3×10 is the one-time guard for mission 11.
				if (PlayerPrefs.GetInt ("completed30") == 0) 
				{



					// After this, mission 11's branch no longer matches on later clicks.
					PlayerPrefs.SetInt("completedmission11task1",1);
					// The popup needs ten earlier flags, missions 10 to 1, each exactly 1.
					if (PlayerPrefs.GetInt ("completedmission11")==0 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission11task1;
						StartCoroutine (missionPopupClose (3f));
					} 

					// Mission 11's guard is written last in its block.
					PlayerPrefs.SetInt ("completed30", 1);




				}
			}
			else 
			{
				
				// Mission 11 stays open and the store popup is shown when the score is below the
				// cost.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission12task1") == 0) && (PlayerPrefs.GetInt("completedmission12") == 0))
		{
			// Mission 12 is the active branch when missions 1 to 11 are each closed by one of
			// their flags.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 88888 minus 8888 gives 80000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The 80000 from the example has 5 characters, so it goes to CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 12 is 3×11 = 33.
				if (PlayerPrefs.GetInt ("completed33") == 0) 
				{



					// The chain moves past mission 12 from the next click on.
					PlayerPrefs.SetInt("completedmission12task1",1);
					// Eleven earlier missions, 11 down to 1, must each read 1 for the popup.
					if (PlayerPrefs.GetInt ("completedmission12")==0 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission12task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// The guard is written whether or not the popup condition held.
					PlayerPrefs.SetInt ("completed33", 1);




				}
			}
			else 
			{
				
				// Short score at mission 12: the store opens and no key changes.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission13task1") == 0) && (PlayerPrefs.GetInt("completedmission13") == 0))
		{
			// Mission 13 is reached after missions 1 to 12 have each been closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 5000001 minus 1 gives 5000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The 5000000 from the example has 7 characters, so it takes Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed36" (3×12) guards mission 13's flag block.
				if (PlayerPrefs.GetInt ("completed36") == 0) 
				{



					// With this flag set, clicks go on to mission 14.
					PlayerPrefs.SetInt("completedmission13task1",1);
					// Twelve prerequisite flags, missions 12 to 1, are tested for exactly 1.
					if (PlayerPrefs.GetInt ("completedmission13")==0 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission13task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 13's guard follows its task flag and the popup check.
					PlayerPrefs.SetInt ("completed36", 1);




				}
			}
			else 
			{
				
				// Mission 13 unaffordable: the store popup opens and the mission stays selectable.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission14task1") == 0) && (PlayerPrefs.GetInt("completedmission14") == 0))
		{
			// Mission 14 is handled once missions 1 to 13 each have a flag set and mission 14 has
			// none.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 999999 minus 999998 gives 1.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The result 1 from the example goes to CalculationBelow, as does any result of
				// six or fewer digits.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 14 is 3×(14−1) = 39.
				if (PlayerPrefs.GetInt ("completed39") == 0) 
				{



					// This hands the following clicks to mission 15.
					PlayerPrefs.SetInt("completedmission14task1",1);
					// Thirteen earlier missions, 13 to 1, must each be marked 1 for the popup.
					if (PlayerPrefs.GetInt ("completedmission14")==0 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission14task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 14's guard is written after the popup step.
					PlayerPrefs.SetInt ("completed39", 1);




				}
			}
			else 
			{
				
				// No change to score or flags for mission 14 when the score is short.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission15task1") == 0) && (PlayerPrefs.GetInt("completedmission15") == 0))
		{
			// Mission 15 is selected after missions 1 to 14 are all closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 20000000 minus 10000000 gives 10000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The 10000000 from the example has 8 characters, so it goes to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed42" = 3×14 guards mission 15.
				if (PlayerPrefs.GetInt ("completed42") == 0) 
				{



					// Later clicks skip mission 15 once this flag is stored.
					PlayerPrefs.SetInt("completedmission15task1",1);
					// Fourteen earlier flags, missions 14 down to 1, must all equal 1.
					if (PlayerPrefs.GetInt ("completedmission15")==0 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission15task1;
						StartCoroutine (missionPopupClose (3f));
					} 
				

					// The guard is written last for mission 15.
					PlayerPrefs.SetInt ("completed42", 1);




				}
			}
			else 
			{
				
				// The store popup opens for mission 15 when the score is below the cost.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission16task1") == 0) && (PlayerPrefs.GetInt("completedmission16") == 0))
		{
			// Mission 16 becomes active once missions 1 to 15 each carry a flag.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 100 minus 99 gives 1.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The result 1 from the example goes to CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 16 is 3×15 = 45.
				if (PlayerPrefs.GetInt ("completed45") == 0) 
				{



					// The next click looks at mission 17 once this is saved.
					PlayerPrefs.SetInt("completedmission16task1",1);
					// The popup needs fifteen earlier missions, 15 to 1, each equal to 1.
					if (PlayerPrefs.GetInt ("completedmission16")==0 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission16task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 16's guard is set after its task flag.
					PlayerPrefs.SetInt ("completed45", 1);




				}
			}
			else 
			{
				
				// Mission 16 stays open when unaffordable, and the store popup appears.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission17task1") == 0) && (PlayerPrefs.GetInt("completedmission17") == 0))
		{
			// Mission 17 is tried after missions 1 to 16 are closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 70000000 minus 69000000 gives 1000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The 1000000 from the example has 7 characters, so it goes to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed48" = 3×16 guards mission 17.
				if (PlayerPrefs.GetInt ("completed48") == 0) 
				{



					// Mission 17 drops out of the chain from the next click on.
					PlayerPrefs.SetInt("completedmission17task1",1);
					// Sixteen earlier flags, missions 16 to 1, are checked for exactly 1.
					if (PlayerPrefs.GetInt ("completedmission17")==0 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission17task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 17's guard is written after the popup check.
					PlayerPrefs.SetInt ("completed48", 1);




				}
			}
			else 
			{
				
				// Insufficient score at mission 17: only the store popup is shown.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission18task1") == 0) && (PlayerPrefs.GetInt("completedmission18") == 0))
		{
			// Mission 18 is the branch taken once missions 1 to 17 each have a flag set.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 1234567 minus 234567 gives 1000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The 1000000 from the example has 7 characters, so it takes Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 18 is 3×17 = 51.
				if (PlayerPrefs.GetInt ("completed51") == 0) 
				{



					// Clicks continue to mission 19 once this flag is set.
					PlayerPrefs.SetInt("completedmission18task1",1);
					// Seventeen earlier missions, 17 to 1, must each be 1 for the popup.
					if (PlayerPrefs.GetInt ("completedmission18")==0 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission18task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 18's guard is set last.
					PlayerPrefs.SetInt ("completed51", 1);




				}
			}
			else 
			{
				
				// Mission 18 is left open and the store popup is shown.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission19task1") == 0) && (PlayerPrefs.GetInt("completedmission19") == 0))
		{
			// Mission 19 is reached when missions 1 to 18 are all closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 50000 minus 49999 gives 1.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The result 1 from the example goes to CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed54" = 3×18 guards mission 19.
				if (PlayerPrefs.GetInt ("completed54") == 0) 
				{



					// After this, the chain passes over mission 19.
					PlayerPrefs.SetInt("completedmission19task1",1);
					// Eighteen earlier flags, missions 18 to 1, must each read 1.
					if (PlayerPrefs.GetInt ("completedmission19")==0 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission19task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 19's guard follows the popup step.
					PlayerPrefs.SetInt ("completed54", 1);




				}
			}
			else 
			{
				
				// Score below cost at mission 19: the store popup opens and nothing is saved.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission20task1") == 0) && (PlayerPrefs.GetInt("completedmission20") == 0))
		{
			// Mission 20 is selected once missions 1 to 19 are each closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 300000000 minus 200000000 gives 100000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 100000000 from the example has 9 characters, so it takes Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 20 is 3×19 = 57.
				if (PlayerPrefs.GetInt ("completed57") == 0) 
				{



					// Later clicks move to mission 21 after this write.
					PlayerPrefs.SetInt("completedmission20task1",1);
					// Nineteen earlier missions, 19 to 1, must each be 1.
					if (PlayerPrefs.GetInt ("completedmission20")==0 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission20task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 20's guard is written last.
					PlayerPrefs.SetInt ("completed57", 1);




				}
			}
			else 
			{
				
				// Mission 20 stays open when unaffordable.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission21task1") == 0) && (PlayerPrefs.GetInt("completedmission21") == 0))
		{
			// Mission 21 is handled after missions 1 to 20 each have a flag set.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 654321 minus 54321 gives 600000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 600000 from the example has 6 characters, so it goes to CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed60" = 3×20 guards mission 21.
				if (PlayerPrefs.GetInt ("completed60") == 0)
				{



					// Mission 21 no longer matches from the next click on.
					PlayerPrefs.SetInt("completedmission21task1",1);
					// Twenty earlier flags, missions 20 to 1, must all be 1 for the popup.
					if (PlayerPrefs.GetInt ("completedmission21")==0 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission21task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 21's guard is set after its task flag.
					PlayerPrefs.SetInt ("completed60", 1);




				}
			}
			else 
			{
				
				// The store popup opens when mission 21 cannot be paid for.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission22task1") == 0) && (PlayerPrefs.GetInt("completedmission22") == 0))
		{
			// Mission 22 is the active branch once missions 1 to 21 are closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 9000000 minus 8000000 gives 1000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 1000000 from the example has 7 characters and goes to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 22 is 3×21 = 63.
				if (PlayerPrefs.GetInt ("completed63") == 0) 
				{



					// The next click considers mission 23.
					PlayerPrefs.SetInt("completedmission22task1",1);
					// Twenty-one earlier missions, 21 to 1, must each read 1.
					if (PlayerPrefs.GetInt ("completedmission22")==0 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission22task1;
						StartCoroutine (missionPopupClose (3f));
					} 

					// Mission 22's guard is written last.
					PlayerPrefs.SetInt ("completed63", 1);




				}
			}
			else 
			{
				
				// Unaffordable mission 22 only shows the store popup.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission23task1") == 0) && (PlayerPrefs.GetInt("completedmission23") == 0))
		{
			// Mission 23 is reached when missions 1 to 22 each have a flag set.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 1000 minus 1 gives 999.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 999 from the example has 3 characters, so it uses CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed66" = 3×22 guards mission 23.
				if (PlayerPrefs.GetInt ("completed66") == 0) 
				{



					// Mission 23 is skipped by the chain from now on.
					PlayerPrefs.SetInt("completedmission23task1",1);
					// Twenty-two earlier flags, missions 22 to 1, must each equal 1.
					if (PlayerPrefs.GetInt ("completedmission23")==0 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission23task1;
						StartCoroutine (missionPopupClose (3f));
					} 

					// Mission 23's guard follows the popup step.
					PlayerPrefs.SetInt ("completed66", 1);




				}
			}
			else 
			{
				
				// Mission 23 remains open and the store popup appears.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission24task1") == 0) && (PlayerPrefs.GetInt("completedmission24") == 0))
		{
			// Mission 24 is chosen once missions 1 to 23 are closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 40000000 minus 1 gives 39999999.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 39999999 from the example has 8 characters, so it goes to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 24 is 3×23 = 69.
				if (PlayerPrefs.GetInt ("completed69") == 0) 
				{



					// Later clicks go to mission 25 after this.
					PlayerPrefs.SetInt("completedmission24task1",1);
					// Twenty-three earlier missions, 23 down to 1, must be exactly 1.
					if (PlayerPrefs.GetInt ("completedmission24")==0 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission24task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 24's guard is written last.
					PlayerPrefs.SetInt ("completed69", 1);




				}
			}
			else 
			{
				
				// A short score at mission 24 opens the store with no other change.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission25task1") == 0) && (PlayerPrefs.GetInt("completedmission25") == 0))
		{
			// Mission 25 is handled after missions 1 to 24 each carry a flag.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 77 minus 7 gives 70.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 70 from the example has 2 characters, so it takes CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed72" = 3×24 guards mission 25.
				if (PlayerPrefs.GetInt ("completed72") == 0) 
				{



					// Mission 25 drops out of the chain after this write.
					PlayerPrefs.SetInt("completedmission25task1",1);
					// Twenty-four earlier flags, missions 24 to 1, are tested for exactly 1.
					if (PlayerPrefs.GetInt ("completedmission25")==0 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission25task1;
						StartCoroutine (missionPopupClose (3f));
					} 

					// Mission 25's guard is set after the popup check.
					PlayerPrefs.SetInt ("completed72", 1);




				}
			}
			else 
			{
				
				// Mission 25 unaffordable: the store popup is shown.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission26task1") == 0) && (PlayerPrefs.GetInt("completedmission26") == 0))
		{
			// Mission 26 is the branch taken once missions 1 to 25 are closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 2500000 minus 1500000 gives 1000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 1000000 from the example has 7 characters, so it goes to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 26 is 3×25 = 75.
				if (PlayerPrefs.GetInt ("completed75") == 0) 
				{



					// Clicks move on to mission 27 after this.
					PlayerPrefs.SetInt("completedmission26task1",1);
					// Twenty-five earlier missions, 25 to 1, must each be 1.
					if (PlayerPrefs.GetInt ("completedmission26")==0 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission26task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 26's guard is written last.
					PlayerPrefs.SetInt ("completed75", 1);




				}
			}
			else 
			{
				
				// The store popup opens and mission 26 stays open.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission27task1") == 0) && (PlayerPrefs.GetInt("completedmission27") == 0))
		{
			// Mission 27 is reached after missions 1 to 26 each have a flag.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 31415 minus 1415 gives 30000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 30000 from the example has 5 characters, so it uses CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed78" = 3×26 guards mission 27.
				if (PlayerPrefs.GetInt ("completed78") == 0) 
				{



					// Mission 27 is passed over from the next click on.
					PlayerPrefs.SetInt("completedmission27task1",1);
					// Twenty-six earlier flags, missions 26 to 1, must each read 1.
					if (PlayerPrefs.GetInt ("completedmission27")==0 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission27task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 27's guard follows its task flag.
					PlayerPrefs.SetInt ("completed78", 1);




				}
			}
			else 
			{
				
				// Insufficient score for mission 27: the store popup only.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission28task1") == 0) && (PlayerPrefs.GetInt("completedmission28") == 0))
		{
			// Mission 28 is selected once missions 1 to 27 are closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 800000000 minus 1 gives 799999999.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 799999999 from the example has 9 characters, so it takes Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 28 is 3×27 = 81.
				if (PlayerPrefs.GetInt ("completed81") == 0) 
				{



					// The next click goes on to mission 29.
					PlayerPrefs.SetInt("completedmission28task1",1);
					// Twenty-seven earlier missions, 27 to 1, must all equal 1.
					if (PlayerPrefs.GetInt ("completedmission28")==0 && PlayerPrefs.GetInt ("completedmission27")==1 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission28task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 28's guard is written last.
					PlayerPrefs.SetInt ("completed81", 1);




				}
			}
			else 
			{
				
				// Mission 28 stays open and the store popup is shown.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission29task1") == 0) && (PlayerPrefs.GetInt("completedmission29") == 0))
		{
			// Mission 29 is handled after missions 1 to 28 are each closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 1000001 minus 2 gives 999999.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 999999 from the example has exactly 6 characters, so it still uses
				// CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed84" = 3×28 guards mission 29.
				if (PlayerPrefs.GetInt ("completed84") == 0) 
				{



					// Mission 29 no longer matches after this write.
					PlayerPrefs.SetInt("completedmission29task1",1);
					// Twenty-eight earlier flags, missions 28 down to 1, must each be 1.
					if (PlayerPrefs.GetInt ("completedmission29")==0 && PlayerPrefs.GetInt ("completedmission28")==1 && PlayerPrefs.GetInt ("completedmission27")==1 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission29task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 29's guard is set after the popup step.
					PlayerPrefs.SetInt ("completed84", 1);




				}
			}
			else 
			{
				
				// Mission 29 unaffordable: the store popup opens.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission30task1") == 0) && (PlayerPrefs.GetInt("completedmission30") == 0))
		{
			// Mission 30 is reached once missions 1 to 29 carry a flag.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 5555555 minus 555555 gives 5000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 5000000 from the example has 7 characters, so it goes to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 30 is 3×29 = 87.
				if (PlayerPrefs.GetInt ("completed87") == 0) 
				{



					// Later clicks consider mission 31.
					PlayerPrefs.SetInt("completedmission30task1",1);
					// Twenty-nine earlier missions, 29 to 1, must each equal 1.
					if (PlayerPrefs.GetInt ("completedmission30")==0 && PlayerPrefs.GetInt ("completedmission29")==1 && PlayerPrefs.GetInt ("completedmission28")==1 && PlayerPrefs.GetInt ("completedmission27")==1 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission30task1;
						StartCoroutine (missionPopupClose (3f));
					} 

					// Mission 30's guard is written last.
					PlayerPrefs.SetInt ("completed87", 1);




				}
			}
			else 
			{
				
				// The store popup opens and mission 30 stays open.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission31task1") == 0) && (PlayerPrefs.GetInt("completedmission31") == 0))
		{
			// Mission 31 is the active branch after missions 1 to 30 are closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 420 minus 20 gives 400.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 400 from the example has 3 characters, so it uses CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed90" = 3×30 guards mission 31.
				if (PlayerPrefs.GetInt ("completed90") == 0) 
				{



					// Mission 31 drops out of the chain after this.
					PlayerPrefs.SetInt("completedmission31task1",1);
					// Thirty earlier flags, missions 30 to 1, must each read 1.
					if (PlayerPrefs.GetInt ("completedmission31")==0 && PlayerPrefs.GetInt ("completedmission30")==1 && PlayerPrefs.GetInt ("completedmission29")==1 && PlayerPrefs.GetInt ("completedmission28")==1 && PlayerPrefs.GetInt ("completedmission27")==1 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission31task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 31's guard follows its task flag.
					PlayerPrefs.SetInt ("completed90", 1);




				}
			}
			else 
			{
				
				// A short score for mission 31 shows the store.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission32task1") == 0) && (PlayerPrefs.GetInt("completedmission32") == 0))
		{
			// Mission 32 is selected once missions 1 to 31 are closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 60000000 minus 59999999 gives 1.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());

				// The result 1 from the example uses CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 32 is 3×31 = 93.
				if (PlayerPrefs.GetInt ("completed93") == 0) 
				{



					// The next click moves on to mission 33.
					PlayerPrefs.SetInt("completedmission32task1",1);
					// Thirty-one earlier missions, 31 to 1, must each be 1.
					if (PlayerPrefs.GetInt ("completedmission32")==0 && PlayerPrefs.GetInt ("completedmission31")==1 && PlayerPrefs.GetInt ("completedmission30")==1 && PlayerPrefs.GetInt ("completedmission29")==1 && PlayerPrefs.GetInt ("completedmission28")==1 && PlayerPrefs.GetInt ("completedmission27")==1 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission32task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 32's guard is written last.
					PlayerPrefs.SetInt ("completed93", 1);




				}
			}
			else 
			{
				
				// Mission 32 stays open and the store popup appears.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission33task1") == 0) && (PlayerPrefs.GetInt("completedmission33") == 0))
		{
			// Mission 33 is handled after missions 1 to 32 are each closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 12000000 minus 2000000 gives 10000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 10000000 from the example has 8 characters, so it goes to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed96" = 3×32 guards mission 33.
				if (PlayerPrefs.GetInt ("completed96") == 0) 
				{



					// Mission 33 is skipped on later clicks.
					PlayerPrefs.SetInt("completedmission33task1",1);
					// Thirty-two earlier flags, missions 32 to 1, must equal 1.
					if (PlayerPrefs.GetInt ("completedmission33")==0 && PlayerPrefs.GetInt ("completedmission32")==1 && PlayerPrefs.GetInt ("completedmission31")==1 && PlayerPrefs.GetInt ("completedmission30")==1 && PlayerPrefs.GetInt ("completedmission29")==1 && PlayerPrefs.GetInt ("completedmission28")==1 && PlayerPrefs.GetInt ("completedmission27")==1 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission33task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 33's guard is set after the popup step.
					PlayerPrefs.SetInt ("completed96", 1);




				}
			}
			else 
			{
				
				// Mission 33 unaffordable: the store popup opens.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission34task1") == 0) && (PlayerPrefs.GetInt("completedmission34") == 0))
		{
			// Mission 34 is reached once missions 1 to 33 are closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 350000 minus 50000 gives 300000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 300000 from the example has 6 characters, so it uses CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 34 is 3×33 = 99.
				if (PlayerPrefs.GetInt ("completed99") == 0) 
				{



					// Later clicks consider mission 35.
					PlayerPrefs.SetInt("completedmission34task1",1);
					// Thirty-three earlier missions, 33 to 1, must each read 1.
					if (PlayerPrefs.GetInt ("completedmission34")==0 && PlayerPrefs.GetInt ("completedmission33")==1 && PlayerPrefs.GetInt ("completedmission32")==1 && PlayerPrefs.GetInt ("completedmission31")==1 && PlayerPrefs.GetInt ("completedmission30")==1 && PlayerPrefs.GetInt ("completedmission29")==1 && PlayerPrefs.GetInt ("completedmission28")==1 && PlayerPrefs.GetInt ("completedmission27")==1 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission34task1;
						StartCoroutine (missionPopupClose (3f));
					} 

					// Mission 34's guard is written last.
					PlayerPrefs.SetInt ("completed99", 1);




				}
			}
			else 
			{
				
				// The store popup opens and mission 34 stays open.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission35task1") == 0) && (PlayerPrefs.GetInt("completedmission35") == 0))
		{
			// Mission 35 is chosen after missions 1 to 34 each carry a flag.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 1000000000 minus 1 gives 999999999.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 999999999 from the example has 9 characters, so it goes to Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed102" = 3×34 guards mission 35.
				if (PlayerPrefs.GetInt ("completed102") == 0) 
				{



					// Mission 35 no longer matches after this write.
					PlayerPrefs.SetInt("completedmission35task1",1);
					// Thirty-four earlier flags, missions 34 to 1, must each be 1.
					if (PlayerPrefs.GetInt ("completedmission35")==0 && PlayerPrefs.GetInt ("completedmission34")==1 && PlayerPrefs.GetInt ("completedmission33")==1 && PlayerPrefs.GetInt ("completedmission32")==1 && PlayerPrefs.GetInt ("completedmission31")==1 && PlayerPrefs.GetInt ("completedmission30")==1 && PlayerPrefs.GetInt ("completedmission29")==1 && PlayerPrefs.GetInt ("completedmission28")==1 && PlayerPrefs.GetInt ("completedmission27")==1 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission35task1;
						StartCoroutine (missionPopupClose (3f));
					} 

					// Mission 35's guard follows the popup step.
					PlayerPrefs.SetInt ("completed102", 1);




				}
			}
			else 
			{
				
				// Mission 35 unaffordable: the store popup is shown.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission36task1") == 0) && (PlayerPrefs.GetInt("completedmission36") == 0))
		{
			// Mission 36 is the branch taken once missions 1 to 35 are closed.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 8080 minus 80 gives 8000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 8000 from the example has 4 characters, so it uses CalculationBelow.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				} 
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// The guard for mission 36 is 3×35 = 105.
				if (PlayerPrefs.GetInt ("completed105") == 0) 
				{



					// The next click goes on to mission 37.
					PlayerPrefs.SetInt("completedmission36task1",1);
					// Thirty-five earlier missions, 35 to 1, must each equal 1.
					if (PlayerPrefs.GetInt ("completedmission36")==0 && PlayerPrefs.GetInt ("completedmission35")==1 && PlayerPrefs.GetInt ("completedmission34")==1 && PlayerPrefs.GetInt ("completedmission33")==1 && PlayerPrefs.GetInt ("completedmission32")==1 && PlayerPrefs.GetInt ("completedmission31")==1 && PlayerPrefs.GetInt ("completedmission30")==1 && PlayerPrefs.GetInt ("completedmission29")==1 && PlayerPrefs.GetInt ("completedmission28")==1 && PlayerPrefs.GetInt ("completedmission27")==1 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission36task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 36's guard is written last.
					PlayerPrefs.SetInt ("completed105", 1);




				}
			}
			else 
			{
				
				// Mission 36 stays open and the store popup opens.
				storePopUp.SetActive(true);
			}
		}
		else if ((PlayerPrefs.GetInt("completedmission37task1") == 0) && (PlayerPrefs.GetInt("completedmission37") == 0))
		{
			// Mission 37 is the last branch, reached only when missions 1 to 36 are all closed.
			// Once its own flags are set, no branch matches and clicks only call commonMissions.
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
			{
				
				// Example: 25000000 minus 5000000 gives 20000000.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
				PlayerPrefs.SetString ("gamescore",scoreAfterPayment.ToString());
				// The 20000000 from the example has 8 characters, so it takes Calculations.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
				{
					gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else 
				{
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// "completed108" = 3×(37−1) is the highest guard key in the chain.
				if (PlayerPrefs.GetInt ("completed108") == 0) 
				{



					// After this, every mission's branch condition can be false, and the chain is
					// then exhausted.
					PlayerPrefs.SetInt("completedmission37task1",1);
					// Thirty-six earlier flags, missions 36 to 1, must each read exactly 1 for the
					// final popup.
					if (PlayerPrefs.GetInt ("completedmission37")==0 && PlayerPrefs.GetInt ("completedmission36")==1 && PlayerPrefs.GetInt ("completedmission35")==1 && PlayerPrefs.GetInt ("completedmission34")==1 && PlayerPrefs.GetInt ("completedmission33")==1 && PlayerPrefs.GetInt ("completedmission32")==1 && PlayerPrefs.GetInt ("completedmission31")==1 && PlayerPrefs.GetInt ("completedmission30")==1 && PlayerPrefs.GetInt ("completedmission29")==1 && PlayerPrefs.GetInt ("completedmission28")==1 && PlayerPrefs.GetInt ("completedmission27")==1 && PlayerPrefs.GetInt ("completedmission26")==1 && PlayerPrefs.GetInt ("completedmission25")==1 && PlayerPrefs.GetInt ("completedmission24")==1 && PlayerPrefs.GetInt ("completedmission23")==1 && PlayerPrefs.GetInt ("completedmission22")==1 && PlayerPrefs.GetInt ("completedmission21")==1 && PlayerPrefs.GetInt ("completedmission20")==1 && PlayerPrefs.GetInt ("completedmission19")==1 && PlayerPrefs.GetInt ("completedmission18")==1 && PlayerPrefs.GetInt ("completedmission17")==1 && PlayerPrefs.GetInt ("completedmission16")==1 && PlayerPrefs.GetInt ("completedmission15")==1 && PlayerPrefs.GetInt ("completedmission14")==1 && PlayerPrefs.GetInt ("completedmission13")==1 && PlayerPrefs.GetInt ("completedmission12")==1 && PlayerPrefs.GetInt ("completedmission11")==1 && PlayerPrefs.GetInt ("completedmission10")==1 && PlayerPrefs.GetInt ("completedmission9")==1 && PlayerPrefs.GetInt ("completedmission8")==1 && PlayerPrefs.GetInt ("completedmission7")==1 && PlayerPrefs.GetInt ("completedmission6")==1 && PlayerPrefs.GetInt ("completedmission5")==1 && PlayerPrefs.GetInt ("completedmission4")==1 && PlayerPrefs.GetInt ("completedmission3")==1 && PlayerPrefs.GetInt ("completedmission2")==1 && PlayerPrefs.GetInt ("completedmission1")==1) 
					{
						missionPopup.SetActive (true);
						missionPopupLabel.text = mission37task1;
						StartCoroutine (missionPopupClose (3f));
					} 


					// Mission 37's guard is written last.
					PlayerPrefs.SetInt ("completed108", 1);




				}
			}
			else 
			{
				
				// Mission 37 unaffordable: the store popup opens and the mission stays open.
				storePopUp.SetActive(true);
			}
		}

		// Runs after whichever branch was taken, including the store path and the case where no
		// mission matched. It is skipped only when a parse above throws.
		commonMissions ();



	}


	#endregion
	
}

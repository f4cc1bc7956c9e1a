/*
 * Charges the stored score for a task-3 skip on the first mission, in order 1 through 37, whose
 * task3 flag and mission flag are both still 0 in PlayerPrefs. The score is kept as a decimal
 * string under "gamescore" and the price under "missionrewardtext3", and both are parsed as
 * BigInteger. When the score covers the price, the remainder is written back and shown on
 * gameScoreLabel through CalculationBelow or Calculations, chosen by digit count. A per-mission
 * completed key then guards the writing of the task3 flag and the popup that announces it. A short
 * score opens storePopUp instead, and commonMissions is called at the end of every path that does
 * not throw.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Events;
using UnityEngine.EventSystems;
public partial class GameManager : MonoBehaviour
{
      /// <summary>
      /// Takes no arguments and returns nothing: every input and output is a PlayerPrefs key or a
      /// scene object held in a field of this class. At most one branch of the else-if chain runs
      /// per call, so one click pays for at most one mission. If every mission has its task3 or
      /// mission flag set, no branch runs. BigInteger.Parse throws FormatException when a stored
      /// string is not an integer, which ends the call before commonMissions runs.
      /// </summary>
      private void	missions3skipbuttonclick()
	{
    // Branches are tested in mission order, so the lowest-numbered mission with both flags at 0 is
    // chosen. GetInt returns 0 for a key that was never set, so on a fresh save this branch is the
    // one taken. Example: if completedmission1task3 is 1 and mission 2 has both flags at 0, this
    // test fails and mission 2's branch handles the click.
    if (PlayerPrefs.GetInt ("completedmission1task3") == 0 && PlayerPrefs.GetInt ("completedmission1") == 0) {
            // The price key carries no mission number, so every branch compares against the same
            // stored price. BigInteger keeps the comparison exact for any number of digits. Equal
            // values pass: a score of 400 against a price of 400 pays and leaves 0.
            if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				// The >= test above guarantees the result is 0 or more. For example, a score of
				// 1500 and a price of 400 stores 1100. scoreAfterPayment is a field, not a local, so it
				// keeps this value after the method returns. The score is parsed a second time
				// here rather than reused from the comparison, so both reads must agree.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				// Stores the remainder as a plain decimal string, the form the Parse calls read
				// back, so the label code below and the next click both see the paid score.
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				// The label format depends on the character count of the stored string. Example:
				// "999999" has 6 characters and goes to CalculationBelow, while "1000000" has 7
				// and goes to Calculations. A remainder of 0 is stored as "0", length 1, and takes
				// the first path.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					// Both label paths put the same "=W " text in front of the formatted value;
					// only the formatting method differs.
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed2 is mission 1's one-time key. Across the chain, mission k uses
				// completed(3k−1), so mission 1 uses 2 and mission 37 uses 110. While the key is
				// 0, the task3 flag is written and the popup may show; once it is 1, this whole
				// block is skipped.
				if (PlayerPrefs.GetInt ("completed2") == 0) {
					// Once this flag is 1, the entry test of this branch fails on later clicks, so
					// they fall through to the mission 2 test.
					PlayerPrefs.SetInt ("completedmission1task3", 1);

					// Mission 1 has no earlier missions to require, so this test is only the entry
					// check on completedmission1 repeated; this method never writes that key.
					if (PlayerPrefs.GetInt ("completedmission1") == 0) {
						// Each branch reuses the same missionPopup and missionPopupLabel and puts
						// its own missionNtask3 text into the label.
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission1task3;
						// StartCoroutine runs missionPopupClose up to its first yield and resumes
						// it on later frames; 3f is its only argument.
						StartCoroutine (missionPopupClose (3f));
					}

					// Marks the one-time block as done. With this key and completedmission1task3
					// both at 1, later clicks skip mission 1's branch entirely.
					PlayerPrefs.SetInt ("completed2", 1);
				}
            }
            else
            {
                // Reached when the score is below the shared price. Nothing is subtracted and no
                // flag changes, so the same branch is chosen again on the next click.
                // commonMissions still runs after this.
                storePopUp.SetActive(true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission2task3") == 0 && PlayerPrefs.GetInt ("completedmission2") == 0) {
        // This test is reached only when mission 1 has its task3 flag or its mission flag set and
        // mission 2 has both at 0. It compares the score against the same shared price as mission
        // 1's branch.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				// The same arithmetic as in mission 1's branch. For example, 2000 minus 750 stores
				// 1250; the test above keeps the result at 0 or more.
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				// The same six-character cut-off applies: 123456 uses CalculationBelow and 1234567
				// uses Calculations.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// Mission 2 uses completed5, which is 3 × 2 − 1.
				if (PlayerPrefs.GetInt ("completed5") == 0) {
					PlayerPrefs.SetInt ("completedmission2task3", 1);

					// Besides the repeated entry test, this needs completedmission1 at 1. If
					// mission 1 was passed over only through its task3 flag while
					// completedmission1 is still 0, the flag below is still written but no popup
					// shows.
					if (PlayerPrefs.GetInt ("completedmission2") == 0 && PlayerPrefs.GetInt ("completedmission1") == 1) {

						missionPopup.SetActive (true);

						missionPopupLabel.text = mission2task3;
						StartCoroutine (missionPopupClose (3f));
					}

					// Setting completed5 to 1 turns off this one-time block for later calls.
					PlayerPrefs.SetInt ("completed5", 1);
				}
            }
            else
            {
                // With too small a score, only the store popup opens, and mission 2's flags and
                // the score stay as they were.
                storePopUp.SetActive(true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission3task3") == 0 && PlayerPrefs.GetInt ("completedmission3") == 0) {
        // Chosen when missions 1 and 2 each have at least one of their two flags set and mission 3
        // has neither.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				// From here on the label code reads the just-written string back from PlayerPrefs
				// rather than using scoreAfterPayment, so the label matches what is stored.
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// Mission 3's one-time key is completed8, which is 3 × 3 − 1.
				if (PlayerPrefs.GetInt ("completed8") == 0) {
					PlayerPrefs.SetInt ("completedmission3task3", 1);

					// The popup needs missions 1 and 2 both at 1, as well as mission 3 still at 0.
					// An earlier mission skipped only through its task3 flag suppresses the popup,
					// though the task3 flag above is still written.
					if (PlayerPrefs.GetInt ("completedmission3") == 0 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission3task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed8", 1);
				}
            }
            else
            {
                // Too small a score opens only the store popup, with no change to mission 3's
                // flags or the score.
                storePopUp.SetActive(true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission4task3") == 0 && PlayerPrefs.GetInt ("completedmission4") == 0) {
        // Chosen after missions 1 to 3 are each passed over. Because only one branch runs per
        // call, this comparison reads a score that no earlier branch in the same call has changed.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed11 is 3 × 4 − 1, mission 4's one-time key.
				if (PlayerPrefs.GetInt ("completed11") == 0) {
					PlayerPrefs.SetInt ("completedmission4task3", 1);

					// Three earlier missions, 1, 2 and 3, must all read 1 for mission 4's popup.
					// The && tests stop at the first key that fails.
					if (PlayerPrefs.GetInt ("completedmission4") == 0 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission4task3;
						StartCoroutine (missionPopupClose (3f));
					}

					// Once completed11 is 1, a later click with mission 4 chosen again would still
					// pay but skip this block.
					PlayerPrefs.SetInt ("completed11", 1);
				}
            }
            else
            {
				// When the score is short, mission 4 is left unpaid and the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission5task3") == 0 && PlayerPrefs.GetInt ("completedmission5") == 0) {
        // Reaching this test means missions 1 to 4 each have one of their flags set; mission 5 is
        // chosen if both of its flags are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed14 is 3 × 5 − 1.
				if (PlayerPrefs.GetInt ("completed14") == 0) {
					PlayerPrefs.SetInt ("completedmission5task3", 1);

					// Four earlier missions, 1 to 4, must all read 1 here for mission 5's popup.
					if (PlayerPrefs.GetInt ("completedmission5") == 0 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission5task3;
						// The popup text comes from the field mission5task3; the popup objects are
						// shared with every other branch.
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed14", 1);
				}
            }
            else
            {
				// When the score is short, the store popup opens and mission 5's keys are
				// untouched.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission6task3") == 0 && PlayerPrefs.GetInt ("completedmission6") == 0) {
        // Mission 6 is chosen when missions 1 to 5 are each passed over and mission 6 has neither
        // flag set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed17 is 3 × 6 − 1.
				if (PlayerPrefs.GetInt ("completed17") == 0) {
					PlayerPrefs.SetInt ("completedmission6task3", 1);

					// Five earlier missions, 1 to 5, must all read 1 for the popup.
					if (PlayerPrefs.GetInt ("completedmission6") == 0 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission6task3;
						StartCoroutine (missionPopupClose (3f));
					}

					// Setting completed17 closes mission 6's one-time block.
					PlayerPrefs.SetInt ("completed17", 1);
				}
            }
            else
            {
				// When the score is short, nothing is paid for mission 6 and only the store popup
				// opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission7task3") == 0 && PlayerPrefs.GetInt ("completedmission7") == 0) {
        // Mission 7 is chosen when missions 1 to 6 are each passed over and both of mission 7's
        // flags are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				// The remainder is written back before the label is formatted, so both label paths
				// work from the stored value.
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed20 is 3 × 7 − 1.
				if (PlayerPrefs.GetInt ("completed20") == 0) {
					PlayerPrefs.SetInt ("completedmission7task3", 1);

					// Six earlier missions, 1 to 6, must all read 1 for mission 7's popup.
					if (PlayerPrefs.GetInt ("completedmission7") == 0 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission7task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed20", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission8task3") == 0 && PlayerPrefs.GetInt ("completedmission8") == 0) {
        // Mission 8 is chosen when missions 1 to 7 are each passed over and mission 8 has both
        // flags at 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed23 is 3 × 8 − 1.
				if (PlayerPrefs.GetInt ("completed23") == 0) {
					// After this write, later clicks move past mission 8 to the mission 9 test.
					PlayerPrefs.SetInt ("completedmission8task3", 1);

					// Seven earlier missions, 1 to 7, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission8") == 0 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission8task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed23", 1);
				}
            }
            else
            {
				// When the score is short, the store popup opens and mission 8 stays unpaid.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission9task3") == 0 && PlayerPrefs.GetInt ("completedmission9") == 0) {
        // Mission 9 is chosen when missions 1 to 8 are each passed over and neither of mission 9's
        // flags is set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed26 is 3 × 9 − 1.
				if (PlayerPrefs.GetInt ("completed26") == 0) {
					PlayerPrefs.SetInt ("completedmission9task3", 1);

					// Eight earlier missions, 1 to 8, must all read 1 for this popup.
					if (PlayerPrefs.GetInt ("completedmission9") == 0 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission9task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed26", 1);
				}
            }
            else
            {
				// When the score is short, mission 9's flags and the score are left unchanged.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission10task3") == 0 && PlayerPrefs.GetInt ("completedmission10") == 0) {
        // Mission 10 is chosen when missions 1 to 9 are each passed over and both of its own flags
        // are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				// The cut-off is on the string length, not on the number, so it relies on the
				// plain decimal form written just above.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed29 is 3 × 10 − 1.
				if (PlayerPrefs.GetInt ("completed29") == 0) {
					PlayerPrefs.SetInt ("completedmission10task3", 1);

					// Nine earlier missions, 1 to 9, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission10") == 0 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission10task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed29", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission11task3") == 0 && PlayerPrefs.GetInt ("completedmission11") == 0) {
        // Mission 11 is chosen when missions 1 to 10 are each passed over and mission 11 has
        // neither flag set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed32 is 3 × 11 − 1.
				if (PlayerPrefs.GetInt ("completed32") == 0) {
					PlayerPrefs.SetInt ("completedmission11task3", 1);

					// Ten earlier missions, 1 to 10, must all read 1 for mission 11's popup.
					if (PlayerPrefs.GetInt ("completedmission11") == 0 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission11task3;
						StartCoroutine (missionPopupClose (3f));
					}

					// This method only reads and writes the completed keys at 2, 5, 8 and so on up
					// to 110; the numbers between them are not used here.
					PlayerPrefs.SetInt ("completed32", 1);
				}
            }
            else
            {
				// When the score is short, mission 11 is not paid and the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission12task3") == 0 && PlayerPrefs.GetInt ("completedmission12") == 0) {
        // Mission 12 is chosen when missions 1 to 11 are each passed over and both of mission 12's
        // flags are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed35 is 3 × 12 − 1.
				if (PlayerPrefs.GetInt ("completed35") == 0) {
					PlayerPrefs.SetInt ("completedmission12task3", 1);

					// Eleven earlier missions, 1 to 11, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission12") == 0 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission12task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed35", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission13task3") == 0 && PlayerPrefs.GetInt ("completedmission13") == 0) {
        // Mission 13 is chosen when missions 1 to 12 are each passed over and neither of its flags
        // is set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed38 is 3 × 13 − 1.
				if (PlayerPrefs.GetInt ("completed38") == 0) {
					PlayerPrefs.SetInt ("completedmission13task3", 1);

					// Twelve earlier missions, 1 to 12, must all read 1 for this popup.
					if (PlayerPrefs.GetInt ("completedmission13") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission13task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed38", 1);
				}
            }
            else
            {
				// When the score is short, mission 13's keys stay unchanged and the store popup
				// opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission14task3") == 0 && PlayerPrefs.GetInt ("completedmission14") == 0) {
        // Mission 14 is chosen when missions 1 to 13 are each passed over and mission 14 has both
        // flags at 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed41 is 3 × 14 − 1.
				if (PlayerPrefs.GetInt ("completed41") == 0) {
					PlayerPrefs.SetInt ("completedmission14task3", 1);

					// Thirteen earlier missions, 1 to 13, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission14") == 0 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission14task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed41", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission15task3") == 0 && PlayerPrefs.GetInt ("completedmission15") == 0) {
        // Mission 15 is chosen when missions 1 to 14 are each passed over and neither of mission
        // 15's flags is set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed44 is 3 × 15 − 1.
				if (PlayerPrefs.GetInt ("completed44") == 0) {
					PlayerPrefs.SetInt ("completedmission15task3", 1);

					// Fourteen earlier missions, 1 to 14, must all read 1 for mission 15's popup.
					if (PlayerPrefs.GetInt ("completedmission15") == 0 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission15task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed44", 1);
				}
            }
            else
            {
				// When the score is short, nothing is subtracted and the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission16task3") == 0 && PlayerPrefs.GetInt ("completedmission16") == 0) {
        // Mission 16 is chosen when missions 1 to 15 are each passed over and both of mission 16's
        // flags are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed47 is 3 × 16 − 1.
				if (PlayerPrefs.GetInt ("completed47") == 0) {
					PlayerPrefs.SetInt ("completedmission16task3", 1);

					// Fifteen earlier missions, 1 to 15, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission16") == 0 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission16task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed47", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission17task3") == 0 && PlayerPrefs.GetInt ("completedmission17") == 0) {
        // Mission 17 is chosen when missions 1 to 16 are each passed over and mission 17 has
        // neither flag set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed50 is 3 × 17 − 1.
				if (PlayerPrefs.GetInt ("completed50") == 0) {
					PlayerPrefs.SetInt ("completedmission17task3", 1);

					// Sixteen earlier missions, 1 to 16, must all read 1 for this popup.
					if (PlayerPrefs.GetInt ("completedmission17") == 0 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission17task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed50", 1);
				}
            }
            else
            {
				// When the score is short, mission 17 stays unpaid and the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission18task3") == 0 && PlayerPrefs.GetInt ("completedmission18") == 0) {
        // Mission 18 is chosen when missions 1 to 17 are each passed over and both of mission 18's
        // flags are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed53 is 3 × 18 − 1.
				if (PlayerPrefs.GetInt ("completed53") == 0) {
					PlayerPrefs.SetInt ("completedmission18task3", 1);

					// Seventeen earlier missions, 1 to 17, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission18") == 0 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission18task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed53", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission19task3") == 0 && PlayerPrefs.GetInt ("completedmission19") == 0) {
        // Mission 19 is chosen when missions 1 to 18 are each passed over and neither of its flags
        // is set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed56 is 3 × 19 − 1.
				if (PlayerPrefs.GetInt ("completed56") == 0) {
					PlayerPrefs.SetInt ("completedmission19task3", 1);

					// Eighteen earlier missions, 1 to 18, must all read 1 for mission 19's popup.
					if (PlayerPrefs.GetInt ("completedmission19") == 0 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission19task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed56", 1);
				}
            }
            else
            {
				// When the score is short, mission 19's flags and the score are left unchanged.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission20task3") == 0 && PlayerPrefs.GetInt ("completedmission20") == 0) {
        // Mission 20 is chosen when missions 1 to 19 are each passed over and both of mission 20's
        // flags are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed59 is 3 × 20 − 1.
				if (PlayerPrefs.GetInt ("completed59") == 0) {
					PlayerPrefs.SetInt ("completedmission20task3", 1);

					// Nineteen earlier missions, 1 to 19, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission20") == 0 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission20task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed59", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission21task3") == 0 && PlayerPrefs.GetInt ("completedmission21") == 0) {
        // Mission 21 is chosen when missions 1 to 20 are each passed over and neither of mission
        // 21's flags is set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed62 is 3 × 21 − 1.
				if (PlayerPrefs.GetInt ("completed62") == 0) {
					PlayerPrefs.SetInt ("completedmission21task3", 1);

					// Twenty earlier missions, 1 to 20, must all read 1 for this popup.
					if (PlayerPrefs.GetInt ("completedmission21") == 0 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission21task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed62", 1);
				}
            }
            else
            {
				// When the score is short, nothing is paid for mission 21 and the store popup
				// opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission22task3") == 0 && PlayerPrefs.GetInt ("completedmission22") == 0) {
        // Mission 22 is chosen when missions 1 to 21 are each passed over and both of its flags
        // are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed65 is 3 × 22 − 1.
				if (PlayerPrefs.GetInt ("completed65") == 0) {
					PlayerPrefs.SetInt ("completedmission22task3", 1);

					// Twenty-one earlier missions, 1 to 21, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission22") == 0 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission22task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed65", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission23task3") == 0 && PlayerPrefs.GetInt ("completedmission23") == 0) {
        // Mission 23 is chosen when missions 1 to 22 are each passed over and mission 23 has
        // neither flag set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed68 is 3 × 23 − 1.
				if (PlayerPrefs.GetInt ("completed68") == 0) {
					PlayerPrefs.SetInt ("completedmission23task3", 1);

					// Twenty-two earlier missions, 1 to 22, must all read 1 for mission 23's
					// popup.
					if (PlayerPrefs.GetInt ("completedmission23") == 0 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission23task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed68", 1);
				}
            }
            else
            {
				// When the score is short, mission 23's keys are untouched and the store popup
				// opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission24task3") == 0 && PlayerPrefs.GetInt ("completedmission24") == 0) {
        // Mission 24 is chosen when missions 1 to 23 are each passed over and both of mission 24's
        // flags are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed71 is 3 × 24 − 1.
				if (PlayerPrefs.GetInt ("completed71") == 0) {
					PlayerPrefs.SetInt ("completedmission24task3", 1);

					// Twenty-three earlier missions, 1 to 23, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission24") == 0 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission24task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed71", 1);
				}
            }
            else
            {
                // When the score is short, only the store popup opens.
                storePopUp.SetActive(true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission25task3") == 0 && PlayerPrefs.GetInt ("completedmission25") == 0) {
        // Mission 25 is chosen when missions 1 to 24 are each passed over and neither of its flags
        // is set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed74 is 3 × 25 − 1.
				if (PlayerPrefs.GetInt ("completed74") == 0) {
					PlayerPrefs.SetInt ("completedmission25task3", 1);

					// Twenty-four earlier missions, 1 to 24, must all read 1 for this popup.
					if (PlayerPrefs.GetInt ("completedmission25") == 0 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission25task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed74", 1);
				}
            }
            else
            {
				// When the score is short, mission 25 stays unpaid and the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission26task3") == 0 && PlayerPrefs.GetInt ("completedmission26") == 0) {
        // Mission 26 is chosen when missions 1 to 25 are each passed over and both of mission 26's
        // flags are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed77 is 3 × 26 − 1.
				if (PlayerPrefs.GetInt ("completed77") == 0) {
					PlayerPrefs.SetInt ("completedmission26task3", 1);

					// Twenty-five earlier missions, 1 to 25, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission26") == 0 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission26task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed77", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission27task3") == 0 && PlayerPrefs.GetInt ("completedmission27") == 0) {
        // Mission 27 is chosen when missions 1 to 26 are each passed over and mission 27 has
        // neither flag set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed80 is 3 × 27 − 1.
				if (PlayerPrefs.GetInt ("completed80") == 0) {
					PlayerPrefs.SetInt ("completedmission27task3", 1);

					// Twenty-six earlier missions, 1 to 26, must all read 1 for mission 27's
					// popup.
					if (PlayerPrefs.GetInt ("completedmission27") == 0 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission27task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed80", 1);
				}
            }
            else
            {
				// When the score is short, mission 27's flags and the score are left unchanged.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission28task3") == 0 && PlayerPrefs.GetInt ("completedmission28") == 0) {
        // Mission 28 is chosen when missions 1 to 27 are each passed over and both of its flags
        // are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed83 is 3 × 28 − 1.
				if (PlayerPrefs.GetInt ("completed83") == 0) {
					PlayerPrefs.SetInt ("completedmission28task3", 1);

					// Twenty-seven earlier missions, 1 to 27, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission28") == 0 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission28task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed83", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission29task3") == 0 && PlayerPrefs.GetInt ("completedmission29") == 0) {
        // Mission 29 is chosen when missions 1 to 28 are each passed over and neither of mission
        // 29's flags is set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed86 is 3 × 29 − 1.
				if (PlayerPrefs.GetInt ("completed86") == 0) {
					PlayerPrefs.SetInt ("completedmission29task3", 1);

					// Twenty-eight earlier missions, 1 to 28, must all read 1 for this popup.
					if (PlayerPrefs.GetInt ("completedmission29") == 0 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission29task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed86", 1);
				}
            }
            else
            {
				// When the score is short, nothing is subtracted for mission 29 and the store
				// popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission30task3") == 0 && PlayerPrefs.GetInt ("completedmission30") == 0) {
        // Mission 30 is chosen when missions 1 to 29 are each passed over and both of mission 30's
        // flags are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed89 is 3 × 30 − 1.
				if (PlayerPrefs.GetInt ("completed89") == 0) {
					PlayerPrefs.SetInt ("completedmission30task3", 1);

					// Twenty-nine earlier missions, 1 to 29, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission30") == 0 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission30task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed89", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission31task3") == 0 && PlayerPrefs.GetInt ("completedmission31") == 0) {
        // Mission 31 is chosen when missions 1 to 30 are each passed over and mission 31 has
        // neither flag set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed92 is 3 × 31 − 1.
				if (PlayerPrefs.GetInt ("completed92") == 0) {
					PlayerPrefs.SetInt ("completedmission31task3", 1);

					// Thirty earlier missions, 1 to 30, must all read 1 for mission 31's popup.
					if (PlayerPrefs.GetInt ("completedmission31") == 0 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission31task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed92", 1);
				}
            }
            else
            {
				// When the score is short, mission 31's keys are untouched and the store popup
				// opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission32task3") == 0 && PlayerPrefs.GetInt ("completedmission32") == 0) {
        // Mission 32 is chosen when missions 1 to 31 are each passed over and both of its flags
        // are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed95 is 3 × 32 − 1.
				if (PlayerPrefs.GetInt ("completed95") == 0) {
					PlayerPrefs.SetInt ("completedmission32task3", 1);

					// Thirty-one earlier missions, 1 to 31, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission32") == 0 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission32task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed95", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission33task3") == 0 && PlayerPrefs.GetInt ("completedmission33") == 0) {
        // Mission 33 is chosen when missions 1 to 32 are each passed over and neither of mission
        // 33's flags is set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed98 is 3 × 33 − 1.
				if (PlayerPrefs.GetInt ("completed98") == 0) {
					PlayerPrefs.SetInt ("completedmission33task3", 1);

					// Thirty-two earlier missions, 1 to 32, must all read 1 for this popup.
					if (PlayerPrefs.GetInt ("completedmission33") == 0 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission33task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed98", 1);
				}
            }
            else
            {
				// When the score is short, mission 33 stays unpaid and the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission34task3") == 0 && PlayerPrefs.GetInt ("completedmission34") == 0) {
        // Mission 34 is chosen when missions 1 to 33 are each passed over and both of mission 34's
        // flags are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed101 is 3 × 34 − 1.
				if (PlayerPrefs.GetInt ("completed101") == 0) {
					PlayerPrefs.SetInt ("completedmission34task3", 1);

					// Thirty-three earlier missions, 1 to 33, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission34") == 0 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission34task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed101", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission35task3") == 0 && PlayerPrefs.GetInt ("completedmission35") == 0) {
        // Mission 35 is chosen when missions 1 to 34 are each passed over and mission 35 has
        // neither flag set.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed104 is 3 × 35 − 1.
				if (PlayerPrefs.GetInt ("completed104") == 0) {
					PlayerPrefs.SetInt ("completedmission35task3", 1);

					// Thirty-four earlier missions, 1 to 34, must all read 1 for mission 35's
					// popup.
					if (PlayerPrefs.GetInt ("completedmission35") == 0 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission35task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed104", 1);
				}
            }
            else
            {
				// When the score is short, mission 35's flags and the score are left unchanged.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission36task3") == 0 && PlayerPrefs.GetInt ("completedmission36") == 0) {
        // Mission 36 is chosen when missions 1 to 35 are each passed over and both of its flags
        // are 0.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed107 is 3 × 36 − 1.
				if (PlayerPrefs.GetInt ("completed107") == 0) {
					PlayerPrefs.SetInt ("completedmission36task3", 1);

					// Thirty-five earlier missions, 1 to 35, must all read 1.
					if (PlayerPrefs.GetInt ("completedmission36") == 0 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission36task3;
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt ("completed107", 1);
				}
            }
            else
            {
				// When the score is short, only the store popup opens.
				storePopUp.SetActive (true);
            }
    } else if (PlayerPrefs.GetInt ("completedmission37task3") == 0 && PlayerPrefs.GetInt ("completedmission37") == 0) {
        // This is the last branch. If mission 37 also has its task3 or mission flag set, no branch
        // runs, nothing is charged, and only commonMissions follows.
        if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("missionrewardtext3"))) {
				scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
				PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());



				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "=W " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "=W " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}


				// completed110 is 3 × 37 − 1, the highest completed key this method uses.
				if (PlayerPrefs.GetInt ("completed110") == 0) {
					PlayerPrefs.SetInt ("completedmission37task3", 1);

					// All thirty-six earlier missions, 1 to 36, must read 1 for the final popup,
					// on top of mission 37 still reading 0.
					if (PlayerPrefs.GetInt ("completedmission37") == 0 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
						missionPopup.SetActive (true);

						missionPopupLabel.text = mission37task3;
						StartCoroutine (missionPopupClose (3f));
					}

					// After this, both mission 37 keys that guard this block are 1, so later
					// clicks match no branch.
					PlayerPrefs.SetInt ("completed110", 1);
				}
            }
            else
            {
				// When the score is short, mission 37 is left unpaid and the store popup opens.
				storePopUp.SetActive (true);
            }
    }


     // Runs after whichever branch executed, including the store-popup path and the case where no
     // branch matched. It is skipped only when a Parse call throws earlier in the method.
     commonMissions();

    }
}

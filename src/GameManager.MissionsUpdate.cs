/*
 * Keeps the mission UI in step with progress that lives entirely in PlayerPrefs, so every decision
 * here rests on stored keys rather than on fields. commonUpdateMissions runs once, after the
 * stored level reaches 2, and prices the three mission skips from the stored score before it
 * reveals the missions icon. commonMissionsComplete resets the reward visuals. It then scans
 * missions 1 to 37 in order and opens the reward popup for the first one whose three task flags
 * are set but whose own completion flag is still zero. missionOpenBtnClick starts the reward
 * playback, and the missionPopupClose coroutine hides the popup after a delay and repeats the
 * scan.
 */
using UnityEngine;
using System.Numerics;
using System.Collections;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Callers may run this repeatedly; the rewardfirsttime flag makes the body run once per saved
	/// profile. Absent keys read as 0 through PlayerPrefs.GetInt, so a profile with no flag stored
	/// counts as not yet rewarded.
	/// </summary>
	public void commonUpdateMissions (){
		// Both tests must hold. A profile below level 2 does nothing and leaves the flag at 0, so
		// the prices are set on the first call after the level reaches 2.
		if (PlayerPrefs.GetInt ("gamelevel") >= 2 && PlayerPrefs.GetInt ("rewardfirsttime") == 0) {
			// The price is 150% of the stored score, computed as score * 150 / 100 with BigInteger
			// so that very large scores cannot overflow. The division truncates toward zero: a
			// score of "1000" gives 150000 / 100 = 1500, and "33" gives 4950 / 100 = 49.
			// BigInteger.Parse throws if the stored string is not a valid integer, and that would
			// stop the method before the flag is set.
			BigInteger timeRewardextended2 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger timeRewardextended3 = BigInteger.Divide (timeRewardextended2, BigInteger.Parse ("100"));
			// The price is saved as a decimal string because BigInteger has no PlayerPrefs setter.
			// The label is then built from the saved string, which passes through Calculations,
			// rather than from the local value.
			PlayerPrefs.SetString ("missionrewardtext1", timeRewardextended3.ToString ());
			// Index 0 here, with indexes 1 and 2 below, means missionPriceLabel must hold at least
			// three entries or an IndexOutOfRangeException is thrown partway through.
			missionPriceLabel [0].text = "Skip for\n=W " + Calculations (PlayerPrefs.GetString ("missionrewardtext1"));

			// The same formula is evaluated again from the same stored score, so
			// missionrewardtext2 always equals missionrewardtext1 when this block runs.
			BigInteger timeRewardextended20 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger timeRewardextended30 = BigInteger.Divide (timeRewardextended20, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext2", timeRewardextended30.ToString ());
			missionPriceLabel [1].text = "Skip for\n=W " + Calculations (PlayerPrefs.GetString ("missionrewardtext2"));

			// The third skip price is again 150% of the score, so all three stored prices and
			// labels come out identical.
			BigInteger timeRewardextended23 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("150"));
			BigInteger timeRewardextended33 = BigInteger.Divide (timeRewardextended23, BigInteger.Parse ("100"));
			PlayerPrefs.SetString ("missionrewardtext3", timeRewardextended33.ToString ());
			missionPriceLabel [2].text = "Skip for\n=W " + Calculations (PlayerPrefs.GetString ("missionrewardtext3"));

			// The missions icon is revealed only after all three prices and labels are written.
			missionsIcon.SetActive (true);
			// This flag is set last, so if any earlier step throws, the next call retries the
			// whole block instead of skipping it.
			PlayerPrefs.SetInt ("rewardfirsttime", 1);
		}
	}

	/// <summary>
	/// Waits for wait seconds of scaled game time, as WaitForSeconds is affected by Time.timeScale.
	/// It then hides the popup and scans again, so a second finished mission that was waiting
	/// behind the first one gets its popup next.
	/// </summary>
	IEnumerator missionPopupClose(float wait) {
		yield return new WaitForSeconds (wait);
		missionPopup.SetActive(false);
		// The scan runs after the popup is hidden. If a further mission qualifies, the scan turns
		// the popup straight back on.
		commonMissionsComplete ();
	}

	/// <summary>
	/// Only one mission can be announced per call, because the branches form a single else-if chain
	/// tested from mission 1 upward. A mission qualifies when all three of its task keys equal
	/// exactly 1 and its own completedmissionN key equals 0. This method reads those keys but never
	/// writes them, so the same mission keeps winning the scan until completedmissionN is changed
	/// to a nonzero value.
	/// </summary>
	public void commonMissionsComplete (){
		// Every reward object is hidden first, including when no mission qualifies below, so each
		// call starts from a clean reward display.
		for (int i = 0; i < missionsRewards.Length; i++) {
			missionsRewards [i].SetActive (false);
		}

		// The view is put back to its static reward state before the scan. This undoes the switch
		// made by missionOpenBtnClick, so a reopened popup does not show the old playback object.
		missionPlayRewardObject.SetActive (false);
		missionRewardObject.SetActive (true);
		// Missions 1 to 37 are checked in ascending order. If missions 2 and 5 both qualify, this
		// call announces mission 2, and mission 5 is announced only after mission 2's completion
		// key becomes nonzero.
		if (PlayerPrefs.GetInt ("completedmission1task1") == 1 && PlayerPrefs.GetInt ("completedmission1task2") == 1 && PlayerPrefs.GetInt ("completedmission1task3") == 1 && PlayerPrefs.GetInt ("completedmission1") == 0) {
			// The popup, the mission panel and the reward panel are switched together: the mission
			// view is hidden and the reward view is shown in the same popup.
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			// Only this label text names the mission; the other objects and buttons are set the
			// same way in every branch.
			missionrewardLabel.text = "You finished Mission 1";
			// The popup comes up with the wait object and the claim button hidden and the open
			// button shown, so the only action offered is opening the reward.
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission2task1") == 1 && PlayerPrefs.GetInt ("completedmission2task2") == 1 && PlayerPrefs.GetInt ("completedmission2task3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 2";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission3task1") == 1 && PlayerPrefs.GetInt ("completedmission3task2") == 1 && PlayerPrefs.GetInt ("completedmission3task3") == 1 && PlayerPrefs.GetInt ("completedmission3") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 3";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission4task1") == 1 && PlayerPrefs.GetInt ("completedmission4task2") == 1 && PlayerPrefs.GetInt ("completedmission4task3") == 1 && PlayerPrefs.GetInt ("completedmission4") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 4";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission5task1") == 1 && PlayerPrefs.GetInt ("completedmission5task2") == 1 && PlayerPrefs.GetInt ("completedmission5task3") == 1 && PlayerPrefs.GetInt ("completedmission5") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 5";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission6task1") == 1 && PlayerPrefs.GetInt ("completedmission6task2") == 1 && PlayerPrefs.GetInt ("completedmission6task3") == 1 && PlayerPrefs.GetInt ("completedmission6") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 6";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission7task1") == 1 && PlayerPrefs.GetInt ("completedmission7task2") == 1 && PlayerPrefs.GetInt ("completedmission7task3") == 1 && PlayerPrefs.GetInt ("completedmission7") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 7";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission8task1") == 1 && PlayerPrefs.GetInt ("completedmission8task2") == 1 && PlayerPrefs.GetInt ("completedmission8task3") == 1 && PlayerPrefs.GetInt ("completedmission8") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 8";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission9task1") == 1 && PlayerPrefs.GetInt ("completedmission9task2") == 1 && PlayerPrefs.GetInt ("completedmission9task3") == 1 && PlayerPrefs.GetInt ("completedmission9") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 9";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission10task1") == 1 && PlayerPrefs.GetInt ("completedmission10task2") == 1 && PlayerPrefs.GetInt ("completedmission10task3") == 1 && PlayerPrefs.GetInt ("completedmission10") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 10";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission11task1") == 1 && PlayerPrefs.GetInt ("completedmission11task2") == 1 && PlayerPrefs.GetInt ("completedmission11task3") == 1 && PlayerPrefs.GetInt ("completedmission11") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 11";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission12task1") == 1 && PlayerPrefs.GetInt ("completedmission12task2") == 1 && PlayerPrefs.GetInt ("completedmission12task3") == 1 && PlayerPrefs.GetInt ("completedmission12") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 12";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission13task1") == 1 && PlayerPrefs.GetInt ("completedmission13task2") == 1 && PlayerPrefs.GetInt ("completedmission13task3") == 1 && PlayerPrefs.GetInt ("completedmission13") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 13";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission14task1") == 1 && PlayerPrefs.GetInt ("completedmission14task2") == 1 && PlayerPrefs.GetInt ("completedmission14task3") == 1 && PlayerPrefs.GetInt ("completedmission14") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 14";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission15task1") == 1 && PlayerPrefs.GetInt ("completedmission15task2") == 1 && PlayerPrefs.GetInt ("completedmission15task3") == 1 && PlayerPrefs.GetInt ("completedmission15") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 15";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission16task1") == 1 && PlayerPrefs.GetInt ("completedmission16task2") == 1 && PlayerPrefs.GetInt ("completedmission16task3") == 1 && PlayerPrefs.GetInt ("completedmission16") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 16";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission17task1") == 1 && PlayerPrefs.GetInt ("completedmission17task2") == 1 && PlayerPrefs.GetInt ("completedmission17task3") == 1 && PlayerPrefs.GetInt ("completedmission17") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 17";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission18task1") == 1 && PlayerPrefs.GetInt ("completedmission18task2") == 1 && PlayerPrefs.GetInt ("completedmission18task3") == 1 && PlayerPrefs.GetInt ("completedmission18") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 18";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission19task1") == 1 && PlayerPrefs.GetInt ("completedmission19task2") == 1 && PlayerPrefs.GetInt ("completedmission19task3") == 1 && PlayerPrefs.GetInt ("completedmission19") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 19";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission20task1") == 1 && PlayerPrefs.GetInt ("completedmission20task2") == 1 && PlayerPrefs.GetInt ("completedmission20task3") == 1 && PlayerPrefs.GetInt ("completedmission20") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 20";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission21task1") == 1 && PlayerPrefs.GetInt ("completedmission21task2") == 1 && PlayerPrefs.GetInt ("completedmission21task3") == 1 && PlayerPrefs.GetInt ("completedmission21") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 21";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission22task1") == 1 && PlayerPrefs.GetInt ("completedmission22task2") == 1 && PlayerPrefs.GetInt ("completedmission22task3") == 1 && PlayerPrefs.GetInt ("completedmission22") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 22";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission23task1") == 1 && PlayerPrefs.GetInt ("completedmission23task2") == 1 && PlayerPrefs.GetInt ("completedmission23task3") == 1 && PlayerPrefs.GetInt ("completedmission23") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 23";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission24task1") == 1 && PlayerPrefs.GetInt ("completedmission24task2") == 1 && PlayerPrefs.GetInt ("completedmission24task3") == 1 && PlayerPrefs.GetInt ("completedmission24") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 24";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission25task1") == 1 && PlayerPrefs.GetInt ("completedmission25task2") == 1 && PlayerPrefs.GetInt ("completedmission25task3") == 1 && PlayerPrefs.GetInt ("completedmission25") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 25";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission26task1") == 1 && PlayerPrefs.GetInt ("completedmission26task2") == 1 && PlayerPrefs.GetInt ("completedmission26task3") == 1 && PlayerPrefs.GetInt ("completedmission26") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 26";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission27task1") == 1 && PlayerPrefs.GetInt ("completedmission27task2") == 1 && PlayerPrefs.GetInt ("completedmission27task3") == 1 && PlayerPrefs.GetInt ("completedmission27") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 27";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission28task1") == 1 && PlayerPrefs.GetInt ("completedmission28task2") == 1 && PlayerPrefs.GetInt ("completedmission28task3") == 1 && PlayerPrefs.GetInt ("completedmission28") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 28";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission29task1") == 1 && PlayerPrefs.GetInt ("completedmission29task2") == 1 && PlayerPrefs.GetInt ("completedmission29task3") == 1 && PlayerPrefs.GetInt ("completedmission29") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 29";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission30task1") == 1 && PlayerPrefs.GetInt ("completedmission30task2") == 1 && PlayerPrefs.GetInt ("completedmission30task3") == 1 && PlayerPrefs.GetInt ("completedmission30") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 30";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission31task1") == 1 && PlayerPrefs.GetInt ("completedmission31task2") == 1 && PlayerPrefs.GetInt ("completedmission31task3") == 1 && PlayerPrefs.GetInt ("completedmission31") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 31";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission32task1") == 1 && PlayerPrefs.GetInt ("completedmission32task2") == 1 && PlayerPrefs.GetInt ("completedmission32task3") == 1 && PlayerPrefs.GetInt ("completedmission32") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 32";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission33task1") == 1 && PlayerPrefs.GetInt ("completedmission33task2") == 1 && PlayerPrefs.GetInt ("completedmission33task3") == 1 && PlayerPrefs.GetInt ("completedmission33") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 33";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission34task1") == 1 && PlayerPrefs.GetInt ("completedmission34task2") == 1 && PlayerPrefs.GetInt ("completedmission34task3") == 1 && PlayerPrefs.GetInt ("completedmission34") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 34";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission35task1") == 1 && PlayerPrefs.GetInt ("completedmission35task2") == 1 && PlayerPrefs.GetInt ("completedmission35task3") == 1 && PlayerPrefs.GetInt ("completedmission35") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 35";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission36task1") == 1 && PlayerPrefs.GetInt ("completedmission36task2") == 1 && PlayerPrefs.GetInt ("completedmission36task3") == 1 && PlayerPrefs.GetInt ("completedmission36") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 36";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		} else if (PlayerPrefs.GetInt ("completedmission37task1") == 1 && PlayerPrefs.GetInt ("completedmission37task2") == 1 && PlayerPrefs.GetInt ("completedmission37task3") == 1 && PlayerPrefs.GetInt ("completedmission37") == 0) {
			missionsPopup.SetActive (true);
			missionsmission.SetActive (false);
			missionsReward.SetActive (true);
			missionrewardLabel.text = "You finished Mission 37";
			missionWaitObject.SetActive (false);
			missionClaimBtn.SetActive (false);
			missionOpenBtn.SetActive (true);
		}
	}

	/// <summary>
	/// Swaps the static reward object for the playback object, so the view is the reverse of the
	/// state commonMissionsComplete sets.
	/// </summary>
	public void missionOpenBtnClick (){
		missionPlayRewardObject.SetActive (true);
		missionRewardObject.SetActive (false);
		// Playback starts only after the playback object has been activated on the line above.
		missionPlayReward.Play ();
		// The open button is hidden as soon as it is pressed, so further taps cannot start the
		// playback and the coroutine again while the popup is still open.
		missionOpenBtn.SetActive (false);
		// Schedules the follow-up step with a one-second argument. The popup stays visible until
		// that coroutine acts.
		StartCoroutine (missionPopupWaitTillOpenClose (1));
	}
}

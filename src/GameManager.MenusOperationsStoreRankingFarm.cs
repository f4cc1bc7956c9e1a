/*
 * Opens, switches and closes the reputation, operations, store, settings, leaderboard and farm
 * panels, filling each from values kept in PlayerPrefs. The *Click entry points open nothing while
 * any panel or popup on a long shared list is active. The *TabClick methods switch tabs inside an
 * already open panel without that check. Large game values are stored as decimal strings and
 * compared as BigInteger, and the gamescore decides which reward amounts the boost labels show.
 * The operations methods share adBufferTimer, which BufferTime raises and which gates an
 * interstitial ad tried from three networks in turn.
 */
using UnityEngine;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Switches to the reputation tab and rebuilds its rows: price formatted through Calculations,
    /// level shown as stored, and a benefit text whose bonus depends on bongBarValue0. The row loop
    /// is fixed at 29, so reputationPrice, reputationLevel and reputationBenifit must each hold at
    /// least 29 entries or indexing throws.
    /// </summary>
    public void ReputationTabClick()
    {
        Reputation.SetActive(true);
        Territory.SetActive(false);
        Operations.SetActive(false);
		for (int i = 0; i < 29; i++) {
			
			reputationPrice [i].text = Calculations (PlayerPrefs.GetString ("reputationPrice" + i));
			reputationLevel [i].text = PlayerPrefs.GetString ("reputationLevel" + i);
			
			// bongBarValue0 values 4, 3, 2 and 1 append a bonus of 20, 15, 10 and 5 percent to the
			// stored benefit. Any other value, including the 0 that GetInt returns for an unset
			// key, appends only the per-click suffix. In every branch, a stored benefit containing
			// "Completed" is shown as just that word.
			if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
				if(PlayerPrefs.GetString ("reputationBenifit" + i).Contains("Completed")){
					reputationBenifit [i].text = "Completed";
				}else
				reputationBenifit [i].text = PlayerPrefs.GetString ("reputationBenifit" + i) + " + 20 % \n /Click";			
			}else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
				if(PlayerPrefs.GetString ("reputationBenifit" + i).Contains("Completed")){
					reputationBenifit [i].text = "Completed";
				}else
				reputationBenifit [i].text = PlayerPrefs.GetString ("reputationBenifit" + i) + " + 15 % \n /Click";			
			}else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
				if(PlayerPrefs.GetString ("reputationBenifit" + i).Contains("Completed")){
					reputationBenifit [i].text = "Completed";
				}else
				reputationBenifit [i].text = PlayerPrefs.GetString ("reputationBenifit" + i) + " + 10 % \n /Click";			
			}else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
				if(PlayerPrefs.GetString ("reputationBenifit" + i).Contains("Completed")){
					reputationBenifit [i].text = "Completed";
				}else
				reputationBenifit [i].text = PlayerPrefs.GetString ("reputationBenifit" + i) + " + 5 % \n /Click";			
			}else
			if(PlayerPrefs.GetString ("reputationBenifit" + i).Contains("Completed")){
				reputationBenifit [i].text = "Completed";
			}else
			reputationBenifit [i].text = PlayerPrefs.GetString ("reputationBenifit" + i)+"\n /Click";
			
		}
		
		
		// Unlock state is read from "reputationlock" with a lower-case l, a key separate from the
		// "reputation..." keys read above. A value of 1 hides the lock and shows the benefit, and
		// any other value does the reverse. This loop runs to reputationLock.Length, so
		// reputationBenifit needs at least that many entries too.
		for (int i = 0; i < reputationLock.Length; i++) {
			if (PlayerPrefs.GetInt ("reputationlock" + i) == 1) {
				reputationLock [i].gameObject.SetActive (false);
				reputationBenifit [i].gameObject.SetActive (true);
			} else {
				reputationLock [i].gameObject.SetActive (true);
				reputationBenifit [i].gameObject.SetActive (false);
			}
		}
		commonReputation ();
		//INSTANT 2 MILLION//INSTANT 200B//INSTANT 200AA
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000")) {
			reputationCashBoost.text="Instant 2 MILLION";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000")){
			reputationCashBoost.text="Instant 200B";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000")){
			reputationCashBoost.text="Instant 200AA";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000")){
			reputationCashBoost.text="Instant 200AC";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000")){
			reputationCashBoost.text="Instant 200AE";
		}
		// Exactly one of these three flags is set true, recording that the reputation tab is the
		// one now shown.
		territoryBool = false;
		reputationBool = true;
		operationBool = false;
		
    }

    /// <summary>
    /// Hides only the reputation panel; Territory and Operations keep whatever state they had.
    /// </summary>
    public void ReputationClose()
    {
        Reputation.SetActive(false);
		
    }
	/// <summary>
	/// Raises the counter that the operations methods compare against 120 before showing an
	/// interstitial. Those methods reset it to 0 only when an ad is actually shown.
	/// </summary>
	void BufferTime(){
		adBufferTimer++;
	}
	
    /// <summary>
    /// Entry point for the operations panel. It does nothing if another panel or popup is open;
    /// otherwise it fills the 29 operation rows, counts the open, and may show an interstitial ad.
    /// </summary>
    public void OperationsClick()
    {
		// Every listed object must be inactive for the panel to open. Operations, farm and store
		// are on the list, so clicking while one of them is already open is ignored. StoreClick,
		// RankingClick and FarmClick use the same list.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf &&!farm.activeSelf && !moreGamesPopup.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !missionsPopup.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !noAdsPopup.activeSelf && !noAdsPopupsingle.activeSelf && !prestigeCompletePopup.activeSelf) {
			Operations.SetActive (true);
			// While operationsunlock is 0 (the default for an unset key), the unlock prompt
			// replaces the scroll view. Any other value shows the scroll view.
			if (PlayerPrefs.GetInt ("operationsunlock") == 0) {
				farmScrollView.SetActive (false);
				farmunlock.SetActive (true);
			} else {
				farmScrollView.SetActive (true);
				farmunlock.SetActive (false);
			}
			// Unlike the level, price and benefit are stored as raw numbers and formatted through
			// Calculations. All three arrays must hold at least 29 entries.
			for (int i = 0; i < 29; i++) {
	            OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
	            OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));
	            OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
			}
			// Only this entry point increments menuclickCount; OperationsTabClick does not.
			PlayerPrefs.SetInt("menuclickCount",PlayerPrefs.GetInt("menuclickCount")+1);

			commonOperations();
			
			// Once autoclickerlifeonce is 1, the farm production offer replaces the autoclicker
			// offer.
			if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
				farmproductioniap.SetActive (true);
				autoClickerForveriap.SetActive (false);
			} else {
				farmproductioniap.SetActive (false);
				autoClickerForveriap.SetActive (true);
			}
			territoryBool = false;
			reputationBool = false;
			operationBool = true;
			// No ad is tried after purchasednoads becomes non-zero, or until adBufferTimer exceeds
			// 120. The networks are tried in order: AdMob, then IronSource, then the Unity Ads
			// placement "dailygifts". Only the first one that is ready is shown. If none is ready,
			// the timer keeps its value, so the next open tries again.
			if(PlayerPrefs.GetInt("purchasednoads")==0 && adBufferTimer>120){
				bool interLoad = Prime31.AdMob.isInterstitialReady();
				if(interLoad)
				{
					Prime31.AdMob.displayInterstitial();
					adBufferTimer=0;
				}else if (IronSource.Agent.isInterstitialReady ()) {
					IronSource.Agent.showInterstitial ();
					ISinterStartBool = false;
					adBufferTimer=0;
					ISinterOperBool = true;
				}else if (UnityEngine.Advertisements.Advertisement.IsReady ("dailygifts")) {
					UnityEngine.Advertisements.ShowOptions options = new UnityEngine.Advertisements.ShowOptions();
					UnityEngine.Advertisements.Advertisement.Show("dailygifts",options);
					adBufferTimer=0;
				}
			}
		}
    }

	/// <summary>
	/// Tab switch inside an already open menu. It fills the panel like OperationsClick, hides
	/// Reputation and Territory, and skips both the open-panel guard and the menuclickCount
	/// increment. The ad gate below is the same as in OperationsClick.
	/// </summary>
	public void OperationsTabClick()
	{
		Operations.SetActive (true);
		Reputation.SetActive (false);
		Territory.SetActive (false);
		if(PlayerPrefs.GetInt("operationsunlock")==0){
			farmScrollView.SetActive(false);
			farmunlock.SetActive(true);
		}else {
			farmScrollView.SetActive(true);
			farmunlock.SetActive(false);
		}
		for (int i = 0; i < 29; i++) {
			OperationsPrice[i].text = Calculations(PlayerPrefs.GetString("operationsPrice" + i));
			OperationsBenifit[i].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + i));
			OperationsLevel[i].text = PlayerPrefs.GetString("operationsLevel" + i);
		}
		
		commonOperations();
		
		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
			farmproductioniap.SetActive (true);
			autoClickerForveriap.SetActive (false);
		} else {
			farmproductioniap.SetActive (false);
			autoClickerForveriap.SetActive (true);
		}
		territoryBool = false;
		reputationBool = false;
		operationBool = true;
		
		if(PlayerPrefs.GetInt("purchasednoads")==0 && adBufferTimer>120){
			bool interLoad = Prime31.AdMob.isInterstitialReady();
			if(interLoad)
			{
				Prime31.AdMob.displayInterstitial();
				adBufferTimer=0;
			}else if (IronSource.Agent.isInterstitialReady ()) {
				IronSource.Agent.showInterstitial ();
				ISinterStartBool = false;
				adBufferTimer=0;
				ISinterOperBool = true;
			}else if (UnityEngine.Advertisements.Advertisement.IsReady ("dailygifts")) {
				UnityEngine.Advertisements.ShowOptions options = new UnityEngine.Advertisements.ShowOptions();
				UnityEngine.Advertisements.Advertisement.Show("dailygifts",options);
				adBufferTimer=0;
			}
		}
	}

    public void OperationsClose()
    {
        Operations.SetActive(false);
    }

	/// <summary>
	/// Opens the store panel on its store tab, showing the tab-up and tab-down sprites for store,
	/// settings and leaderboard accordingly. It also sets the boost labels by gamescore and handles
	/// one pending store notification.
	/// </summary>
	public void StoreClick()
	{
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf &&!farm.activeSelf && !moreGamesPopup.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !missionsPopup.activeSelf&& !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !noAdsPopup.activeSelf && !noAdsPopupsingle.activeSelf && !prestigeCompletePopup.activeSelf) {
			store.SetActive (true);
			storeScroll.SetActive (true);
			settingScroll.SetActive (false);
			storeTabUp.SetActive (true);
			storeTabDown.SetActive (false);
			settingTabUp.SetActive (false);
			settingTabDown.SetActive (true);
			leaderboardScroll.SetActive (false);
			leaderboardTabUp.SetActive (false);
			leaderboardTabDown.SetActive (true);
			// The free watch-ad offer is live only when both PlayerPrefs flags are 0 and
			// magicbufferbool is false. Otherwise the greyed-out variant is shown.
			if (PlayerPrefs.GetInt ("magicballshow") == 0 && PlayerPrefs.GetInt ("magicballshowadbuffer") == 0 && magicbufferbool==false) {
				storeWatchAdActive.SetActive (true);
				storeWatchAdActiveDeactive.SetActive (false);
			} else {
				storeWatchAdActive.SetActive (false);
				storeWatchAdActiveDeactive.SetActive (true);
			}
			//INSTANT 2 MILLION
			//INSTANT 6 MILLION
			//INSTANT 1 BILLION
			//INSTANT 10 BILLION

			//INSTANT 200B
			//INSTANT 600B
			//INSTANT 1AA
			//INSTANT 10AA

			//INSTANT 200AA
			//INSTANT 600AA
			//INSTANT 100AB
			//INSTANT 1AD

			//INSTANT 200AC
			//INSTANT 600AC
			//INSTANT 100AD
			//INSTANT 1AE

			//INSTANT 200AE
			//INSTANT 600AE
			//INSTANT 100AF
			//INSTANT 1AG

			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000")) {
				// First tier, a gamescore from 0 through 20000000000. The same five tiers as in
				// ReputationTabClick pick all four boost labels together, and a negative score
				// leaves all four unchanged.
				storeCashBoost.text = "Instant 2 MILLION";
				storeExtraBoost.text = "Instant 6 MILLION";
				storeCrazyBoost.text = "Instant 1 BILLION";
				storeSuperCrazyBoost.text = "Instant 10 BILLION";
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
				storeCashBoost.text = "Instant 200B";
				storeExtraBoost.text = "Instant 600B";
				storeCrazyBoost.text = "Instant 1AA";
				storeSuperCrazyBoost.text = "Instant 10AA";
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
				storeCashBoost.text = "Instant 200AA";
				storeExtraBoost.text = "Instant 600AA";
				storeCrazyBoost.text = "Instant 100AB";
				storeSuperCrazyBoost.text = "Instant 1AD";
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
				storeCashBoost.text = "Instant 200AC";
				storeExtraBoost.text = "Instant 600AC";
				storeCrazyBoost.text = "Instant 100AD";
				storeSuperCrazyBoost.text = "Instant 1AE";
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse ("20000000000000000000000000000")) {
				storeCashBoost.text = "Instant 200AE";
				storeExtraBoost.text = "Instant 600AE";
				storeCrazyBoost.text = "Instant 100AF";
				storeSuperCrazyBoost.text = "Instant 1AG";
			}
			// The keys are checked from firsttime7 down to firsttime1. Only the first one found at
			// 1 is consumed by setting it to 2, so one click shows at most one popup. For example,
			// with firsttime5 and firsttime3 both at 1, this click consumes firsttime5 and the
			// next store open consumes firsttime3.
			if (PlayerPrefs.GetInt ("firsttime7") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime7", 2);
			} else if (PlayerPrefs.GetInt ("firsttime6") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime6", 2);
			} else if (PlayerPrefs.GetInt ("firsttime5") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime5", 2);
			} else if (PlayerPrefs.GetInt ("firsttime4") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime4", 2);
			} else if (PlayerPrefs.GetInt ("firsttime3") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime3", 2);
			} else if (PlayerPrefs.GetInt ("firsttime2") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime2", 2);
			} else if (PlayerPrefs.GetInt ("firsttime1") == 1) {
				storeNofificationIcon.SetActive (false);
				storeNofificationIconPopup.SetActive (true);
				PlayerPrefs.SetInt ("firsttime1", 2);
			}
		}
	}
	/// <summary>
	/// Closes only the notification popup. The icon hidden in StoreClick is not shown again here.
	/// </summary>
	public void storeNofificationIconPopupClose(){
		storeNofificationIconPopup.SetActive (false);
	}
	/// <summary>
	/// Switches to the store tab inside the open store panel. It refreshes the watch-ad state and
	/// boost labels but does not open the panel or touch the notification keys.
	/// </summary>
	public void StoreTabClick()
	{
		storeScroll.SetActive (true);
		settingScroll.SetActive (false);
		leaderboardScroll.SetActive (false);
		storeTabUp.SetActive (true);
		storeTabDown.SetActive (false);
		settingTabUp.SetActive (false);
		settingTabDown.SetActive (true);
		leaderboardTabUp.SetActive (false);
		leaderboardTabDown.SetActive (true);
		if (PlayerPrefs.GetInt ("magicballshow") == 0 && PlayerPrefs.GetInt ("magicballshowadbuffer") == 0 && magicbufferbool==false) {
			storeWatchAdActive.SetActive (true);
			storeWatchAdActiveDeactive.SetActive (false);
		} else {
			storeWatchAdActive.SetActive (false);
			storeWatchAdActiveDeactive.SetActive (true);
		}
		// Same five gamescore tiers and labels as in StoreClick.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<= BigInteger.Parse("20000000000")) {
			storeCashBoost.text="Instant 2 MILLION";
			storeExtraBoost.text="Instant 6 MILLION";
			storeCrazyBoost.text="Instant 1 BILLION";
			storeSuperCrazyBoost.text="Instant 10 BILLION";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000")){
			storeCashBoost.text="Instant 200B";
			storeExtraBoost.text="Instant 600B";
			storeCrazyBoost.text="Instant 1AA";
			storeSuperCrazyBoost.text="Instant 10AA";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000")){
			storeCashBoost.text="Instant 200AA";
			storeExtraBoost.text="Instant 600AA";
			storeCrazyBoost.text="Instant 100AB";
			storeSuperCrazyBoost.text="Instant 1AD";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000")){
			storeCashBoost.text="Instant 200AC";
			storeExtraBoost.text="Instant 600AC";
			storeCrazyBoost.text="Instant 100AD";
			storeSuperCrazyBoost.text="Instant 1AE";
		}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000")){
			storeCashBoost.text="Instant 200AE";
			storeExtraBoost.text="Instant 600AE";
			storeCrazyBoost.text="Instant 100AF";
			storeSuperCrazyBoost.text="Instant 1AG";
		}
	}
	/// <summary>
	/// Opens the store directly from the store popup, bypassing the open-panel guard. It closes the
	/// popup and the reputation, operations, territory and missions panels. StoreTabClick supplies
	/// the tab layout and labels.
	/// </summary>
	public void StorePopUPClick(){
		store.SetActive (true);
		StoreTabClick ();
		storePopUp.SetActive (false);
		Reputation.SetActive (false);
		Operations.SetActive (false);
		Territory.SetActive (false);
		missionsPopup.SetActive (false);
		
	}
	public void StorePopUPClose(){
		storePopUp.SetActive (false);
	}
	/// <summary>
	/// Hides the store and re-enables centering on leaderboard entry 60. LeaderBoardObjects must
	/// therefore hold at least 61 entries, and that entry must carry a UICenterOnChild.
	/// </summary>
	public void StoreClose()
	{
		store.SetActive (false);
		LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
	}
	/// <summary>
	/// Opens the store panel on its settings tab (settingScroll), under the same open-panel guard
	/// as the other entry points.
	/// </summary>
	public void RankingClick(){
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf &&!farm.activeSelf && !moreGamesPopup.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !missionsPopup.activeSelf&& !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !noAdsPopup.activeSelf && !noAdsPopupsingle.activeSelf && !prestigeCompletePopup.activeSelf) {
			store.SetActive (true);
			storeScroll.SetActive (false);
			settingScroll.SetActive (true);
			storeTabUp.SetActive (false);
			storeTabDown.SetActive (true);
			settingTabUp.SetActive (true);
			settingTabDown.SetActive (false);
			leaderboardScroll.SetActive (false);
			leaderboardTabUp.SetActive (false);
			leaderboardTabDown.SetActive (true);
			// The key that MusicOn and MusicOff write: 0 (music on) shows the off toggle and 1
			// shows the on toggle. Any other value leaves both toggles as they were.
			if(PlayerPrefs.GetInt("music")==0){
				Soundon.SetActive(false);
				Soundoff.SetActive(true);
			}else if(PlayerPrefs.GetInt("music")==1){
				Soundon.SetActive(true);
				Soundoff.SetActive(false);
			}
		}
	}
	/// <summary>
	/// Settings tab switch inside the open store panel, with no guard. It syncs the music toggles
	/// the same way as RankingClick.
	/// </summary>
	public void RankingTabClick(){
		storeScroll.SetActive (false);
		settingScroll.SetActive (true);
		leaderboardScroll.SetActive (false);
		storeTabUp.SetActive (false);
		storeTabDown.SetActive (true);
		settingTabUp.SetActive (true);
		settingTabDown.SetActive (false);
		leaderboardTabUp.SetActive (false);
		leaderboardTabDown.SetActive (true);
		if(PlayerPrefs.GetInt("music")==0){
			Soundon.SetActive(false);
			Soundoff.SetActive(true);
		}else if(PlayerPrefs.GetInt("music")==1){
			Soundon.SetActive(true);
			Soundoff.SetActive(false);
		}
	}
	/// <summary>
	/// Switches to the leaderboard tab, syncs the music toggles, then shows the player's formatted
	/// gamescore and runs leaderBoardCalculation.
	/// </summary>
	public void leaderboardTabClick(){
		storeScroll.SetActive (false);
		settingScroll.SetActive (false);
		leaderboardScroll.SetActive (true);
		storeTabUp.SetActive (false);
		storeTabDown.SetActive (true);
		settingTabUp.SetActive (false);
		settingTabDown.SetActive (true);
		leaderboardTabUp.SetActive (true);
		leaderboardTabDown.SetActive (false);
		if(PlayerPrefs.GetInt("music")==0){
			Soundon.SetActive(false);
			Soundoff.SetActive(true);
		}else if(PlayerPrefs.GetInt("music")==1){
			Soundon.SetActive(true);
			Soundoff.SetActive(false);
		}

		leaderBoardPlayerScore.text=Calculations(PlayerPrefs.GetString ("gamescore"));
		leaderBoardCalculation ();
		// Enabled after leaderBoardCalculation has run, on the same entry 60 that StoreClose uses.
		LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
	}
	/// <summary>
	/// Opens the farm panel under the shared guard. It updates the fill indicator and full-farm
	/// state only when both totalcapacity and totalhrs are above 0. If either is 0 or below, the
	/// panel opens with its indicator and buttons as they were.
	/// </summary>
	public void FarmClick(){
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf &&!farm.activeSelf && !moreGamesPopup.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !MagicBallPopUp.activeSelf && !missionsPopup.activeSelf&& !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !noAdsPopup.activeSelf && !noAdsPopupsingle.activeSelf && !prestigeCompletePopup.activeSelf) {
			farm.SetActive (true);
			// The totalcapacity check also keeps the division below from dividing by zero. Both
			// keys must hold integer strings for BigInteger.Parse.
			if(BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) > BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) > BigInteger.Parse ("0")){
				// Fill width is earnedvalue scaled to a 0–125 range by capacity, using integer
				// division. For example, earnedvalue 40 with totalcapacity 100 gives 40 × 125 =
				// 5000, and 5000 / 100 = 50, so the indicator's x scale becomes 50.
				BigInteger workload = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")),BigInteger.Parse("125"));
				BigInteger workpersecond = BigInteger.Divide (workload, BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")));
				
				farmindicator.transform.localScale = new Vector3 (int.Parse(workpersecond.ToString()), 1f, 1f);

				// A full or overfilled farm forces the indicator to the full 125 width and stores
				// earnedvalue back down to totalcapacity. It then shows the watch-ad button and
				// the notification. commonlabeloperationvalues is called after that write in this
				// branch.
				if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity"))) {
					farmindicator.transform.localScale = new Vector3 (125f, 1f, 1f);
					watchAnAdFarm.SetActive (true);
					PlayerPrefs.SetString ("earnedvalue", PlayerPrefs.GetString ("totalcapacity"));
					commonlabeloperationvalues ();
					farmNotification.SetActive(true);
				} else {
					farmNotification.SetActive(false);
					commonlabeloperationvalues ();
					watchAnAdFarm.SetActive (false);
				}
			}
		}
	}

	public void FarmClose()
	{
		farm.SetActive (false);
	}
	/// <summary>
	/// The full farm's "watch ad" button: a watched rewarded ad pays the farm twice over
	/// (rewardBasedAdRewardedUserEvent).
	/// </summary>
	public void watchAnAdFarmClick()
	{
		// Requests the rewarded ad first and then sets magicBallVideoFarmbool, so the reward
		// handler can tell this ad came from the farm. With no rewarded ad ready, the no-ads popup
		// opens instead and the flag stays as it was.
		if (Prime31.AdMob.isRewardBasedAdReady()) {
			Prime31.AdMob.showRewardBasedAd();
			magicBallVideoFarmbool = true;
		} else {
			noAdsPopup.SetActive(true);
		}
	}
	/// <summary>
	/// The farm must be closed first: farm is on OperationsClick's guard list, and while it is
	/// active that call would do nothing.
	/// </summary>
	public void increaseFarmClick(){
		farm.SetActive (false);
		OperationsClick ();
	}

}

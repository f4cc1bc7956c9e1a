/*
 * Turns the outcome of rewarded video ads into in-game rewards, with all progress kept in
 * PlayerPrefs keys, countdown objects and UI popups. HandleShowResult reads the
 * "magicautoclickonce" slot to decide the reward. Some slots start a 24-hour boost (plus a 2-hour
 * one for some) the first time; otherwise a percentage of gamescore is added to both gamescore and
 * FBIscore. A 300-second cooldown follows every finished view. CustomizeVideoClick shows an AdMob
 * reward ad or the Unity Ads "unlockbuildings" placement, and HandleCustomizeShowResult unlocks
 * the next customize level with a one-hour timer.
 */
using System.Text;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System;
using Prime31;

public partial class GameManager : MonoBehaviour{

    /// <summary>
    /// Callback for a main reward video. On Finished, the reward is chosen only by the current
    /// "magicautoclickonce" value: slots 1–4 grant a one-time boost and fall back to a 10% score
    /// bonus afterwards, while slots 5–8 always grant a percentage bonus (30, 10, 20, 40). Any
    /// other value, such as 0, grants nothing, but the cooldown block at the end still runs.
    /// BigInteger.Parse throws on an empty or non-numeric string, so "gamescore" and "FBIscore"
    /// must already hold digit strings before a bonus branch runs.
    /// </summary>
    private void HandleShowResult(ShowResult result)
    {
        // Only Finished grants a reward. Skipped just clears adBufferTimer. Failed rolls the
        // counters back and leaves adBufferTimer as it is.
        switch (result)
        {
            case ShowResult.Finished:
                // This mission step fires at most once. It needs mission 12 complete,
                // "completed36" still 0 and "missionNexttimerbuffer" at or below zero. Setting
                // "completed36" to 1 afterwards blocks any repeat on later ads.
                if(PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completed36")==0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0){
                    PlayerPrefs.SetInt("completedmission13task1",1);
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = mission13task1;
                    // The popup label is set before the close coroutine starts, so the mission
                    // text is in place when the popup appears.
                    StartCoroutine(missionPopupClose(3f));
                    
                    PlayerPrefs.SetInt("completed36",1);
                }
                // Slot 1 is the auto-clicker reward. The boost applies only if
                // "autoclickerlifeonce" is 0 and no auto-clicker is already active; otherwise the
                // player gets the 10% bonus instead.
                if(PlayerPrefs.GetInt("magicautoclickonce") == 1){
                    if(PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") ==0){
                        autoclickerPopUpAuto.SetActive(true);
                        PlayerPrefs.SetInt("magicautoclickActive",1);
                        // 86400 seconds is 24 hours. The counter object is armed here, and the
                        // same duration is saved to "autoactivateclicker" below.
                        cdt5.counterValue = 86400;
                        cdt5.activatetimer = true;
                        // DateTime.ToBinary packs the kind and ticks into a long. PlayerPrefs has
                        // no long setter, so the value is stored as its decimal string alongside
                        // the seconds count.
                        PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("autoactivateclicker",86400);
                    }else{
                        // 10% bonus, computed as score × 10 / 100 with BigInteger division, which
                        // truncates. For example, gamescore "12345" gives 123450 / 100 = 1234, and
                        // the new score is 13579. A score below 10 yields a bonus of 0.
                        adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                        // The same adReward is added to both gamescore and FBIscore, so the two
                        // totals move by equal amounts even when they differ.
                        scoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward;
                        PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                        fbiScoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward;
                        PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                        // The label is built from the value just written back, so it shows the
                        // updated score. Strings of six digits or fewer go through
                        // CalculationBelow and longer ones through Calculations. "13579" has
                        // length 5 and takes the first path.
                        if(PlayerPrefs.GetString("gamescore").Length <= 6){
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }else{
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        // The earned amount always goes through Calculations, whatever its length,
                        // unlike the score label above.
                        watchAdpopupLabel.text = "you earned =W " + Calculations((adReward).ToString());
                        
                    }
                }else if(PlayerPrefs.GetInt("magicautoclickonce") == 2){
                    // Slot 2 grants its boost the first time only, while "magicmoneyterrotries" is
                    // 0. Later views fall back to the 10% bonus.
                    if(PlayerPrefs.GetInt("magicmoneyterrotries") == 0){
                        PlayerPrefs.SetInt("magicmoneyterrotries",1);
                        PlayerPrefs.SetInt("magicmoneyterrotriestwohours",1);
                        cdt6.counterValue = 86400;
                        cdt6.activatetimer = true;
                        // Two counters run side by side: cdt6 for 86400 seconds (24 hours) and
                        // cdt8 for 7200 seconds (2 hours). Each has its own timestamp and seconds
                        // key below.
                        cdt8.counterValue = 7200;
                        cdt8.activatetimer = true;
                        // commonlabelterritoryvalues is called after the flags above are set, so
                        // it sees the boost as active.
                        commonlabelterritoryvalues();
                        watchAdpopupperSec.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriesmoney",86400);

                        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicterrotriestwohoursmoney",7200);
                    }else{
                        adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                        scoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward;
                        PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                        fbiScoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward;
                        PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                        if(PlayerPrefs.GetString("gamescore").Length <= 6){
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }else{
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned =W " + Calculations((adReward).ToString());
                    }
                }else if(PlayerPrefs.GetInt("magicautoclickonce") == 3){
                    // Slot 3 mirrors slot 2, using the per-click keys, cdt7 (24 hours), cdt9 (2
                    // hours) and commonlabelterrotriesvalues.
                    if(PlayerPrefs.GetInt("magicmoneyperclick") == 0){
                        PlayerPrefs.SetInt("magicmoneyperclick",1);
                        PlayerPrefs.SetInt("magicmoneyperclicktwohours",1);

                        cdt7.counterValue = 86400;
                        cdt7.activatetimer = true;
                        cdt9.counterValue = 7200;
                        cdt9.activatetimer = true;
                        commonlabelterrotriesvalues();
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney",0);                        
                        watchAdpopupperClick.SetActive(true);
                        // Both per-click timestamps take DateTime.Now from separate calls, so they
                        // can differ by a few ticks.
                        PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicperclickmoney",86400);
                        PlayerPrefs.SetInt("magicperclicktwohoursmoney",7200);
                    }else{
                        adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                        scoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward;
                        PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                        fbiScoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward;
                        PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                        if(PlayerPrefs.GetString("gamescore").Length <= 6){
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }else{
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned =W " + Calculations((adReward).ToString());
                    }
                }else if(PlayerPrefs.GetInt("magicautoclickonce") == 4){
                    // Slot 4 doubles the balance once while "magicdoublebalanceAD" is 0. Only
                    // gamescore is doubled; FBIscore is left unchanged in this branch. For
                    // example, "5000" becomes "10000".
                    if(PlayerPrefs.GetInt("magicdoublebalanceAD") == 0){
                        doubleBalance = BigInteger.Parse("2")*BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore",doubleBalance.ToString());
                        if(PlayerPrefs.GetString("gamescore").Length <= 6){
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }else{
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        // The flag is set after the score write, so a second finished view in this
                        // slot takes the 10% path below.
                        PlayerPrefs.SetInt("magicdoublebalanceAD",1);

                        // Only a 24-hour counter is started for the double-balance reward; there
                        // is no 2-hour companion.
                        cdt10.counterValue = 86400;
                        cdt10.activatetimer = true;
                        watchAdpopupdoubleBalance.SetActive(true);
                        PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
                        PlayerPrefs.SetInt("magicdoublebalance",86400);
                    }else{
                        adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                        adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                        scoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward;
                        PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                        fbiScoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward;
                        PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                        if(PlayerPrefs.GetString("gamescore").Length <= 6){
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }else{
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
                        watchAdpopup.SetActive(true);
                        watchAdpopupLabel.text = "you earned =W " + Calculations((adReward).ToString());
                    }
                }else if(PlayerPrefs.GetInt("magicautoclickonce") == 5){
                    // Slot 5 adds 30%. For example, gamescore 1000 gives 30000 / 100 = 300, for a
                    // new total of 1300.
                    adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                    adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                    scoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward;
                    PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                    fbiScoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward;
                    PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                    if(PlayerPrefs.GetString("gamescore").Length <= 6){
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }else{
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned =W " + Calculations((adReward).ToString());
                }else if(PlayerPrefs.GetInt("magicautoclickonce") == 6){
                    // Slot 6 adds the plain 10% bonus, computed the same way as the fallback
                    // branches above.
                    adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                    scoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward;
                    PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                    fbiScoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward;
                    PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                    if(PlayerPrefs.GetString("gamescore").Length <= 6){
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }else{
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned =W " + Calculations((adReward).ToString());
                }else if(PlayerPrefs.GetInt("magicautoclickonce") == 7){
                    // Slot 7 adds 20%. For example, 999 gives 19980 / 100 = 199 after truncation,
                    // for 1198.
                    adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                    adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                    scoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward;
                    PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                    fbiScoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward;
                    PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                    if(PlayerPrefs.GetString("gamescore").Length <= 6){
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }else{
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned =W " + Calculations((adReward).ToString());
                }else if(PlayerPrefs.GetInt("magicautoclickonce") == 8){
                    // Slot 8 adds 40%. For example, 250 gives 10000 / 100 = 100, for 350.
                    adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                    scoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward;
                    PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                    fbiScoreWithAdReward = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward;
                    PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                    if(PlayerPrefs.GetString("gamescore").Length <= 6){
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }else{
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned =W " + Calculations((adReward).ToString());
                }

                // Once "magicautoclick" reaches 8 or more, both counters are zeroed,
                // "magicballshow" is set and a 300-second timer runs on cdt3. Below 8, the
                // counters keep their values and a 300-second buffer timer runs on cdt1 instead.
                // In both cases a timestamp and the seconds value are stored.
                if(PlayerPrefs.GetInt("magicautoclick") >= 8){
                    cdt3.counterValue = 300;
                    cdt3.activatetimer = true;
                    PlayerPrefs.SetInt("magicballshow",1);
                    PlayerPrefs.SetInt("magicautoclick",0);
                    PlayerPrefs.SetInt("magicautoclickonce",0);
                    PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimer",300);
                }else{
                    cdt1.counterValue = 300;
                    cdt1.activatetimer = true;
                    PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("watchadtimerbuffer",300);
                    PlayerPrefs.SetInt("magicballshowadbuffer",1);
                }

                // adBufferTimer is cleared only after the reward and cooldown are fully written.
                adBufferTimer = 0;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                // Both "magicautoclickonce" and "magicautoclick" are lowered by one; for example,
                // slot 3 becomes 2. The if and else branches perform the same decrement on
                // "magicautoclick".
                PlayerPrefs.SetInt("magicautoclickonce",PlayerPrefs.GetInt("magicautoclickonce")-1);
                if(PlayerPrefs.GetInt("autoclickerlifeonce") == 0){
                    PlayerPrefs.SetInt("magicautoclick",PlayerPrefs.GetInt("magicautoclick")-1);
                
                }else{
                    PlayerPrefs.SetInt("magicautoclick",PlayerPrefs.GetInt("magicautoclick")-1);
                }
                break;
        }
    }
    /// <summary>
    /// Button handlers that each hide only their own popup. They touch no PlayerPrefs keys or
    /// timers.
    /// </summary>
    public void watchAdpopupClose(){
        watchAdpopup.SetActive(false);    
    }
    public void watchAdpopupperClickClose(){
        watchAdpopupperClick.SetActive(false);    
    }
    public void watchAdpopupperSecClose(){
        watchAdpopupperSec.SetActive(false);    
    }
    public void watchAdpopupdoubleBalanceClose(){
        watchAdpopupdoubleBalance.SetActive(false);    
    }
    /// <summary>
    /// Tries the AdMob reward ad first. If it is not ready, the Unity Ads "unlockbuildings"
    /// placement is used with HandleCustomizeShowResult as its callback. If neither is ready,
    /// noAdsPopup is shown. The AdMob path only sets Customizevideobool here and registers no
    /// result callback in this method.
    /// </summary>
    public void CustomizeVideoClick(){
        if(AdMob.isRewardBasedAdReady()){
            AdMob.showRewardBasedAd();
            Customizevideobool = true;
        }else if(Advertisement.IsReady("unlockbuildings")){
            var options = new ShowOptions { resultCallback = HandleCustomizeShowResult };
            Advertisement.Show("unlockbuildings", options);
        }else{
            noAdsPopup.SetActive(true);
        }
    }

    /// <summary>
    /// Callback for the customize video. On Finished, it scans "tempCustBtn0" through
    /// "tempCustBtn17" in order and unlocks the level paired with the first one still 0. It then
    /// hides every customize ad button and shows the customize popup.
    /// </summary>
    private void HandleCustomizeShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Video completed.");      
                // The pairing is fixed and skips some numbers: buttons 0–7 map to levels 3, 4, 5,
                // 6, 8, 9, 10, 11, and buttons 8–17 map to levels 13–17 and 21–25. For example, if
                // buttons 0 and 1 are already 1 and button 2 is 0, "currentlevel5" is set.
                if(PlayerPrefs.GetInt("tempCustBtn0") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel3",1);
                    // Each unlock starts the same one-hour (3600-second) counter on cdt4 and
                    // overwrites the single shared "customizewatchadtimer" and
                    // "sysStringcustomizewatchad" keys.
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    // Marking the button as 1 makes the next finished view move on to the
                    // following button in the chain.
                    PlayerPrefs.SetInt("tempCustBtn0",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn1") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel4",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn1",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn2") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel5",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn2",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn3") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel6",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn3",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn4") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel8",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn4",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn5") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel9",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn5",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn6") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel10",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn6",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn7") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel11",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn7",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn8") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel13",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn8",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn9") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel14",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn9",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn10") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel15",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn10",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn11") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel16",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn11",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn12") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel17",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn12",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn13") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel21",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn13",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn14") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel22",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn14",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn15") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel23",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn15",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn16") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel24",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn16",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }else if(PlayerPrefs.GetInt("tempCustBtn17") ==0){
                    PlayerPrefs.SetInt("customizeShowAdBtn",0);
                    PlayerPrefs.SetInt("currentlevel25",1);
                    cdt4.counterValue = 3600;
                    cdt4.activatetimer = true;
                    PlayerPrefs.SetInt("tempCustBtn17",1);
                    PlayerPrefs.SetInt("customizewatchadtimer",3600);
                    PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
                }
                // Every object in customizeShowAdObjects is hidden, whichever branch ran.
                for (int ii = 0; ii < customizeShowAdObjects.Length; ii++)
                {
                    customizeShowAdObjects[ii].SetActive(false);
                }
                customizePopup.SetActive(true);
                adBufferTimer = 0;
                break;
            // A skipped customize video unlocks nothing but still clears adBufferTimer.
            case ShowResult.Skipped:
                Debug.LogWarning("Video was skipped.");
                adBufferTimer = 0;
                break;
            // A failed customize video only logs. It changes no counters and leaves adBufferTimer
            // as it is.
            case ShowResult.Failed:
                Debug.LogError("Video failed to show.");
                break;
        }
    }
}

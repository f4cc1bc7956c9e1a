/*
 * Pays out the rewards tied to three pending flags: magicballvideobool, Customizevideobool and
 * magicBallVideoFarmbool. Each flag is checked in its own if block, so every flag that is set is
 * handled in the same call. Balances live in PlayerPrefs as decimal strings that are parsed into
 * BigInteger, and most score grants are written to both gamescore and FBIscore before the score
 * label is refreshed through CalculationBelow or Calculations. Cooldowns start by setting a cdt
 * counter and its activatetimer. The same number goes into a PlayerPrefs key next to a
 * DateTime.ToBinary timestamp, so the two must change together. Each block clears its own flag and
 * zeroes adBufferTimer at its end.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
     /// <summary>
     /// Logs type and amount but decides nothing from them; what gets granted comes only from the
     /// flags and PlayerPrefs keys read below. A one-time mission step is checked first, then the
     /// three flag blocks in order. Any gamescore, FBIscore, earnedvalue or levelindicate key that
     /// a chosen path parses must hold an integer string, because BigInteger.Parse throws on text
     /// it cannot read and the rest of that path would not run.
     /// </summary>
     void rewardBasedAdRewardedUserEvent(string type, float amount)
    {
        Debug.Log("rewardBasedAdRewardedUserEvent. type: " + type + ", amount: " + amount);
        // The mission step does not depend on any of the three flags. It fires only when
        // completedmission12 is 1, completed36 is still 0 and missionNexttimerbuffer has reached
        // zero or below. Setting completed36 to 1 at the end of the block keeps it from firing on
        // later calls.
        if (PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completed36") == 0  && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            // completedmission13task1 is stored before the popup opens, so the task counts as done
            // even if the popup is never seen.
            PlayerPrefs.SetInt("completedmission13task1", 1);
            missionPopup.SetActive(true);
            missionPopupLabel.text = mission13task1;
            // missionPopupClose is started as a coroutine with 3, so its work runs over later
            // frames instead of inside this call.
            StartCoroutine(missionPopupClose(3));
            PlayerPrefs.SetInt("completed36", 1);
        }

        // magicautoclickonce selects the reward. Values 1 to 4 first try a one-time perk and fall
        // back to a flat 10 percent bonus once that perk has been used. Values 5 to 8 always pay a
        // percentage bonus. Any other value pays nothing here but still reaches the timer step
        // after the chain.
        if (magicballvideobool)
        {
            if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
            {
                // The autoclicker perk starts only when autoclickerlifeonce is 0 and no magic
                // autoclick is already running. Otherwise the same call pays the 10 percent bonus
                // instead.
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0)
                {
                    autoclickerPopUpAuto.SetActive(true);
                    PlayerPrefs.SetInt("magicautoclickActive", 1);
                    // cdt5 and the autoactivateclicker key both receive 86400, and the timestamp
                    // saved between them marks when the count began. Changing the duration means
                    // changing both numbers.
                    cdt5.counterValue = 86400;
                    cdt5.activatetimer = true;
                    // ToBinary turns the local DateTime into a long, which is stored as text so it
                    // can later be read back with DateTime.FromBinary.
                    PlayerPrefs.SetString("sysStringautoclickeractivate", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("autoactivateclicker", 86400);
                }
                else
                {
                    // The bonus is 10 percent of gamescore, computed with BigInteger integer
                    // division, so it truncates. For example, gamescore 12345 gives 123450 / 100 =
                    // 1234 and a new score of 13579. adScoreTimesPercent, adReward and
                    // scoreWithAdReward are class fields reused as scratch by every bonus branch.
                    adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                    scoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward);
                    PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                    // FBIscore rises by the bonus computed from gamescore, not by a share of its
                    // own value. With FBIscore 500 and gamescore 12345, FBIscore becomes 1734.
                    fbiScoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward);
                    PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                    // The label format depends on the string length of the stored score. "999999"
                    // (6 characters) goes through CalculationBelow, while "1000000" (7 characters)
                    // goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    // The popup formats the bonus with Calculations whatever its length, unlike
                    // the score label above.
                    watchAdpopupLabel.text = "you earned =W " + Calculations(adReward.ToString());
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
            {
                // The territory perk is granted only while magicmoneyterrotries is 0. The first
                // claim starts two cooldowns together, cdt6 at 86400 and cdt8 at 7200, and each is
                // mirrored by a PlayerPrefs count and its own timestamp. Once the flag is 1, later
                // claims fall through to the 10 percent bonus.
                if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                    PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                    cdt6.counterValue = 86400;
                    cdt6.activatetimer = true;
                    cdt8.counterValue = 7200;
                    cdt8.activatetimer = true;
                    commonlabelterritoryvalues();
                    watchAdpopupperSec.SetActive(true);
                    // Both timestamps come from separate DateTime.Now calls, so they may differ by
                    // a tick. They still mark the same start for the two cooldowns.
                    PlayerPrefs.SetString("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
                    PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);

                }
                else
                {
                    // This is the same 10 percent fallback as in the autoclicker case, with
                    // identical truncation and FBIscore handling.
                    adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                    scoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward);
                    PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                    fbiScoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward);
                    PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned =W " + Calculations(adReward.ToString());
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
            {
                // The per-click perk mirrors the territory perk with cdt7 at 86400 and cdt9 at
                // 7200. It is gated by magicmoneyperclick, and both its flags are set to 1 before
                // the timers start.
                if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                {
                    PlayerPrefs.SetInt("magicmoneyperclick", 1);
                    PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                    cdt7.counterValue = 86400;
                    cdt7.activatetimer = true;
                    cdt9.counterValue = 7200;
                    cdt9.activatetimer = true;
                    commonlabelterrotriesvalues();
                    PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                    watchAdpopupperClick.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicperclickmoney", 86400);
                    PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
                }
                else
                {
                    // This is the 10 percent fallback once magicmoneyperclick is already 1.
                    adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                    scoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward);
                    PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                    fbiScoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward);
                    PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned =W " + Calculations(adReward.ToString());
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
            {

                // Doubling happens only while magicdoublebalanceAD is 0, and the result is 2 ×
                // gamescore, so 5000 becomes 10000. Only gamescore is written in this branch;
                // FBIscore keeps its value.
                if (PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
                {
                    doubleBalance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetInt("magicdoublebalanceAD", 1);
                    // cdt10 and the magicdoublebalance key are given the same 86400, next to the
                    // sysStringmagicdoublebalance timestamp.
                    cdt10.counterValue = 86400;
                    cdt10.activatetimer = true;
                    watchAdpopupdoubleBalance.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicdoublebalance", 86400);
                }
                else
                {
                    // Once the double has been used, value 4 pays the usual 10 percent bonus
                    // instead.
                    adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                    scoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward);
                    PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                    fbiScoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward);
                    PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    watchAdpopup.SetActive(true);
                    watchAdpopupLabel.text = "you earned =W " + Calculations(adReward.ToString());
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
            {
                // Value 5 pays 30 percent with no perk. Gamescore 1000 yields 30000 / 100 = 300,
                // so the score becomes 1300 and FBIscore also rises by 300.
                adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                scoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward);
                PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                fbiScoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward);
                PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "you earned =W " + Calculations(adReward.ToString());
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
            {
                // Value 6 pays the plain 10 percent bonus.
                adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                scoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward);
                PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                fbiScoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward);
                PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "you earned =W " + Calculations(adReward.ToString());
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
            {
                // Value 7 pays 20 percent. Gamescore 999 gives 19980 / 100 = 199 after truncation,
                // for a new score of 1198.
                adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                scoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward);
                PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                fbiScoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward);
                PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "you earned =W " + Calculations(adReward.ToString());
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 8)
            {
                // Value 8 pays 40 percent, the largest share in the chain. Gamescore 250 yields
                // 10000 / 100 = 100, for a new score of 350.
                adScoreTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                adReward = BigInteger.Divide(adScoreTimesPercent, BigInteger.Parse("100"));
                scoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + adReward);
                PlayerPrefs.SetString("gamescore", scoreWithAdReward.ToString());
                fbiScoreWithAdReward = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + adReward);
                PlayerPrefs.SetString("FBIscore", fbiScoreWithAdReward.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                watchAdpopup.SetActive(true);
                watchAdpopupLabel.text = "you earned =W " + Calculations(adReward.ToString());
            }
            // This step runs after every magicautoclickonce case, including values that paid
            // nothing. When magicautoclick has reached 8 or more, a 300 count starts on cdt3 and
            // watchadtimer, magicballshow is set, and both magicautoclick and magicautoclickonce
            // return to 0. This method reads and resets magicautoclick but never raises it.
            if (PlayerPrefs.GetInt("magicautoclick") >= 8)
            {
                cdt3.counterValue = 300;
                cdt3.activatetimer = true;
                PlayerPrefs.SetInt("magicballshow", 1);
                PlayerPrefs.SetInt("magicautoclick", 0);
                PlayerPrefs.SetInt("magicautoclickonce", 0);
                // The sysStringwatchad timestamp pairs with watchadtimer, just as the buffer keys
                // below pair with each other.
                PlayerPrefs.SetString("sysStringwatchad", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("watchadtimer", 300);
            }
            else
            {
                // Below 8, a buffer of the same 300 runs on cdt1 and watchadtimerbuffer instead,
                // and magicballshowadbuffer is set. The sequence counters are left as they are.
                cdt1.counterValue = 300;
                cdt1.activatetimer = true;
                PlayerPrefs.SetString("sysStringwatchadbuffer", System.DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("watchadtimerbuffer", 300);
                PlayerPrefs.SetInt("magicballshowadbuffer", 1);
            }
            // Clearing the flag stops this block from paying again until the flag is set anew.
            adBufferTimer = 0;
            magicballvideobool = false;
        }


        // At most one customization is unlocked per call. The first key from tempCustBtn0 to
        // tempCustBtn17 that is still 0 picks which currentlevel key becomes 1. The level numbers
        // are not contiguous (3, 4, 5, 6, 8, 9 and so on up to 25), so each tempCustBtn index maps
        // to its level key only through its own branch.
        if (Customizevideobool)
        {
            if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
            {
                // Each branch clears customizeShowAdBtn, starts cdt4 and customizewatchadtimer at
                // 3600 with a fresh timestamp, and marks its own tempCustBtn key. The next call
                // then falls through to the following branch.
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel3", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                // For example, with tempCustBtn0 and tempCustBtn1 already 1, a call skips to the
                // third branch, unlocks currentlevel5 and sets tempCustBtn2.
                PlayerPrefs.SetInt("tempCustBtn0", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel4", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn1", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel5", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn2", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel6", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn3", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel8", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn4", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel9", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn5", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel10", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn6", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel11", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn7", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel13", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn8", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel14", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn9", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel15", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn10", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel16", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn11", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel17", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn12", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel21", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn13", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel22", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn14", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel23", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn15", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel24", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn16", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }
            else if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
            {
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);

                PlayerPrefs.SetInt("currentlevel25", 1);

                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn17", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
            }

            // This runs even when all eighteen tempCustBtn keys are already 1 and nothing was
            // unlocked. Every object in customizeShowAdObjects is hidden and the customize popup
            // is shown.
            for (int lg = 0; lg < customizeShowAdObjects.Length; lg++)
            {
                customizeShowAdObjects[lg].SetActive(false);
            }
            customizePopup.SetActive(true);
            adBufferTimer = 0;
            Customizevideobool = false;
        }


        // Pays out the stored farm earnings twice plus a percentage bonus, then empties the farm.
        // The farm object is hidden first.
        if (magicBallVideoFarmbool)
        {
            farm.SetActive(false);
            // farmBonus is set only when bongBarValue1 is positive, as earnedvalue ×
            // bongPercentageValue1 / 100. If bongBarValue1 is 0 or less, farmBonus keeps whatever
            // value the field already holds, because nothing in this method resets it.
            if (PlayerPrefs.GetInt("bongBarValue1") > 0)
            {
                farmEarnedTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
                farmBonus = BigInteger.Divide(farmEarnedTimesPercent, BigInteger.Parse("100"));
            }

            // The score gain is 2 × earnedvalue + farmBonus. With earnedvalue 500 and
            // bongPercentageValue1 20, the bonus is 10000 / 100 = 100 and the gain is 1100.
            // FBIscore and levelindicate receive the same gain.
            scoreWithDoubledFarm = (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + farmBonus + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")));
            PlayerPrefs.SetString("gamescore", scoreWithDoubledFarm.ToString());
            fbiScoreWithDoubledFarm = (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + farmBonus + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")));
            PlayerPrefs.SetString("FBIscore", fbiScoreWithDoubledFarm.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // levelindicate is stored before commonlevelCalucation and levelCalucation are called,
            // so those calls see the updated progress.
            levelProgressWithFarm = (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + farmBonus + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")));
            PlayerPrefs.SetString("levelindicate", levelProgressWithFarm.ToString());
            commonlevelCalucation();
            levelCalucation();
            // cdt is zeroed and sysString is restamped, restarting the farm count from now.
            cdt.counterValue = 0;
            PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
            // The payout shown in the popup must be computed before earnedvalue is reset to "0"
            // two lines down. Reversing that order would leave only farmBonus in the message.
            doubledFarmPayout = (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + farmBonus + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")));
            PlayerPrefs.SetInt("farmtime", 0);
            PlayerPrefs.SetString("earnedvalue", "0");
            // commonlabeloperationvalues runs after farmtime and earnedvalue are cleared, so it
            // works with the farm already emptied.
            commonlabeloperationvalues();
            watchAdpopup.SetActive(true);
            watchAdpopupLabel.text = "you earned =W " + Calculations(doubledFarmPayout.ToString());
            adBufferTimer = 0;
            magicBallVideoFarmbool = false;
        }
    }

}

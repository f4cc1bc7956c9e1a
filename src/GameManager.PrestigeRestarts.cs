/*
 * Drives the prestige popup of a Unity game. promtAtBongPopup reads the stored score string and
 * ten per-tier flags from PlayerPrefs, then picks one of ten score tiers. It fills in the target
 * and reward labels and shows either that tier's single restart button from restartGameActive or
 * the locked placeholders. Tiers are tried from the lowest target upward, each applying only while
 * its restartNClick flag is 0. A second chain tries the same flags from the highest tier downward,
 * for scores that have outgrown every open tier, and once all ten flags are 1 the completion popup
 * opens instead. The restartNClick handlers open a shared yes/no popup and each store 1 under
 * their own restartYesNClick key.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Opens the prestige popup only when none of the listed popups, panels or tutorials is active,
    /// so it never stacks on top of them. The stored gamescore string is parsed as a BigInteger
    /// many times, so it must hold a plain integer or BigInteger.Parse throws before any button is
    /// set. Every restartGameActive index used below, the highest being 34, must exist in the array
    /// or the access throws.
    /// </summary>
    public void promtAtBongPopup()
    {
        {
            // Every listed GameObject must be assigned. The guard also includes presstigePopUP and
            // prestigeCompletePopup themselves, so a second call while either is open does
            // nothing.
            if (Reputation.activeSelf == false && Territory.activeSelf == false
           && Operations.activeSelf == false && customization.activeSelf == false
           && farm.activeSelf == false && moreGamesPopup.activeSelf==false 
           && store.activeSelf==false && ClaimGift.activeSelf==false
           && fbi.activeSelf==false && MagicBallPopUp.activeSelf==false
           && inlinewebView.activeSelf==false
           && autoclickerPopUp.activeSelf==false && farmUnlockpopup.activeSelf==false 
           && fbiGreen.activeSelf==false && fbiRed.activeSelf==false
           && fbiclaimReward.activeSelf==false && tutorial.activeSelf==false
           && tutorial1.activeSelf==false && tutorial2.activeSelf==false
           && tutoria3.activeSelf==false && QuitApplication.activeSelf==false
           && bongPrestiage.activeSelf==false && presstigePopUP.activeSelf==false
           && noAdsPopup.activeSelf==false && noAdsPopupsingle.activeSelf==false && prestigeCompletePopup.activeSelf == false)
            {
                // Activated before the tier logic runs. If no tier branch matches, it still stays
                // open with only the level and score labels refreshed, and the target and reward
                // labels keep whatever an earlier call left in them.
                presstigePopUP.SetActive(true);
                // PlayerPrefs.GetInt returns 0 for a key that was never set, so a fresh player
                // sees level 0.
                prestigelevelLabel.text = "YOUR PRESTIGE LEVEL " + PlayerPrefs.GetInt("prestigelevel").ToString();
                // Calculations formats the raw score string for display, and its result is
                // appended unchanged.
                currentpresstigeLabel.text ="YOU HAVE CURRENTLY EARNED =W " + Calculations(PlayerPrefs.GetString("gamescore"));

                // Tier one covers scores from 0 up to, but not including, 10^13 while
                // restart35Click is 0. Example: a score of 5×10^11 lands here and stays locked
                // because it is below the 10^12 target, while 2×10^12 unlocks the button.
                if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))< BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt("restart35Click")==0)
                {
                    // The label shows the tier's target, which is one tenth of the range bound
                    // tested above. Every ranged tier follows this pattern, and each target is a
                    // thousand times the previous one.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000");
                    // The reward is a fixed string per tier: 10, 15, 20, 25, 30, 40, 45, 50, 55
                    // and 60, from the lowest tier to the highest.
                    bongsYouget.text ="10";
                    // Unlocked once the score has reached the target; below it, the tier is still
                    // described but its button stays hidden.
                    if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000"))
                    {
                        // All slots are switched off first, so at most one restart button is
                        // visible whatever an earlier call enabled.
                        for(int i = 0; i<restartGameActive.Length;i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        // Index 34 is the 35th slot, matching the restart35Click flag this tier
                        // checks. Every tier pairs flag restartNClick with slot N-1.
                        restartGameActive[34].SetActive(true);
                        // Unlocked state: the placeholder and the inactive button are hidden and
                        // the active button is shown. The locked branch sets the exact opposite of
                        // these three.
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        // Locked state also clears every slot, including one that a previous
                        // unlocked call may have shown.
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))< BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("restart20Click")==0)
                {
                    // Reached when tier one did not apply, because the score is at least 10^13 or
                    // restart35Click is no longer 0. Tier two covers scores below 10^16 while
                    // restart20Click is 0, with a 10^15 target and 15 bongs. Example: a score of
                    // 10^14 skips tier one on its bound and shows here locked.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000");
                    bongsYouget.text = "15";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        // Slot 19 pairs with restart20Click.
                        restartGameActive[19].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))< BigInteger.Parse("10000000000000000000") && PlayerPrefs.GetInt("restart5Click")==0)
                {
                    // Tier three: below 10^19 with restart5Click at 0, a 10^18 target, 20 bongs
                    // and slot 4. Like every ranged tier it also catches low scores whose cheaper
                    // tiers are already flagged, so a score of 5 with restart35Click and
                    // restart20Click set shows this target, locked.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000");
                    bongsYouget.text = "20";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[4].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }

               else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("restart26Click") == 0)
                {
                    // Tier four: below 10^22 with restart26Click at 0, a 10^21 target, 25 bongs
                    // and slot 25.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000");
                    bongsYouget.text = "25";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[25].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000") && PlayerPrefs.GetInt("restart11Click") == 0)
                {
                    // Tier five: below 10^25 with restart11Click at 0, a 10^24 target, 30 bongs
                    // and slot 10.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000000");
                    bongsYouget.text = "30";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[10].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000") && PlayerPrefs.GetInt("restart32Click") == 0)
                {
                    // Tier six: below 10^28 with restart32Click at 0 and a 10^27 target. The
                    // reward steps from 30 to 40 here rather than by 5, and the slot is 31.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000000000");
                    bongsYouget.text = "40";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[31].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000") && PlayerPrefs.GetInt("restart17Click") == 0)
                {
                    // Tier seven: below 10^31 with restart17Click at 0, a 10^30 target, 45 bongs
                    // and slot 16.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000000000000");
                    bongsYouget.text = "45";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[16].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
               else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000") && PlayerPrefs.GetInt("restart2Click") == 0)
                {
                    // Tier eight: below 10^34 with restart2Click at 0, a 10^33 target, 50 bongs
                    // and slot 1.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000000000000000");
                    bongsYouget.text = "50";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[1].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
               else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) < BigInteger.Parse("10000000000000000000000000000000000000") && PlayerPrefs.GetInt("restart23Click") == 0)
                {
                    // Tier nine: below 10^37 with restart23Click at 0, a 10^36 target, 55 bongs
                    // and slot 22.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000000000000000000");
                    bongsYouget.text = "55";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[22].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
            
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && PlayerPrefs.GetInt("restart1Click") == 0)
                {
                    // Tier ten has no upper bound. Any non-negative score reaches it while
                    // restart1Click is 0, so for such scores the flag-only chain below is never
                    // entered. Its target is the largest of all tiers, and it awards 60 bongs.
                    targetpresstigeLabel.text = "=W " + Calculations("100000000000000000000000000000000000000");
                    bongsYouget.text = "60";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        // Slot 0 pairs with restart1Click.
                        restartGameActive[0].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (PlayerPrefs.GetInt("restart1Click") == 0)
                {
                    // The flag-only chain is entered only when the score is negative or
                    // restart1Click is no longer 0. It tests the same flags from the highest tier
                    // down, so a score that has outgrown every open ranged tier is shown the
                    // highest tier still open. This first branch is reached only with a negative
                    // score, because a non-negative score with restart1Click at 0 was already
                    // taken above.
                    targetpresstigeLabel.text = "=W " + Calculations("100000000000000000000000000000000000000");
                    bongsYouget.text = "60";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000000000000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[0].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (PlayerPrefs.GetInt("restart23Click") == 0)
                {
                    // Shows tier nine's target and 55 bongs. It is reached when restart1Click is
                    // set, restart23Click is 0, and the score is negative or past every open
                    // ranged tier's bound.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000000000000000000");
                    bongsYouget.text = "55";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[22].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (PlayerPrefs.GetInt("restart2Click") == 0)
                {
                    // Same content as ranged tier eight. It is taken when tiers nine and ten are
                    // both flagged and no open ranged tier covered the score.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000000000000000");
                    bongsYouget.text = "50";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[1].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (PlayerPrefs.GetInt("restart17Click") == 0)
                {
                    // Same content as ranged tier seven, chosen when tiers eight to ten are
                    // flagged.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000000000000");
                    bongsYouget.text = "45";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[16].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (PlayerPrefs.GetInt("restart32Click") == 0)
                {
                    // Example: a score of 10^30, with tiers seven to ten flagged and tiers one to
                    // six open. Tiers one to six fail on their bounds and seven to ten on their
                    // flags, and this chain skips flags 1, 23, 2 and 17 before restart32Click
                    // picks tier six. The score is past the 10^27 target, so slot 31 is unlocked.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000000000");
                    bongsYouget.text = "40";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[31].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (PlayerPrefs.GetInt("restart11Click") == 0)
                {
                    // Same content as ranged tier five, used once tiers six to ten are all
                    // flagged.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000000");
                    bongsYouget.text = "30";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[10].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (PlayerPrefs.GetInt("restart26Click") == 0)
                {
                    // Same content as ranged tier four, used once tiers five to ten are flagged.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000000");
                    bongsYouget.text = "25";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[25].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (PlayerPrefs.GetInt("restart5Click") == 0)
                {
                    // Same content as ranged tier three, used once tiers four to ten are flagged.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000000");
                    bongsYouget.text = "20";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[4].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if (PlayerPrefs.GetInt("restart20Click") == 0)
                {
                    // Same content as ranged tier two, used once only tiers one and two remain
                    // open.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000000");
                    bongsYouget.text = "15";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[19].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }
                else if(PlayerPrefs.GetInt("restart35Click") == 0)
                {
                    // This is the last open tier. A score of at least 10^13 with every other flag
                    // set skips ranged tier one on its bound but still lands here and unlocks slot
                    // 34.
                    targetpresstigeLabel.text = "=W " + Calculations("1000000000000");
                    bongsYouget.text = "10";
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000"))
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameActive[34].SetActive(true);
                        restartGameDactive.SetActive(false);
                        CheatBtnDeactive.SetActive(false);
                        CheatBtnActive.SetActive(true);


                    }
                    else
                    {
                        for (int i = 0; i < restartGameActive.Length; i++)
                        {
                            restartGameActive[i].SetActive(false);
                        }
                        restartGameDactive.SetActive(true);
                        CheatBtnDeactive.SetActive(true);
                        CheatBtnActive.SetActive(false);
                    }
                }

                else if(PlayerPrefs.GetInt("restart35Click") == 1 && PlayerPrefs.GetInt("restart20Click") == 1 &&
                    PlayerPrefs.GetInt("restart5Click") == 1 && PlayerPrefs.GetInt("restart26Click") == 1 && PlayerPrefs.GetInt("restart11Click") == 1 &&
                    PlayerPrefs.GetInt("restart32Click") == 1 && PlayerPrefs.GetInt("restart17Click") == 1 && PlayerPrefs.GetInt("restart2Click") == 1 && PlayerPrefs.GetInt("restart23Click") == 1 && PlayerPrefs.GetInt("restart1Click") == 1)
                {
                    // Every flag equal to 1 means all ten tiers are done, and the completion popup
                    // opens over the prestige popup, which is already active. If no flag is 0 but
                    // some flag holds another value, no branch runs.
                    prestigeCompletePopup.SetActive(true);
                }

            }
        }
       
    }
    /// <summary>
    /// Hides only the prestige popup; the completion popup, if open, stays open.
    /// </summary>
    public void presstigePopUPClose()
    {
        presstigePopUP.SetActive(false);
    }

    /// <summary>
    /// Closes both popups. The guard in promtAtBongPopup requires each of them to be inactive
    /// before the prestige popup can open again.
    /// </summary>
    public void prestigeCompletePopupClose()
    {
        prestigeCompletePopup.SetActive(false);
        // Reuses the plain close instead of hiding presstigePopUP directly, so a change to that
        // close path applies here too.
        presstigePopUPClose();
    }
    /// <summary>
    /// Each restartNClick handler opens the shared restartGameYesNoPopUp and stores 1 under its own
    /// restartYesNClick key. That key is distinct from the restartNClick key that promtAtBongPopup
    /// reads, so calling a handler does not by itself change which tier is shown. Calling it again
    /// just rewrites 1, and several handlers can leave several keys set at once. The number 1
    /// matches tier ten's flag, whose slot is restartGameActive[0].
    /// </summary>
    public void restart1Click()
    {
        // presstigePopUP is not closed here, so both popups are active together.
        restartGameYesNoPopUp.SetActive(true);
        // SetInt updates the value in memory; Unity writes it to disk on PlayerPrefs.Save or on a
        // normal application exit.
        PlayerPrefs.SetInt("restartYes1Click",1);
    }

    /// <summary>
    /// The number 2 matches tier eight's flag restart2Click, whose slot is restartGameActive[1].
    /// </summary>
    public void restart2Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes2Click", 1);
    }

    public void restart3Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes3Click", 1);
    }

    public void restart4Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes4Click", 1);
    }

    /// <summary>
    /// The number 5 matches tier three's flag restart5Click, whose slot is restartGameActive[4].
    /// </summary>
    public void restart5Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes5Click", 1);
    }

    public void restart6Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes6Click", 1);
    }

    public void restart7Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes7Click", 1);
    }

    public void restart8Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes8Click", 1);
    }
    public void restart9Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes9Click", 1);
    }
    public void restart10Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes10Click", 1);
    }

    /// <summary>
    /// The number 11 matches tier five's flag restart11Click, whose slot is restartGameActive[10].
    /// </summary>
    public void restart11Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes11Click", 1);
    }
    public void restart12Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes12Click", 1);
    }
    public void restart13Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes13Click", 1);
    }
    public void restart14Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes14Click", 1);
    }
    public void restart15Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes15Click", 1);
    }
    public void restart16Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes16Click", 1);
    }

    /// <summary>
    /// The number 17 matches tier seven's flag restart17Click, whose slot is restartGameActive[16].
    /// </summary>
    public void restart17Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes17Click", 1);
    }
    public void restart18Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes18Click", 1);
    }
    public void restart19Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes19Click", 1);
    }
    /// <summary>
    /// The number 20 matches tier two's flag restart20Click, whose slot is restartGameActive[19].
    /// </summary>
    public void restart20Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes20Click", 1);
    }
    public void restart21Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes21Click", 1);
    }
    public void restart22Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes22Click", 1);
    }

    /// <summary>
    /// The number 23 matches tier nine's flag restart23Click, whose slot is restartGameActive[22].
    /// </summary>
    public void restart23Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes23Click", 1);
    }
    public void restart24Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes24Click", 1);
    }
    public void restart25Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes25Click", 1);
    }
    /// <summary>
    /// The number 26 matches tier four's flag restart26Click, whose slot is restartGameActive[25].
    /// </summary>
    public void restart26Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes26Click", 1);
    }
    public void restart27Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes27Click", 1);
    }
    public void restart28Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes28Click", 1);
    }
    public void restart29Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes29Click", 1);
    }

    public void restart30Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes30Click", 1);
    }
    public void restart31Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes31Click", 1);
    }
    /// <summary>
    /// The number 32 matches tier six's flag restart32Click, whose slot is restartGameActive[31].
    /// </summary>
    public void restart32Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes32Click", 1);
    }
    public void restart33Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes33Click", 1);
    }
    public void restart34Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes34Click", 1);
    }
    /// <summary>
    /// The number 35 matches tier one's flag restart35Click, whose slot is restartGameActive[34],
    /// the highest index promtAtBongPopup touches.
    /// </summary>
    public void restart35Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes35Click", 1);
    }
    /// <summary>
    /// The highest-numbered handler. It writes restartYes36Click and, like the others, leaves any
    /// earlier restartYes key as it was.
    /// </summary>
    public void restart36Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes36Click", 1);
    }
}

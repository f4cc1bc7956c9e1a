/*
 * Drives the gift-claim screen and the magic ball ad offer of GameManager, with all progress kept
 * in PlayerPrefs integer and string keys. ClaimRewardClick returns from the gift screen to the
 * customization menu. It turns every completed level flag into unlock flags for four groups of
 * parts, then shows at most one entry of customizeShowAdObjects. MagicBallClick opens the offer
 * popup, with text chosen by the step counter magicautoclickonce. magicBallVideoClick advances
 * that counter and magicautoclick, then tries AdMob and then Unity Ads. noAdsPopupsingleClose
 * takes both counters back by one when neither network had an ad ready.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs the whole claim in one pass: swap panels, grant unlocks, pick the ad button, close the
    /// other panels, then set the auto-click timer. Every PlayerPrefs write here sets a key to 1
    /// and none sets one to 0, so calling it again with the same level flags changes nothing.
    /// </summary>
    public void ClaimRewardClick()
    {
        // Only the All scroll of the customization screen is left active; the Body, Middle, Top
        // and Weed scrolls are hidden before CustomizeCommonAll runs.
        ClaimGift.SetActive(false);
        mainMenu.SetActive(true);
        weedpacket.SetActive(true);
        customization.SetActive(true);
        customScrollAll.SetActive(true);
        customScrollBody.SetActive(false);
        customScrollMiddle.SetActive(false);
        customScrollTop.SetActive(false);
        customScrollWeed.SetActive(false);
        CustomizeCommonAll();
        // greenSprite is placed at a fixed local position each time the claim closes, so it does
        // not matter where it was moved before.
        greenSprite.transform.localPosition = new UnityEngine.Vector3(-304, 185, 0);

        // Top parts unlock at levels 1, 3, 6, 9, 12, 15, 18, 21 and 24, one getTopN key per level.
        // A missing currentlevel key reads as 0 through GetInt, so the matching part stays locked.
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            PlayerPrefs.SetInt("getTop1", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            PlayerPrefs.SetInt("getTop2", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            PlayerPrefs.SetInt("getTop3", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            PlayerPrefs.SetInt("getTop4", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            PlayerPrefs.SetInt("getTop5", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            PlayerPrefs.SetInt("getTop6", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            PlayerPrefs.SetInt("getTop7", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            PlayerPrefs.SetInt("getTop8", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            PlayerPrefs.SetInt("getTop9", 1);
        }

        // Middle parts use their own level list: 1, 4, 8, 12, 16 and 20. Level 12 therefore sets
        // both getTop5 and getmiddle4.
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            PlayerPrefs.SetInt("getmiddle1", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            PlayerPrefs.SetInt("getmiddle2", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            PlayerPrefs.SetInt("getmiddle3", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            PlayerPrefs.SetInt("getmiddle4", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            PlayerPrefs.SetInt("getmiddle5", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            PlayerPrefs.SetInt("getmiddle6", 1);
        }

        // Body parts unlock every five levels after the first: 1, 5, 10, 15, 20 and 25.
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            PlayerPrefs.SetInt("getbody1", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            PlayerPrefs.SetInt("getbody2", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            PlayerPrefs.SetInt("getbody3", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            PlayerPrefs.SetInt("getbody4", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            PlayerPrefs.SetInt("getbody5", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            PlayerPrefs.SetInt("getbody6", 1);
        }

        // Weed parts have 19 thresholds. Levels 2, 7, 12, 18, 19 and 20 are skipped, so for
        // example completing level 13 sets getweed10.
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            PlayerPrefs.SetInt("getweed1", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            PlayerPrefs.SetInt("getweed2", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            PlayerPrefs.SetInt("getweed3", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            PlayerPrefs.SetInt("getweed4", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            PlayerPrefs.SetInt("getweed5", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            PlayerPrefs.SetInt("getweed6", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            PlayerPrefs.SetInt("getweed7", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            PlayerPrefs.SetInt("getweed8", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            PlayerPrefs.SetInt("getweed9", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            PlayerPrefs.SetInt("getweed10", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            PlayerPrefs.SetInt("getweed11", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            PlayerPrefs.SetInt("getweed12", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            PlayerPrefs.SetInt("getweed13", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            PlayerPrefs.SetInt("getweed14", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            PlayerPrefs.SetInt("getweed15", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            PlayerPrefs.SetInt("getweed16", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel23") == 1)
        {
            PlayerPrefs.SetInt("getweed17", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            PlayerPrefs.SetInt("getweed18", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            PlayerPrefs.SetInt("getweed19", 1);
        }

        // tempCustBtnK uses the same level as getweedK+2. For example, level 3 sets both getweed2
        // and tempCustBtn0, and level 25 sets getweed19 and tempCustBtn17. These keys are written
        // just above, in the same call, so a level finished now already counts in the choice
        // below.
        if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn0", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn1", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn2", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn3", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn4", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn5", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn6", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn7", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn8", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn9", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn10", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn11", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn12", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn13", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn14", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel23") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn15", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn16", 1);
        }

        if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            PlayerPrefs.SetInt("tempCustBtn17", 1);
        }
        // All ad buttons are hidden first, so none stays visible when customizeShowAdBtn is not 1
        // or every tempCustBtn key is already 1.
        for (int i = 0; i < customizeShowAdObjects.Length; i++)
        {
            customizeShowAdObjects[i].SetActive(false);
        }

        // The chain shows only the lowest index K whose tempCustBtnK is still 0. For example, if
        // levels 3 and 4 are done but level 5 is not, keys 0 and 1 are 1 and key 2 is 0, so
        // customizeShowAdObjects[2] is the only one shown. Reaching index K needs the array to
        // have at least K+1 elements, and index 17 needs 18.
        if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[0].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn1") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[1].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn2") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[2].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn3") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[3].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn4") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[4].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn5") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[5].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn6") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[6].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn7") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[7].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn8") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[8].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn9") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[9].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn10") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[10].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn11") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[11].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn12") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[12].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn13") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[13].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn14") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[14].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn15") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[15].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn16") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[16].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn17") == 0)
        {
            for (int i = 0; i < customizeShowAdObjects.Length; i++)
            {
                customizeShowAdObjects[i].SetActive(false);
            }
            customizeShowAdObjects[17].SetActive(true);
        }

        // These panels are turned off after the unlock work, so the menu shown at the top of the
        // method is the only screen left open.
        Reputation.SetActive(false);
        Territory.SetActive(false);
        Operations.SetActive(false);
        store.SetActive(false);
        autoclickerPopUp.SetActive(false);
        farm.SetActive(false);
        store.SetActive(false);
        MagicBallPopUp.SetActive(false);
        // Either autoclicker key keeps the timer visible. Label2xTimerImage is hidden on both
        // branches, so only the auto-click timer can show after a claim.
        if (PlayerPrefs.GetInt("autoclicker") == 1 || PlayerPrefs.GetInt("autoclickerauto") == 1)
        {
            autoclickertime.SetActive(true);
            Label2xTimerImage.SetActive(false);
            autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
        }
        else
        {
            autoclickertime.SetActive(false);
            Label2xTimerImage.SetActive(false);
        }
    }

    /// <summary>
    /// Opens the offer popup only when magicballshow and magicballshowadbuffer are both 0 and
    /// magicbufferbool is false. Otherwise it does nothing except the store-box update at the end.
    /// </summary>
    public void MagicBallClick()
    {
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool == false)
        {
            MagicBallPopUp.SetActive(true);
            store.SetActive(false);
            // magicautoclickonce is used as a step from 0 to 7. Steps 0 to 3 first offer a one-off
            // bonus while its own flag is still 0, and switch to a cash offer once that flag is
            // set. Steps 4 to 7 always offer cash. At any other value the label keeps its previous
            // text, but the popup still opens and the animation still plays.
            if (PlayerPrefs.GetInt("magicautoclickonce") == 0)
            {
                // The auto-click offer needs both autoclickerlifeonce and magicautoclickActive to
                // be 0. If either is set, the player is offered cash instead.
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0)
                {
                    magicballLabel.text = "Watch an Ad to get \nAuto Click for 30 seconds";
                }
                else
                {
                    // The cash offer is 10% of gamescore, rounded down by BigInteger division. For
                    // example, a score of 5000 gives 5000*10 = 50000 and 50000/100 = 500, and a
                    // score of 19 gives 190/100 = 1. ballRewardOffer keeps this amount after the
                    // popup opens.
                    ballScoreTimesPercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * 10;
                    ballRewardOffer = ballScoreTimesPercent / 100;
                    magicballLabel.text = "Earn =W " + Calculations(ballRewardOffer.ToString()) + " for Watching!";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 1)
            {
                // Step 1 offers the territory bonus while magicmoneyterrotries is 0, and 10% cash
                // afterwards.
                if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0)
                {
                    magicballLabel.text = "Watch an Ad to gain 25% increase in\n=W Per Second from Territories for 2 hours";
                }
                else
                {
                    ballScoreTimesPercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * 10;
                    ballRewardOffer = ballScoreTimesPercent / 100;
                    magicballLabel.text = "Earn =W " + Calculations(ballRewardOffer.ToString()) + " for Watching!";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 2)
            {
                // Step 2 offers the per-click reputation bonus while magicmoneyperclick is 0, and
                // 10% cash afterwards.
                if (PlayerPrefs.GetInt("magicmoneyperclick") == 0)
                {
                    magicballLabel.text = "Watch an Ad to gain 25% increase in\n=W Per Click from Reputations for 2 hours";
                }
                else
                {
                    ballScoreTimesPercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * 10;
                    ballRewardOffer = ballScoreTimesPercent / 100;
                    magicballLabel.text = "Earn =W " + Calculations(ballRewardOffer.ToString()) + " for Watching!";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 3)
            {
                // Step 3 offers the balance-doubling ad while magicdoublebalanceAD is 0, and 10%
                // cash afterwards.
                if (PlayerPrefs.GetInt("magicdoublebalanceAD") == 0)
                {
                    magicballLabel.text = "Double Your Balance by watching an ad";
                }
                else
                {
                    ballScoreTimesPercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * 10;
                    ballRewardOffer = ballScoreTimesPercent / 100;
                    magicballLabel.text = "Earn =W " + Calculations(ballRewardOffer.ToString()) + " for Watching!";
                }
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 4)
            {
                // Step 4 multiplies by 30 instead of 10, so the offer is 30% of the score. A score
                // of 5000 gives 1500.
                ballScoreTimesPercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * 30;
                ballRewardOffer = ballScoreTimesPercent / 100;
                magicballLabel.text = "Earn =W " + Calculations(ballRewardOffer.ToString()) + " for Watching!";
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 5)
            {
                // Step 5 goes back to 10%.
                ballScoreTimesPercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * 10;
                ballRewardOffer = ballScoreTimesPercent / 100;
                magicballLabel.text = "Earn =W " + Calculations(ballRewardOffer.ToString()) + " for Watching!";
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 6)
            {
                // Step 6 offers 20%, and step 7 below offers 40%, using the same
                // multiply-then-divide-by-100 pattern.
                ballScoreTimesPercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * 20;
                ballRewardOffer = ballScoreTimesPercent / 100;
                magicballLabel.text = "Earn =W " + Calculations(ballRewardOffer.ToString()) + " for Watching!";
            }
            else if (PlayerPrefs.GetInt("magicautoclickonce") == 7)
            {
                ballScoreTimesPercent = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * 40;
                ballRewardOffer = ballScoreTimesPercent / 100;
                magicballLabel.text = "Earn =W " + Calculations(ballRewardOffer.ToString()) + " for Watching!";
            }
            // The popup animation starts only when the popup was opened above.
            magicballSprite.GetComponent<UI2DSpriteAnimation>().Play();
        }
        // When the popup opens, the store is switched off first, so this block only runs when the
        // opening gate failed while the store was open. It then leaves only storeTransperntBox[10]
        // active, which needs the array to have at least 11 elements.
        if (store.activeSelf)
        {
            for (int i = 0; i < storeTransperntBox.Length; i++)
            {
                storeTransperntBox[i].gameObject.SetActive(false);
            }
            storeTransperntBox[10].gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Hides the popup without touching any counter, so the same step is offered the next time
    /// MagicBallClick opens it.
    /// </summary>
    public void MagicBallVideoClose()
    {
        MagicBallPopUp.SetActive(false);
    }
    /// <summary>
    /// Only magicballshow is checked here. The ad buffer key and magicbufferbool that gate
    /// MagicBallClick are not checked.
    /// </summary>
    public void magicBallVideoClick()
    {
        if (PlayerPrefs.GetInt("magicballshow") == 0)
        {
            MagicBallPopUp.SetActive(false);
            // The step counter moves on before any ad is requested, so the next popup shows the
            // next offer. If neither network has an ad, noAdsPopupsingleClose takes the step back.
            PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") + 1);
            if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
            {
                PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);
            }
            else
            {
                PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") + 1);
            }
            // AdMob is tried first. Its cooldowns are left to rewardBasedAdRewardedUserEvent, as
            // on the Unity Ads path they are left to HandleShowResult.
            if (AdMob.isRewardBasedAdReady())
            {
                AdMob.showRewardBasedAd();
                // magicballvideobool is set only on the AdMob path. On the Unity Ads path, the
                // result arrives through HandleShowResult instead.
                magicballvideobool = true;
            }
            else if (Advertisement.IsReady("magicball"))
            {
                // Unity Ads is tried with the "magicball" placement only when AdMob has no
                // rewarded ad loaded.
                var options = new ShowOptions { resultCallback = HandleShowResult };
                Advertisement.Show("magicball", options);
            }
            else
            {
                // Both counters have already gone up at this point. Closing this popup through
                // noAdsPopupsingleClose is what rolls them back.
                noAdsPopupsingle.SetActive(true);
            }
            // This method does not close the store, so when it is open its boxes are reset here
            // just as in MagicBallClick.
            if (store.activeSelf)
            {
                for (int i = 0; i < storeTransperntBox.Length; i++)
                {
                    storeTransperntBox[i].gameObject.SetActive(false);
                }
                storeTransperntBox[10].gameObject.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Unlike noAdsPopupsingleClose, this close only hides the popup and leaves every counter as it
    /// is.
    /// </summary>
    public void noAdsPopupClose()
    {
        noAdsPopup.SetActive(false);
    }
    /// <summary>
    /// Undoes the two increments made in magicBallVideoClick, so a failed ad request leaves the
    /// offer where it was. For example, magicautoclickonce goes from 3 to 4 on the click and back
    /// to 3 here. The subtraction has no lower limit, so it depends on following a matching
    /// increment.
    /// </summary>
    public void noAdsPopupsingleClose()
    {
        noAdsPopupsingle.SetActive(false);
        PlayerPrefs.SetInt("magicautoclickonce", PlayerPrefs.GetInt("magicautoclickonce") - 1);
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
        {
            PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
        }
        else
        {
            PlayerPrefs.SetInt("magicautoclick", PlayerPrefs.GetInt("magicautoclick") - 1);
        }
    }
}

/*
 * Drives the level progress bar and the store notification icon from values kept in PlayerPrefs,
 * where large numbers are stored as decimal strings and parsed with System.Numerics.BigInteger.
 * levelCalucation finds the first level N whose flags maincurrentlevelN and mainonlyonelevelN are
 * both 1, converts the saved levelindicate value into a bar width and writes it to the x scale of
 * levelIndicator. Only at level 30 does a full bar reset the progress and raise gamelevel.
 * waittolevelupdate is a coroutine that waits five seconds, runs commonlevelCalucation and then
 * levelCalucation, clears waittolevelupdatebool and may show storeNofificationIcon once per
 * gamescore band. commonClaimReward shows the ClaimGift panel and hides the other panels.
 */
using UnityEngine;
using System.Collections;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Computes the bar width as levelindicate * 375 / divisor, where the divisor depends on the
    /// active level. A levelindicate equal to that level's divisor gives a width of exactly 375.
    /// The result is stored in levelProgressScaled and levelBarWidth, so both fields keep the last
    /// computed values after the call. If no level has both flags set to 1, nothing is computed and
    /// the bar keeps its current scale.
    /// </summary>
    void levelCalucation()
    {
        // Branches are tested in order from level 1 to 30, and only the first level with both
        // flags equal to 1 is used. If several levels have their flags set, the lowest one wins. A
        // flag read with GetInt on a missing key returns 0, so that level is skipped.
        if (PlayerPrefs.GetInt("maincurrentlevel1") == 1 && PlayerPrefs.GetInt("mainonlyonelevel1") == 1)
        {
            // Multiplying by 375 before dividing keeps precision under integer division. Example
            // for level 1 with levelindicate "5000": 5000 * 375 = 1,875,000. levelindicate must
            // hold a plain decimal integer string, because BigInteger.Parse throws on any other
            // text.
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            // BigInteger.Divide truncates toward zero, so 1,875,000 / 10000 gives 187 rather than
            // 187.5. A levelindicate of 10000 gives 375, the full width.
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("10000"));
            // The quotient is converted to int through its decimal text, so it must fit in an int
            // or int.Parse throws. Only the x scale carries the width; y and z stay at 1.
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);


        }
        else if (PlayerPrefs.GetInt("maincurrentlevel2") == 1 && PlayerPrefs.GetInt("mainonlyonelevel2") == 1)
        {
            // Same formula as level 1 with a divisor of 70000, so the same progress draws a
            // narrower bar. For example, levelindicate 35000 gives 13,125,000 / 70000 = 187, and
            // 70000 is needed to reach 375.
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("70000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 1 && PlayerPrefs.GetInt("mainonlyonelevel3") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            // From level 2 through level 22, each divisor is exactly eight times the previous one
            // (70000, 560000, 4480000 and so on). Progress therefore has to grow eightfold per
            // level to fill the bar again.
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("560000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 1 && PlayerPrefs.GetInt("mainonlyonelevel4") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("4480000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 1 && PlayerPrefs.GetInt("mainonlyonelevel5") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("35840000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 1 && PlayerPrefs.GetInt("mainonlyonelevel6") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("286720000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 1 && PlayerPrefs.GetInt("mainonlyonelevel7") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("2293760000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 1 && PlayerPrefs.GetInt("mainonlyonelevel8") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("18350080000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 1 && PlayerPrefs.GetInt("mainonlyonelevel9") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("146800640000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 1 && PlayerPrefs.GetInt("mainonlyonelevel10") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("1174405120000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 1 && PlayerPrefs.GetInt("mainonlyonelevel11") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("9395240960000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }




        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 1 && PlayerPrefs.GetInt("mainonlyonelevel12") == 1)
        {
            // Divisors at this level are already far beyond the int range. This is harmless,
            // because only the quotient, not the divisor, passes through int.Parse.
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("75161927680000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 1 && PlayerPrefs.GetInt("mainonlyonelevel13") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("601295421440000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 1 && PlayerPrefs.GetInt("mainonlyonelevel14") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("4810363371520000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 1 && PlayerPrefs.GetInt("mainonlyonelevel15") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("38482906972160000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 1 && PlayerPrefs.GetInt("mainonlyonelevel16") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("307863255777280000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 1 && PlayerPrefs.GetInt("mainonlyonelevel17") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("2462906046218240000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 1 && PlayerPrefs.GetInt("mainonlyonelevel18") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("19703248369745920000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 1 && PlayerPrefs.GetInt("mainonlyonelevel19") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("157625986957967360000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 1 && PlayerPrefs.GetInt("mainonlyonelevel20") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("1261007895663738880000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 1 && PlayerPrefs.GetInt("mainonlyonelevel21") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("10088063165309911040000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 1 && PlayerPrefs.GetInt("mainonlyonelevel22") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("80704505322479288320000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 1 && PlayerPrefs.GetInt("mainonlyonelevel23") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            // Divisors keep rising through level 29, so at higher levels a given levelindicate
            // draws a narrower bar than at lower ones.
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("92233720368547758070000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 1 && PlayerPrefs.GetInt("mainonlyonelevel24") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("737869762948382064560000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel25") == 1 && PlayerPrefs.GetInt("mainonlyonelevel25") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("5902958103587056516480000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 1 && PlayerPrefs.GetInt("mainonlyonelevel26") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("47223664828696452131840000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 1 && PlayerPrefs.GetInt("mainonlyonelevel27") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("377789318629571617064720000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 1 && PlayerPrefs.GetInt("mainonlyonelevel28") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("3022314549036572936437760000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 1 && PlayerPrefs.GetInt("mainonlyonelevel29") == 1)
        {
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("24178516392292583491502080000"));
            levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);

        }
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 1 && PlayerPrefs.GetInt("mainonlyonelevel30") == 1)
        {
            // Level 30 uses 10^36 as the divisor. For example, a levelindicate of 10^36 gives 375
            // * 10^36 / 10^36 = 375, which triggers the reset below.
            levelProgressScaled = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), System.Numerics.BigInteger.Parse("375"));
            levelBarWidth = System.Numerics.BigInteger.Divide(levelProgressScaled, System.Numerics.BigInteger.Parse("1000000000000000000000000000000000000"));
            // This is the only branch that checks for a full bar. In levels 1 to 29 a quotient
            // above 375 is written to the scale as is, and the bar is not reset.
            if (levelBarWidth >= 375)
            {
                // Progress is cleared first, so the next call starts from zero. It is saved as the
                // string "0", keeping the value parseable by BigInteger.Parse.
                PlayerPrefs.SetString("levelindicate", "0");
                levelIndicator.transform.localScale = new Vector3((0), 1, 1);
                // gamelevel is raised by exactly one per full bar. The label is then refreshed
                // from the saved value, so the text always matches PlayerPrefs.
                PlayerPrefs.SetInt("gamelevel", PlayerPrefs.GetInt("gamelevel") + 1);
                gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
                // levelBarWidth is zeroed to match the empty bar. Otherwise it would keep the
                // 375-or-more value that triggered the reset.
                levelBarWidth = 0;
            }
            else
            {
                // A bar that is not yet full is drawn with the truncated width, a value from 0 to
                // 374.
                levelIndicator.transform.localScale = new Vector3((int.Parse(levelBarWidth.ToString())), 1, 1);
            }
        }
    }
   /// <summary>
   /// This is a coroutine, so it only runs when passed to StartCoroutine. Calling the method
   /// directly just builds the enumerator and does nothing.
   /// </summary>
   IEnumerator waittolevelupdate()
    {
       
        // WaitForSeconds uses scaled time, so the five seconds stretch or stop with
        // Time.timeScale.
        yield return new WaitForSeconds(5);
        // commonlevelCalucation runs before levelCalucation. Any PlayerPrefs it changes are
        // therefore seen by the bar calculation in the same pass.
        commonlevelCalucation();
        levelCalucation();
        // The flag is cleared only after the delay and both recalculations have finished, not when
        // the coroutine starts.
        waittolevelupdatebool = false;
        // gamescore is split into four bands: above 2*10^10 up to 2*10^16, then up to 2*10^22,
        // then up to 2*10^28, then anything above. Each band has its own one-time flag (firsttime2
        // to firsttime5). Scores at or below 2*10^10 never show the icon. Example: a score of
        // 5*10^16 with firsttime3 equal to 0 shows the icon and sets firsttime3. A later run with
        // the same score finds the flag set and the other bands' score tests false, so nothing is
        // shown.
        if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000") && 
            System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000") && PlayerPrefs.GetInt("firsttime2")==0)
        {
            // The icon is shown here, but nothing in this method hides it again.
            storeNofificationIcon.SetActive(true);          
            // Saving 1 marks this band as announced, so the icon is shown for it at most once
            // across sessions.
            PlayerPrefs.SetInt("firsttime2", 1);
        }
       else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000") &&
            System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000") && PlayerPrefs.GetInt("firsttime3") == 0)
        {
            // The score lies between 2*10^16 (exclusive) and 2*10^22 (inclusive), and this band
            // had not yet shown the icon.
            storeNofificationIcon.SetActive(true);          
            // This marks the second band as announced. Band flags are independent, so a score that
            // jumps past several bands at once marks only the band it lands in.
            PlayerPrefs.SetInt("firsttime3", 1);
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000") &&
            System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= System.Numerics.BigInteger.Parse("20000000000000000000000000000") && PlayerPrefs.GetInt("firsttime4") == 0)
        {
            // The score lies between 2*10^22 (exclusive) and 2*10^28 (inclusive), and firsttime4
            // was still 0.
            storeNofificationIcon.SetActive(true);  
            // This records that the third band has been announced.
            PlayerPrefs.SetInt("firsttime4", 1);
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > System.Numerics.BigInteger.Parse("20000000000000000000000000000") &&
            PlayerPrefs.GetInt("firsttime5") == 0)
        {
            // This last band has no upper limit, so any score above 2*10^28 falls into it.
            storeNofificationIcon.SetActive(true);
            // Once firsttime5 is 1, no band can show the icon again, because every higher score
            // lands in this same band.
            PlayerPrefs.SetInt("firsttime5", 1);
        }
    }

    /// <summary>
    /// This method switches the interface to the ClaimGift panel by changing active states only. It
    /// reads and writes no PlayerPrefs and grants nothing by itself.
    /// </summary>
    void commonClaimReward()
    {
        // ClaimGift is activated before the other panels are hidden. All of these are plain
        // SetActive calls within one frame, so the order does not change what is visible at the
        // end.
        ClaimGift.SetActive(true);
        // Hiding the main menu and every popup and feature panel leaves ClaimGift as the only one
        // of these panels on screen.
        mainMenu.SetActive(false);
        weedpacket.SetActive(false);
        Reputation.SetActive(false);
        Territory.SetActive(false);
        Operations.SetActive(false);
        autoclickerPopUp.SetActive(false);
        store.SetActive(false);
        customization.SetActive(false);
         farm.SetActive(false); 
        store.SetActive(false);
        MagicBallPopUp.SetActive(false);
        autoclickertime.SetActive(false);
        Label2xTimerImage.SetActive(false);
    }
}

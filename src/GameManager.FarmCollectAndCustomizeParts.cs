/*
 * Collects idle farm earnings into the saved score and level progress, and equips customization
 * parts, keeping almost all state in PlayerPrefs string and int keys. collectFarmClick reads the
 * pending "earnedvalue", adds it and an optional percentage bonus to "gamescore", "FBIscore" and
 * "levelindicate", and refreshes the score label and level. It then awards any earnings missions,
 * stamps the collection time and zeroes the pending earnings. Each part click handler checks a
 * level flag: if set, a shared Common*Part helper moves the equipped flag to that part,
 * CustomizeCommonAll runs, and the handler shows that part's sprite and highlight box; if not, the
 * store opens at a fixed scroll position.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Advertisements;
using System.Numerics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;


public partial class GameManager : MonoBehaviour {

    public void collectFarmClick()
    {
        // The farm panel is hidden first, so it closes even when the later big-number parsing
        // fails partway through.
        farm.SetActive(false);
        // The bonus is a whole percentage of the pending earnings, and BigInteger division drops
        // the remainder. For example, earnings of 2010 at 15 percent give 30150 / 100 = 301.
        if (PlayerPrefs.GetInt("bongBarValue1") > 0)
        {
            farmEarnedTimesPercent = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
            farmBonus = BigInteger.Divide(farmEarnedTimesPercent, BigInteger.Parse("100"));
        }
        // The same sum (stored score + pending earnings + bonus) is built separately for each
        // saved total. Each total is parsed from its own stored string, so every key must hold a
        // valid integer string or Parse throws.
        scoreWithFarm = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + farmBonus;
        PlayerPrefs.SetString("gamescore", scoreWithFarm.ToString());

        fbiScoreWithFarm = BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + farmBonus;
        PlayerPrefs.SetString("FBIscore", fbiScoreWithFarm.ToString());
        // The label formatter is chosen by the digit count of the stored score string: up to six
        // characters (999999 or less) goes to CalculationBelow, and anything longer goes to
        // Calculations.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
       {
           gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
       }

       else
       {
         gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));

       }
        // Level progress grows by the same earnings plus the bonus, so the level math below sees
        // the new value.
        levelProgressWithFarm = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + farmBonus;
        PlayerPrefs.SetString("levelindicate", levelProgressWithFarm.ToString());
       // Both level recalculations run only after "levelindicate" has been written, because they
       // need the updated progress.
       commonlevelCalucation();
       levelCalucation();
       // Resets the counter on cdt to zero after a collection.
       cdt.counterValue = 0;
 
      

       // Each mission block below is a one-shot award. It needs pending earnings at or above its
       // threshold, the previous mission's completion flag, its own "completedNN" guard still 0,
       // and a "missionNexttimerbuffer" of 0 or less. Setting the guard to 1 stops it from firing
       // again.
       if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("50000") && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completed16") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
                PlayerPrefs.SetInt("completedmission6task2", 1);
           
                // Several blocks can pass in one call. Each shows the same popup and starts its
                // own close coroutine, and each later block overwrites the label text, so the last
                // passing block's text is what stays visible.
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission6task2;
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed16", 1);
            
         }

        // Threshold here is 10^13. It reads the same "earnedvalue" that is still unreset at this
        // point.
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completed39") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
                PlayerPrefs.SetInt("completedmission14task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission14task1;
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed39", 1);
           
        }

        // Threshold of 10^16, gated on mission 17 being complete.
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("10000000000000000") && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completed51") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
                PlayerPrefs.SetInt("completedmission18task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission18task1;
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed51", 1);
            
        }


        // Threshold of 10^18, which is above what a 64-bit signed long can hold. That is one
        // reason these comparisons parse into BigInteger.
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("1000000000000000000") && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completed63") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
                PlayerPrefs.SetInt("completedmission22task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission22task1;
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed63", 1);
            
        }

        // Threshold of 10^22, gated on mission 25 and guarded by "completed77".
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("10000000000000000000000") && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completed77") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
                PlayerPrefs.SetInt("completedmission26task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission26task3;
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed77", 1);
            
        }

        // Threshold of 10^23, gated on mission 26 and guarded by "completed79".
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("100000000000000000000000") && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completed79") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
                PlayerPrefs.SetInt("completedmission27task2", 1);

                missionPopup.SetActive(true);
                missionPopupLabel.text = mission27task2;
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed79", 1);
            
        }

        // Threshold of 5 × 10^23, gated on mission 29 and guarded by "completed87".
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("500000000000000000000000") && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completed87") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
                PlayerPrefs.SetInt("completedmission30task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission30task1;
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed87", 1);
            
        }

        // Threshold of 2 × 10^29, gated on mission 32 and guarded by "completed98".
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse("200000000000000000000000000000") && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completed98") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
                PlayerPrefs.SetInt("completedmission33task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission33task3;
                StartCoroutine(missionPopupClose(3));
                PlayerPrefs.SetInt("completed98", 1);
            
        }

        // Saves the collection moment as DateTime.ToBinary, turned into a string.
        // DateTime.FromBinary can turn it back into a local time.
        PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
        // These resets have to come after every mission check above, because those checks read
        // "earnedvalue". Zeroing it earlier would keep any earnings mission from firing.
        PlayerPrefs.SetInt("farmtime", 0);
        PlayerPrefs.SetString("earnedvalue", "0");
        commonlabeloperationvalues();

      
        
    }

    /// <summary>
    /// Makes top part "value" the only equipped top. Array indices are 0-based and PlayerPrefs keys
    /// are 1-based, so value 2 maps to "toppart3". value must be a valid index into
    /// customTopPriceLabel and into the parallel unlock-label, sprite and box arrays.
    /// </summary>
    private void CommonTopPart(int value)
    {
        // These two loops cover every index except "value". Any other top saved as equipped has
        // its button set back to "Equip", its flag cleared and its highlight box hidden. Parts
        // whose flag is not 1 are left untouched.
        for (int i = 0; i < value; i++)
        {
            if (PlayerPrefs.GetInt("toppart" + (i + 1)) == 1)
            {
                customTopPriceLabel[i].text = "Equip";
                customTopUnlockAtLabel[i].gameObject.SetActive(false);
                customTopPriceSprite[i].spriteName = "btn_Equip";
                PlayerPrefs.SetInt("toppart" + (i + 1), 0);
                customTopTransperntBox[i].gameObject.SetActive(false);
            }
        }
        // Starting at value + 1 skips the chosen part, so its own flag is not cleared before it is
        // set below.
        for (int i = value + 1; i < customTopPriceLabel.Length; i++)
        {

            if (PlayerPrefs.GetInt("toppart" + (i + 1)) == 1)
            {
                customTopPriceLabel[i].text = "Equip";
                customTopUnlockAtLabel[i].gameObject.SetActive(false);
                customTopPriceSprite[i].spriteName = "btn_Equip";
                PlayerPrefs.SetInt("toppart" + (i + 1), 0);
                customTopTransperntBox[i].gameObject.SetActive(false);
            }
        }

        // The chosen top's button and flag are set to equipped whatever state they held before, so
        // clicking an already equipped part just re-applies the same state.
        customTopPriceLabel[value].text = "Equipped";
        customTopUnlockAtLabel[value].gameObject.SetActive(false);
        customTopPriceSprite[value].spriteName = "btn_Equipped";
        PlayerPrefs.SetInt("toppart" + (value + 1), 1);
        customTopTransperntBox[value].gameObject.SetActive(true);

    }

    /// <summary>
    /// Top handlers share one shape. A "currentlevelN" flag of 1 unlocks the part. The handler then
    /// equips it through CommonTopPart, records "getTopN", and shows one element of the 9-entry
    /// tops array and one of the 40-entry customAllTransperntBox array. The tops index and box
    /// index do not follow the part order.
    /// </summary>
    public void ZiplockClick()
    {
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            CommonTopPart(0);
            // CommonTopPart already wrote this key as 1. This write stores the same value again,
            // and "getTop1" is saved next to it.
            PlayerPrefs.SetInt("toppart1", 1);
            PlayerPrefs.SetInt("getTop1", 1);
            /*make every 2D sprite in tops as off except the current one*/
            CustomizeCommonAll();
            // All nine top sprites are hidden before one is shown, so exactly one stays active
            // whatever was showing before.
            for (int i = 0; i < 9; i++)
            {
                tops[i].gameObject.SetActive(false);
            }
            tops[4].gameObject.SetActive(true);

            // The 40 boxes in customAllTransperntBox are shared by tops, middles and bodies. Any
            // part handler clears all of them and lights only its own box, so only one highlight
            // shows across all categories.
            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[0].gameObject.SetActive(true);


        }
        else
        {
            // When the part is still locked, the customization screen is swapped for the store.
            // The store scroll view is moved to a fixed localPosition and UIPanel clipOffset pair
            // that every handler here repeats. The two values need to change together.
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Second top, unlocked by "currentlevel3". It shows tops[6] and highlights box 4.
    /// </summary>
    public void StapledClick()
    {
        if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            CommonTopPart(1);
            PlayerPrefs.SetInt("toppart2", 1);
            PlayerPrefs.SetInt("getTop2", 1);
            CustomizeCommonAll();
            for (int i = 0; i < 9; i++)
            {
                tops[i].gameObject.SetActive(false);
            }
            tops[6].gameObject.SetActive(true);

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[4].gameObject.SetActive(true);

           

        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Third top, unlocked by "currentlevel6". It shows tops[8] and highlights box 10.
    /// </summary>
    public void WoodenClipClick()
    {
        if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            CommonTopPart(2);
            PlayerPrefs.SetInt("toppart3", 1);
            PlayerPrefs.SetInt("getTop3", 1);
            CustomizeCommonAll();
            for (int i = 0; i < 9; i++)
            {
                tops[i].gameObject.SetActive(false);
            }
            tops[8].gameObject.SetActive(true);

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[10].gameObject.SetActive(true);

        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Fourth top, unlocked by "currentlevel9". It shows tops[5] and highlights box 14.
    /// </summary>
    public void PlasticClipClick()
    {
        if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            CommonTopPart(3);
            PlayerPrefs.SetInt("toppart4", 1);
            PlayerPrefs.SetInt("getTop4", 1);
            CustomizeCommonAll();
            for (int i = 0; i < 9; i++)
            {
                tops[i].gameObject.SetActive(false);
            }
            tops[5].gameObject.SetActive(true);

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[14].gameObject.SetActive(true);

        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Fifth top, unlocked by "currentlevel12". It shows tops[7] and highlights box 19. The same
    /// level flag also unlocks the fourth middle part.
    /// </summary>
    public void VelvetClick()
    {
        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            CommonTopPart(4);
            PlayerPrefs.SetInt("toppart5", 1);
            PlayerPrefs.SetInt("getTop5", 1);
            CustomizeCommonAll();
            for (int i = 0; i < 9; i++)
            {
                tops[i].gameObject.SetActive(false);
            }
            tops[7].gameObject.SetActive(true);

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[19].gameObject.SetActive(true);

        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Sixth top, unlocked by "currentlevel15". It shows tops[2] and highlights box 23.
    /// </summary>
    public void LeatherClick()
    {
        if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            CommonTopPart(5);
            PlayerPrefs.SetInt("toppart6", 1);
            PlayerPrefs.SetInt("getTop6", 1);
            CustomizeCommonAll();
            for (int i = 0; i < 9; i++)
            {
                tops[i].gameObject.SetActive(false);
            }
            tops[2].gameObject.SetActive(true);

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[23].gameObject.SetActive(true);

        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Seventh top, unlocked by "currentlevel18". It shows tops[0] and highlights box 29.
    /// </summary>
    public void AluminiumZipClick()
    {
        if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            CommonTopPart(6);
            PlayerPrefs.SetInt("toppart7", 1);
            PlayerPrefs.SetInt("getTop7", 1);
            CustomizeCommonAll();
            for (int i = 0; i < 9; i++)
            {
                tops[i].gameObject.SetActive(false);
            }
            tops[0].gameObject.SetActive(true);

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[29].gameObject.SetActive(true);

        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Eighth top, unlocked by "currentlevel21". It shows tops[3] and highlights box 32.
    /// </summary>
    public void LEDClipClick()
    {
        if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            CommonTopPart(7);
            PlayerPrefs.SetInt("toppart8", 1);
            PlayerPrefs.SetInt("getTop8", 1);
            CustomizeCommonAll();
            for (int i = 0; i < 9; i++)
            {
                tops[i].gameObject.SetActive(false);
            }
            tops[3].gameObject.SetActive(true);

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[32].gameObject.SetActive(true);

        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Ninth and last top, unlocked by "currentlevel24". It shows tops[1] and highlights box 36.
    /// CommonTopPart(8) needs at least nine entries in each custom top array.
    /// </summary>
    public void LazerClipClick()
    {
        if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            CommonTopPart(8);
            PlayerPrefs.SetInt("toppart9", 1);
            PlayerPrefs.SetInt("getTop9", 1);
            CustomizeCommonAll();
            for (int i = 0; i < 9; i++)
            {
                tops[i].gameObject.SetActive(false);
            }
            tops[1].gameObject.SetActive(true);

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[36].gameObject.SetActive(true);

        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Works like the top helper, but uses the "middlepartN" keys and the customMiddle arrays.
    /// value 0 maps to "middlepart1", and the index must fit every customMiddle array.
    /// </summary>
    private void CommonMiddlePart(int value)
    {
        for (int i = 0; i < value; i++)
        {
            if (PlayerPrefs.GetInt("middlepart" + (i + 1)) == 1)
            {
                customMiddlePriceLabel[i].text = "Equip";
                customMiddleUnlockAtLabel[i].gameObject.SetActive(false);
                customMiddlePriceSprite[i].spriteName = "btn_Equip";
                PlayerPrefs.SetInt("middlepart" + (i + 1), 0);
                customMiddleTransperntBox[i].gameObject.SetActive(false);
            }
        }
        // Skips the chosen index so only the other middle parts are reset to "Equip".
        for (int i = value + 1; i < customMiddlePriceLabel.Length; i++)
        {

            if (PlayerPrefs.GetInt("middlepart" + (i + 1)) == 1)
            {
                customMiddlePriceLabel[i].text = "Equip";
                customMiddleUnlockAtLabel[i].gameObject.SetActive(false);
                customMiddlePriceSprite[i].spriteName = "btn_Equip";
                PlayerPrefs.SetInt("middlepart" + (i + 1), 0);
                customMiddleTransperntBox[i].gameObject.SetActive(false);
            }
        }

        customMiddlePriceLabel[value].text = "Equipped";
        customMiddleUnlockAtLabel[value].gameObject.SetActive(false);
        customMiddlePriceSprite[value].spriteName = "btn_Equipped";
        PlayerPrefs.SetInt("middlepart" + (value + 1), 1);
        customMiddleTransperntBox[value].gameObject.SetActive(true);

    }

    /// <summary>
    /// Middle handlers swap a sprite instead of toggling objects. Resources.Load takes the path
    /// relative to a Resources folder and returns null when no asset is found there, so the path
    /// strings must match the asset names exactly.
    /// </summary>
    public void PlasticCoverClick()
    {
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            CommonMiddlePart(0);
            PlayerPrefs.SetInt("middlepart1", 1);
            PlayerPrefs.SetInt("getmiddle1", 1);
            CustomizeCommonAll();
            // The middle renderer's sprite is replaced directly, so the plastic middle is shown
            // without hiding any other object.
            middle.sprite2D = Resources.Load<Sprite>("middle/plastic_perClick");
            
            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[1].gameObject.SetActive(true);



        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }
    /// <summary>
    /// Second middle, unlocked by "currentlevel4". It highlights box 6.
    /// </summary>
    public void PaperCoverClick()
    {
        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            CommonMiddlePart(1);
            PlayerPrefs.SetInt("middlepart2", 1);
            PlayerPrefs.SetInt("getmiddle2", 1);
            CustomizeCommonAll();
            middle.sprite2D = Resources.Load<Sprite>("middle/paper_perClick");

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[6].gameObject.SetActive(true);


        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Third middle, unlocked by "currentlevel8". It loads "aluminum_perClick", whose spelling
    /// differs from the method name, and highlights box 12.
    /// </summary>
    public void AluminiumCoverClick()
    {
        if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            CommonMiddlePart(2);
            PlayerPrefs.SetInt("middlepart3", 1);
            PlayerPrefs.SetInt("getmiddle3", 1);
            CustomizeCommonAll();
            middle.sprite2D = Resources.Load<Sprite>("middle/aluminum_perClick");

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[12].gameObject.SetActive(true);
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Fourth middle, unlocked by "currentlevel12", the same flag as the fifth top. It highlights
    /// box 20.
    /// </summary>
    public void BronzeCoverClick()
    {
        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            CommonMiddlePart(3);
            PlayerPrefs.SetInt("middlepart4", 1);
            PlayerPrefs.SetInt("getmiddle4", 1);
            CustomizeCommonAll();
            middle.sprite2D = Resources.Load<Sprite>("middle/bronze_perClick");

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[20].gameObject.SetActive(true);

        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Fifth middle, unlocked by "currentlevel16". It highlights box 26.
    /// </summary>
    public void GoldCoverClick()
    {
        if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            CommonMiddlePart(4);
            PlayerPrefs.SetInt("middlepart5", 1);
            PlayerPrefs.SetInt("getmiddle5", 1);
            CustomizeCommonAll();
            middle.sprite2D = Resources.Load<Sprite>("middle/gold_perClick");

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[26].gameObject.SetActive(true);

        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Sixth middle, unlocked by "currentlevel20". It highlights box 30. CommonMiddlePart(5) needs
    /// six entries in each customMiddle array.
    /// </summary>
    public void DiamondCoverClick()
    {
        if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            CommonMiddlePart(5);
            PlayerPrefs.SetInt("middlepart6", 1);
            PlayerPrefs.SetInt("getmiddle6", 1);
            CustomizeCommonAll();
            middle.sprite2D = Resources.Load<Sprite>("middle/diamond_perClick");

            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            customAllTransperntBox[30].gameObject.SetActive(true);
        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }
    }

    /// <summary>
    /// Works like the top and middle helpers for the "bodypartN" keys and the customBody arrays.
    /// Other equipped bodies are reset, and index "value" is marked equipped.
    /// </summary>
    private void CommonBodyPart(int value)
    {
        for (int i = 0; i < value; i++)
        {
            if (PlayerPrefs.GetInt("bodypart" + (i + 1)) == 1)
            {
                customBodyPriceLabel[i].text = "Equip";
                customBodyUnlockAtLabel[i].gameObject.SetActive(false);
                customBodyPriceSprite[i].spriteName = "btn_Equip";
                PlayerPrefs.SetInt("bodypart" + (i + 1), 0);
                customBodyTransperntBox[i].gameObject.SetActive(false);
            }
        }
        // Starts after the chosen index so its flag survives to be set on the next lines.
        for (int i = value + 1; i < customBodyPriceLabel.Length; i++)
        {

            if (PlayerPrefs.GetInt("bodypart" + (i + 1)) == 1)
            {
                customBodyPriceLabel[i].text = "Equip";
                customBodyUnlockAtLabel[i].gameObject.SetActive(false);
                customBodyPriceSprite[i].spriteName = "btn_Equip";
                PlayerPrefs.SetInt("bodypart" + (i + 1), 0);
                customBodyTransperntBox[i].gameObject.SetActive(false);
            }
        }

        customBodyPriceLabel[value].text = "Equipped";
        customBodyUnlockAtLabel[value].gameObject.SetActive(false);
        customBodyPriceSprite[value].spriteName = "btn_Equipped";
        PlayerPrefs.SetInt("bodypart" + (value + 1), 1);
        customBodyTransperntBox[value].gameObject.SetActive(true);

    }

    /// <summary>
    /// Equips the plastic body when "currentlevel1" is set, and otherwise opens the store. Unlike
    /// the other handlers, it then runs a mission counter no matter which branch was taken.
    /// </summary>
    public void PlasticBodyClick()
    {
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            CommonBodyPart(0);
            PlayerPrefs.SetInt("bodypart1", 1);
            PlayerPrefs.SetInt("getbody1", 1);
            CustomizeCommonAll();
            // The body renderer gets its sprite from "body/plastic" under Resources.
            body.sprite2D = Resources.Load<Sprite>("body/plastic");
            
            for (int i = 0; i < 40; i++)
            {
                customAllTransperntBox[i].gameObject.SetActive(false);
            }
            // Box 2 is the plastic body's highlight among the 40 shared boxes.
            customAllTransperntBox[2].gameObject.SetActive(true);


        }
        else
        {
            customization.SetActive(false);
            store.SetActive(true);
            storeScrollView.transform.localPosition = new Vector3(0.0f, 558.23f, 0.0f);
            storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0.0f, -628.23f);
        }

        // This check sits after the if/else, so a click that was sent to the store still counts.
        // It counts only while mission 12 is complete, "completed38" is 0 and the mission timer
        // buffer is 0 or less.
        if (PlayerPrefs.GetInt("completed38") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {
            // Each qualifying click adds one to "veedbodycount". The first such click makes it 1
            // and the second makes it 2, which awards the task.
            PlayerPrefs.SetInt("veedbodycount",PlayerPrefs.GetInt("veedbodycount")+1);
            if (PlayerPrefs.GetInt("veedbodycount") >= 2)
            {
                PlayerPrefs.SetInt("completedmission13task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission13task3;
                StartCoroutine(missionPopupClose(3));
                // Setting "completed38" stops further counting, because the outer condition then
                // fails.
                PlayerPrefs.SetInt("completed38", 1);

            }
        }
    }

}

/*
 * Pays out the reward for the first mission, counting from 1 to 37, whose three task flags in
 * PlayerPrefs are all 1 while its own completed flag is still 0. It then closes the mission panels
 * and, unless mission 37 has been claimed, starts the next-mission countdown. Each reward raises
 * the stored "gamescore" string by 10 or 20 percent, rounded down, using BigInteger arithmetic,
 * and refreshes gameScoreLabel. It also writes three equal skip prices, each 150 percent of the
 * new score, to "missionrewardtext1" through "missionrewardtext3" and to missionPriceLabel. Some
 * branches also open autoclickerPopUpthree, clear ingamewaitTime, or seed later
 * "missiontocompleteNN" targets from stored level strings. All state passes through PlayerPrefs,
 * and the completed flag written at the end of a branch is what stops that mission from paying
 * twice.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Calls commonCashMission first, then walks an if/else-if chain from mission 1 to mission 37.
    /// One call therefore pays at most one mission, even when several are eligible; a later
    /// eligible mission is only paid on a later call. PlayerPrefs.GetInt returns 0 for a key that
    /// was never written. So a task flag never set counts as not done, and a completed flag never
    /// set counts as unclaimed. The closing steps after the chain run on every call, whether or not
    /// any branch matched.
    /// </summary>
    public void missionsclaimReward()
    {
        // Runs before any mission flag is read, so any PlayerPrefs values it changes are already
        // seen by the eligibility checks below.
        commonCashMission();
        // Mission 1 is eligible only when each task flag equals exactly 1 and completedmission1
        // equals exactly 0; any other stored value, such as 2, fails the test. As the first test
        // in the chain, mission 1 takes priority over every other mission.
        if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0                                                   )
        {
            // The 20 percent bonus is the stored score times 20, then divided by 100. Example:
            // gamescore "1234" gives 24680. "gamescore" must hold a base-10 integer string,
            // because BigInteger.Parse throws on anything else; this happens before the first
            // write of the branch, so nothing would be saved.
            BigInteger test1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            // BigInteger.Divide discards the remainder, so 24680 / 100 yields 246. Multiplying
            // before dividing keeps the full product until this single truncation; dividing first
            // would lose more, since 1234 / 100 * 20 is only 240.
            BigInteger test2 = BigInteger.Divide(test1, BigInteger.Parse("100"));
            // The score is parsed again from PlayerPrefs, not reused from test1, and the bonus is
            // added: 1234 + 246 = 1480. For any score from 0 to 4, 20 percent truncates to 0 and
            // the score stays the same (4 * 20 / 100 = 0).
            BigInteger test3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test2;
            // Writes the new total back as a decimal string. Every later read in this branch sees
            // this updated value, including the score label and all three skip prices.
            PlayerPrefs.SetString("gamescore", test3.ToString());
                    // The formatter is chosen by string length. Up to six characters use
                    // CalculationBelow; seven or more use Calculations. "999999" takes the first
                    // path and "1000000" the second. A leading minus sign would also count toward
                    // the length.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            // CalculationBelow receives the raw stored string, and the fixed "=W "
                            // text is placed before its result.
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            // Scores of seven or more characters go to Calculations instead, with
                            // the same prefix.
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // The skip price for the first slot is 150 percent of the new score, rounded down:
            // 1480 * 150 = 222000, and 222000 / 100 = 2220. It is computed after the bonus is
            // stored, so the price rises with the reward just paid.
            BigInteger test4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            // Truncation again. An odd score leaves a half that is dropped: 1481 * 150 = 222150,
            // and 222150 / 100 = 2221.
            BigInteger test5 = BigInteger.Divide(test4, BigInteger.Parse("100"));
            
            // Saved under its own key before the label reads it back, so the label always shows
            // exactly what is stored.
            PlayerPrefs.SetString("missionrewardtext1", test5.ToString());
            // Unlike gameScoreLabel, the skip labels always go through Calculations, whatever the
            // length. missionPriceLabel must have at least three elements for indices 0 to 2. The
            // "\n" puts the amount on a second line under "Skip for".
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            // Same formula and the same input as the first slot, so the second slot gets the same
            // price; 1480 again yields 2220.
            BigInteger test6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test7 = BigInteger.Divide(test6, BigInteger.Parse("100"));
              
            // The second copy goes to missionrewardtext2 and missionPriceLabel[1], replacing
            // whatever value that key held before.
            PlayerPrefs.SetString("missionrewardtext2", test7.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            // The third identical price, for missionrewardtext3 and missionPriceLabel[2]. After
            // this point all three slots show the same number.
            BigInteger test8 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test9 = BigInteger.Divide(test8, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test9.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 

            // Written last, so the flag only flips after every earlier step has run without
            // throwing. Once it is 1, the condition above is false and mission 1 cannot pay again;
            // the chain then moves on to mission 2 on later calls.
            PlayerPrefs.SetInt("completedmission1", 1);
        }

        //2
        else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0                                                   )
        {
            // Mission 2 pays 10 percent instead of 20. Example: 1234 * 10 = 12340, and 12340 / 100
            // = 123, so the new total is 1357. Any score from 0 to 9 gains nothing, since 9 * 10 /
            // 100 truncates to 0.
            BigInteger test10 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test11 = BigInteger.Divide(test10, BigInteger.Parse("100"));
            BigInteger test12 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test11;
            PlayerPrefs.SetString("gamescore", test12.ToString());
                    // Same six-character limit as mission 1. 1357 has four characters, so
                    // CalculationBelow formats it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            
            // Mission 2 also activates autoclickerPopUpthree. This comes after the score label is
            // updated and before the skip prices are written.
            autoclickerPopUpthree.SetActive(true);
            // Prices come from the score after the 10 percent raise: 1357 * 150 = 203550, and
            // 203550 / 100 = 2035, with the half dropped.
            BigInteger test13 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test14 = BigInteger.Divide(test13, BigInteger.Parse("100"));
              
              
            // In this example each of the three keys receives 2035, overwriting any earlier value.
            PlayerPrefs.SetString("missionrewardtext1", test14.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test15 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test16 = BigInteger.Divide(test15, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test16.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test17 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test18 = BigInteger.Divide(test17, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test18.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 

            // Marks mission 2 as claimed. Because mission 1 is tested first, this branch is only
            // reached when mission 1 is already claimed or not yet eligible.
            PlayerPrefs.SetInt("completedmission2", 1);
        }

        //3
        else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0                                                   )
        {
            // Mission 3 uses the 20 percent rate again. Example: 50 * 20 = 1000, and 1000 / 100 =
            // 10, so the total becomes 60.
            BigInteger test19 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test20 = BigInteger.Divide(test19, BigInteger.Parse("100"));
            BigInteger test21 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test20;
            PlayerPrefs.SetString("gamescore", test21.ToString());
                    // "60" has two characters, well under the limit, so CalculationBelow formats
                    // it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // Skip price from 60: 60 * 150 = 9000, and 9000 / 100 = 90, repeated for all three
            // slots.
            BigInteger test22 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test23 = BigInteger.Divide(test22, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test23.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test24 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test25 = BigInteger.Divide(test24, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test25.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test26 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test27 = BigInteger.Divide(test26, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test27.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 

            // Mission 3 resets the GameManager field ingamewaitTime to 0. This happens before the
            // target parse below, so the reset happens even if that parse throws.
            ingamewaitTime = 0;
            // Seeds a later target as the current territoriesLevel0 plus 5; a stored "7" yields
            // 12. The level is kept as a string and read with Int32.Parse, which throws on a
            // non-numeric string or a value outside the int range. In that case completedmission3
            // below is not written.
            PlayerPrefs.SetInt("missiontocomplete42",Int32.Parse(PlayerPrefs.GetString("territoriesLevel0"))+5);
            // Claims mission 3. This only happens once the target above has been stored.
            PlayerPrefs.SetInt("completedmission3", 1);
        }

        //4
        else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0                                                   )
        {
            // Mission 4 uses the 20 percent rate. Apart from its claim flag, it writes only the
            // score and the three skip prices. Example: 2500 gives a bonus of 500, for a total of
            // 3000.
            BigInteger test28 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test29 = BigInteger.Divide(test28, BigInteger.Parse("100"));
            BigInteger test30 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test29;
            PlayerPrefs.SetString("gamescore", test30.ToString());
                    // 3000 has four characters, so CalculationBelow formats it.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // 3000 * 150 = 450000, and 450000 / 100 = 4500 for each slot.
            BigInteger test31 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test32 = BigInteger.Divide(test31, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test32.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test33 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test34 = BigInteger.Divide(test33, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test34.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test35 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test36 = BigInteger.Divide(test35, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test36.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 

            // Claims mission 4. This branch shows no popup, resets no wait value and seeds no
            // later target.
            PlayerPrefs.SetInt("completedmission4", 1);
        }

        //5
        else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0                                                   )
        {
            // Mission 5 pays 10 percent. 8765 * 10 = 87650, and 87650 / 100 = 876 with the
            // remainder 50 dropped, so the total is 9641.
            BigInteger test37 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test38 = BigInteger.Divide(test37, BigInteger.Parse("100"));
            BigInteger test39 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test38;
            PlayerPrefs.SetString("gamescore", test39.ToString());
                    // 9641 has four characters and goes through CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            
            // Opens autoclickerPopUpthree, as mission 2 does.
            autoclickerPopUpthree.SetActive(true);
            // 9641 * 150 = 1446150, and 1446150 / 100 = 14461 per slot.
            BigInteger test40 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test41 = BigInteger.Divide(test40, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test41.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test42 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test43 = BigInteger.Divide(test42, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test43.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test44 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test45 = BigInteger.Divide(test44, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test45.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 

            // missiontocomplete63 becomes territoriesLevel1 plus 5; a stored "0" gives 5.
            // Int32.Parse needs a plain integer string that fits in an int.
            PlayerPrefs.SetInt("missiontocomplete63",Int32.Parse(PlayerPrefs.GetString("territoriesLevel1"))+5);
            // Claims mission 5 after its target is stored.
            PlayerPrefs.SetInt("completedmission5", 1);
        }

        //6
        else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0                                                   )
        {
            // Mission 6 pays 20 percent. A seven-digit score such as 1000000 gains 200000 and
            // becomes 1200000, so the label below goes through Calculations.
            BigInteger test46 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test47 = BigInteger.Divide(test46, BigInteger.Parse("100"));
            BigInteger test48 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test47;
            PlayerPrefs.SetString("gamescore", test48.ToString());
                    // 1200000 has seven characters, which is over the six-character limit.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // 1200000 * 150 = 180000000, and 180000000 / 100 = 1800000 per slot.
            BigInteger test49 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test50 = BigInteger.Divide(test49, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test50.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test51 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test52 = BigInteger.Divide(test51, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test52.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test53 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test54 = BigInteger.Divide(test53, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test54.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // Seeds two targets, each one above its current level. territoriesLevel7 feeds
            // missiontocomplete71; a stored "3" gives 4.
            PlayerPrefs.SetInt("missiontocomplete71",Int32.Parse(PlayerPrefs.GetString("territoriesLevel7"))+1);
            // territoriesLevel8 feeds missiontocomplete73. This parse runs after
            // missiontocomplete71 is written, so if it throws, the first target is saved but
            // completedmission6 is not.
            PlayerPrefs.SetInt("missiontocomplete73",Int32.Parse(PlayerPrefs.GetString("territoriesLevel8"))+1);
            // Claims mission 6 only after both targets are stored.
            PlayerPrefs.SetInt("completedmission6", 1);
        }

        //7
        else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0                                                   )
        {
            // Mission 7 pays 20 percent. 15 * 20 = 300, and 300 / 100 = 3, so the total is 18.
            BigInteger test55 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test56 = BigInteger.Divide(test55, BigInteger.Parse("100"));
            BigInteger test57 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test56;
            PlayerPrefs.SetString("gamescore", test57.ToString());
                    // "18" has two characters and takes CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // 18 * 150 = 2700, and 2700 / 100 = 27 for each slot.
            BigInteger test58 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test59 = BigInteger.Divide(test58, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test59.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test60 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test61 = BigInteger.Divide(test60, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test61.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test62 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test63 = BigInteger.Divide(test62, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test63.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete81 becomes territoriesLevel9 plus 1.
            PlayerPrefs.SetInt("missiontocomplete81",Int32.Parse(PlayerPrefs.GetString("territoriesLevel9"))+1);
            // Clears ingamewaitTime. Here the reset comes after the target parse, so it only runs
            // if that parse succeeds; in mission 3 the reset comes first.
            ingamewaitTime = 0;
            // Claims mission 7 as the final step of the branch.
            PlayerPrefs.SetInt("completedmission7", 1);
        }

        //8
        else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0                                                   )
        {
            // Mission 8 pays 20 percent, yet, like the 10 percent missions 2 and 5, it opens
            // autoclickerPopUpthree below. Example: 999999 * 20 = 19999980, and 19999980 / 100 =
            // 199999, so the total is 1199998.
            BigInteger test64 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test65 = BigInteger.Divide(test64, BigInteger.Parse("100"));
            BigInteger test66 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test65;
            PlayerPrefs.SetString("gamescore", test66.ToString());
                    // 999999 would have taken CalculationBelow before the bonus, but 1199998 has
                    // seven characters and goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // The popup is activated after the score label and before the prices.
            autoclickerPopUpthree.SetActive(true);
            // 1199998 * 150 = 179999700, and 179999700 / 100 = 1799997 per slot.
            BigInteger test67 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test68 = BigInteger.Divide(test67, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test68.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test69 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test70 = BigInteger.Divide(test69, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test70.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test71 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test72 = BigInteger.Divide(test71, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test72.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete91 becomes territoriesLevel10 plus 1.
            PlayerPrefs.SetInt("missiontocomplete91",Int32.Parse(PlayerPrefs.GetString("territoriesLevel10"))+1);
            // missiontocomplete93 becomes territoriesLevel11 plus 1. Both parses must succeed
            // before completedmission8 is set.
            PlayerPrefs.SetInt("missiontocomplete93",Int32.Parse(PlayerPrefs.GetString("territoriesLevel11"))+1);
            // Claims mission 8.
            PlayerPrefs.SetInt("completedmission8", 1);
        }

        //9
        else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0                                                   )
        {
            // Mission 9 pays 10 percent and, unlike most 10 percent missions, shows no popup. 100
            // * 10 = 1000, and 1000 / 100 = 10, so the total is 110.
            BigInteger test73 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test74 = BigInteger.Divide(test73, BigInteger.Parse("100"));
            BigInteger test75 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test74;
            PlayerPrefs.SetString("gamescore", test75.ToString());
                    // "110" has three characters and takes CalculationBelow.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            
            // 110 * 150 = 16500, and 16500 / 100 = 165 for each slot.
            BigInteger test76 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test77 = BigInteger.Divide(test76, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test77.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test78 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test79 = BigInteger.Divide(test78, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test79.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test80 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test81 = BigInteger.Divide(test80, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test81.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete103 becomes territoriesLevel12 plus 3; a stored "4" gives 7.
            PlayerPrefs.SetInt("missiontocomplete103",Int32.Parse(PlayerPrefs.GetString("territoriesLevel12"))+3);
            // Claims mission 9 after the target is stored.
            PlayerPrefs.SetInt("completedmission9", 1);
        }

        //10
        else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0                                                   )
        {
            // Mission 10 pays 20 percent. 10 * 20 = 200, and 200 / 100 = 2, so the total is 12.
            BigInteger test82 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test83 = BigInteger.Divide(test82, BigInteger.Parse("100"));
            BigInteger test84 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test83;
            PlayerPrefs.SetString("gamescore", test84.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // 12 * 150 = 1800, and 1800 / 100 = 18 per slot.
            BigInteger test85 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test86 = BigInteger.Divide(test85, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test86.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test87 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test88 = BigInteger.Divide(test87, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test88.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test89 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test90 = BigInteger.Divide(test89, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test90.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete112 becomes territoriesLevel13 plus 1.
            PlayerPrefs.SetInt("missiontocomplete112",Int32.Parse(PlayerPrefs.GetString("territoriesLevel13"))+1);
            // Claims mission 10.
            PlayerPrefs.SetInt("completedmission10", 1);
        }

        //11
        else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0                                                   )
        {
            // Mission 11 pays 10 percent. 12345 * 10 = 123450, and 123450 / 100 = 1234 with the
            // remainder 50 dropped, so the total is 13579.
            BigInteger test91 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test92 = BigInteger.Divide(test91, BigInteger.Parse("100"));
            BigInteger test93 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test92;
            PlayerPrefs.SetString("gamescore", test93.ToString());
                    // The bonus can push a score over the limit. 909091 gains 90909 and becomes
                    // exactly 1000000, which has seven characters and goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // Opens autoclickerPopUpthree, as the other popup missions do.
            autoclickerPopUpthree.SetActive(true);
            // 13579 * 150 = 2036850, and 2036850 / 100 = 20368, with 50 dropped.
            BigInteger test94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test95 = BigInteger.Divide(test94, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test95.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test96 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test97 = BigInteger.Divide(test96, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test97.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test98 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test99 = BigInteger.Divide(test98, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test99.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 

            // For mission 11, only the score, the popup, the prices and this flag change; no
            // target is seeded.
            PlayerPrefs.SetInt("completedmission11", 1);
        }
        //12
        else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0                                                   )
        {
            // Mission 12 pays 20 percent. 5 * 20 = 100, and 100 / 100 = 1, so the total is 6. 5 is
            // the smallest score this rate changes, since 4 * 20 / 100 = 0.
            BigInteger test100 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test101 = BigInteger.Divide(test100, BigInteger.Parse("100"));
            BigInteger test102 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test101;
            PlayerPrefs.SetString("gamescore", test102.ToString());
                    // With 20 percent, 833334 gains 166666 and becomes 1000000. That crosses from
                    // the CalculationBelow path to the Calculations path.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // 6 * 150 = 900, and 900 / 100 = 9 for each slot.
            BigInteger test103 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test104 = BigInteger.Divide(test103, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test104.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test105 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test106 = BigInteger.Divide(test105, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test106.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test107 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test108 = BigInteger.Divide(test107, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test108.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // Claims mission 12. Nothing else is written besides the score and prices.
            PlayerPrefs.SetInt("completedmission12", 1);
        }

        //13
        else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0                                                   )
        {
            // Mission 13 pays 10 percent. 20 * 10 = 200, and 200 / 100 = 2, so the total is 22.
            BigInteger test109 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test110 = BigInteger.Divide(test109, BigInteger.Parse("100"));
            BigInteger test111 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test110;
            PlayerPrefs.SetString("gamescore", test111.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // Opens autoclickerPopUpthree.
            autoclickerPopUpthree.SetActive(true);
            // 22 * 150 = 3300, and 3300 / 100 = 33 per slot.
            BigInteger test112 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test113 = BigInteger.Divide(test112, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test113.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test114 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test115 = BigInteger.Divide(test114, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test115.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test116 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test117 = BigInteger.Divide(test116, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test117.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete142 becomes territoriesLevel15 plus 3; a stored "2" gives 5.
            PlayerPrefs.SetInt("missiontocomplete142",Int32.Parse(PlayerPrefs.GetString("territoriesLevel15"))+3);
            // ingamewaitTime is cleared after the target, so only when that parse succeeds, as in
            // mission 7.
            ingamewaitTime = 0;
            // Claims mission 13.
            PlayerPrefs.SetInt("completedmission13", 1);
        }

        //14
        else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0                                                   )
        {
            // Mission 14 pays 20 percent. 300 gains 60, for a total of 360.
            BigInteger test118 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test119 = BigInteger.Divide(test118, BigInteger.Parse("100"));
            BigInteger test120 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test119;
            PlayerPrefs.SetString("gamescore", test120.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // 360 * 150 = 54000, and 54000 / 100 = 540 per slot.
            BigInteger test121 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test122 = BigInteger.Divide(test121, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test122.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test123 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test124 = BigInteger.Divide(test123, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test124.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test125 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test126 = BigInteger.Divide(test125, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test126.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete152 becomes territoriesLevel14 plus 3.
            PlayerPrefs.SetInt("missiontocomplete152",Int32.Parse(PlayerPrefs.GetString("territoriesLevel14"))+3);
            // missiontocomplete153 becomes territoriesLevel16 plus 2, a different step from the
            // first target. A stored "6" gives 8.
            PlayerPrefs.SetInt("missiontocomplete153",Int32.Parse(PlayerPrefs.GetString("territoriesLevel16"))+2);
            // Claims mission 14 once both targets are stored.
            PlayerPrefs.SetInt("completedmission14", 1);
        }

        //15
        else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0                                                   )
        {
            // Mission 15 pays 20 percent with no extra effects. A score of "0" stays 0, since 0 *
            // 20 / 100 = 0.
            BigInteger test127 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test128 = BigInteger.Divide(test127, BigInteger.Parse("100"));
            BigInteger test129 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test128;
            PlayerPrefs.SetString("gamescore", test129.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // With a zero score, 0 * 150 / 100 = 0, so all three skip values stored and shown are
            // 0.
            BigInteger test130 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test131 = BigInteger.Divide(test130, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test131.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test132 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test133 = BigInteger.Divide(test132, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test133.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test134 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test135 = BigInteger.Divide(test134, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test135.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 

            // Claims mission 15.
            PlayerPrefs.SetInt("completedmission15", 1);
        }

        //16
        else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0                                                   )
        {
            // Mission 16 pays 10 percent. 4321 * 10 = 43210, and 43210 / 100 = 432, so the total
            // is 4753.
            BigInteger test136 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test137 = BigInteger.Divide(test136, BigInteger.Parse("100"));
            BigInteger test138 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test137;
            PlayerPrefs.SetString("gamescore", test138.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // Opens autoclickerPopUpthree.
            autoclickerPopUpthree.SetActive(true);
            // 4753 * 150 = 712950, and 712950 / 100 = 7129 per slot.
            BigInteger test139 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test140 = BigInteger.Divide(test139, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test140.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test141 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test142 = BigInteger.Divide(test141, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test142.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test143 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test144 = BigInteger.Divide(test143, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test144.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete171 becomes territoriesLevel17 plus 3.
            PlayerPrefs.SetInt("missiontocomplete171",Int32.Parse(PlayerPrefs.GetString("territoriesLevel17"))+3);
            // Claims mission 16 after the target is written.
            PlayerPrefs.SetInt("completedmission16", 1);
        }

        //17
        else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0                                                   )
        {
            // Mission 17 pays 20 percent with no extra effects. 750 gains 150, for a total of 900.
            BigInteger test145 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test146 = BigInteger.Divide(test145, BigInteger.Parse("100"));
            BigInteger test147 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test146;
            PlayerPrefs.SetString("gamescore", test147.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // 900 * 150 = 135000, and 135000 / 100 = 1350 for each slot.
            BigInteger test148 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test149 = BigInteger.Divide(test148, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test149.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test150 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test151 = BigInteger.Divide(test150, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test151.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test152 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test153 = BigInteger.Divide(test152, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test153.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 

            // Claims mission 17.
            PlayerPrefs.SetInt("completedmission17", 1);
        }

        //18
        else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0                                                   )
        {
            // Mission 18 pays 20 percent. 64 * 20 = 1280, and 1280 / 100 = 12, so the total is 76.
            BigInteger test154 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test155 = BigInteger.Divide(test154, BigInteger.Parse("100"));
            BigInteger test156 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test155;
            PlayerPrefs.SetString("gamescore", test156.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // 76 * 150 = 11400, and 11400 / 100 = 114 per slot.
            BigInteger test157 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test158 = BigInteger.Divide(test157, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test158.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test159 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test160 = BigInteger.Divide(test159, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test160.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test161 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test162 = BigInteger.Divide(test161, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test162.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete192 becomes territoriesLevel19 plus 3.
            PlayerPrefs.SetInt("missiontocomplete192",Int32.Parse(PlayerPrefs.GetString("territoriesLevel19"))+3);
            // This target reads operationsLevel20 instead of a territoriesLevel key, and adds 1.
            // It is stored the same way as the other targets.
            PlayerPrefs.SetInt("missiontocomplete193",Int32.Parse(PlayerPrefs.GetString("operationsLevel20"))+1);
            // Claims mission 18 after both targets are written.
            PlayerPrefs.SetInt("completedmission18", 1);
        }

        //19
        else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0                                                   )
        {
            // Mission 19 pays 10 percent. 555 * 10 = 5550, and 5550 / 100 = 55, so the total is
            // 610.
            BigInteger test163 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test164 = BigInteger.Divide(test163, BigInteger.Parse("100"));
            BigInteger test165 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test164;
            PlayerPrefs.SetString("gamescore", test165.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // Opens autoclickerPopUpthree.
            autoclickerPopUpthree.SetActive(true);
            // 610 * 150 = 91500, and 91500 / 100 = 915 per slot.
            BigInteger test166 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test167 = BigInteger.Divide(test166, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test167.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test168 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test169 = BigInteger.Divide(test168, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test169.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test170 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test171 = BigInteger.Divide(test170, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test171.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete202 becomes territoriesLevel20 plus 3.
            PlayerPrefs.SetInt("missiontocomplete202",Int32.Parse(PlayerPrefs.GetString("territoriesLevel20"))+3);
            // Claims mission 19.
            PlayerPrefs.SetInt("completedmission19", 1);
        }

        //20
        else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0                                                   )
        {
            // Mission 20 pays 20 percent. 45 * 20 = 900, and 900 / 100 = 9, so the total is 54.
            BigInteger test172 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test173 = BigInteger.Divide(test172, BigInteger.Parse("100"));
            BigInteger test174 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test173;
            PlayerPrefs.SetString("gamescore", test174.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // 54 * 150 = 8100, and 8100 / 100 = 81 per slot.
            BigInteger test175 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test176 = BigInteger.Divide(test175, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test176.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test177 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test178 = BigInteger.Divide(test177, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test178.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test179 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test180 = BigInteger.Divide(test179, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test180.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete211 becomes territoriesLevel21 plus 3.
            PlayerPrefs.SetInt("missiontocomplete211",Int32.Parse(PlayerPrefs.GetString("territoriesLevel21"))+3);
            // Claims mission 20.
            PlayerPrefs.SetInt("completedmission20", 1);
        }

        //21
        else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0                                                   )
        {
            // Mission 21 pays 20 percent. 99 * 20 = 1980, and 1980 / 100 = 19 with 80 dropped, so
            // the total is 118.
            BigInteger test181 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test182 = BigInteger.Divide(test181, BigInteger.Parse("100"));
            BigInteger test183 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test182;
            PlayerPrefs.SetString("gamescore", test183.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // 118 * 150 = 17700, and 17700 / 100 = 177 per slot.
            BigInteger test184 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test185 = BigInteger.Divide(test184, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test185.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test186 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test187 = BigInteger.Divide(test186, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test187.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test188 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test189 = BigInteger.Divide(test188, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test189.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete223 becomes territoriesLevel22 plus 5, the larger step also used in
            // missions 3 and 5.
            PlayerPrefs.SetInt("missiontocomplete223",Int32.Parse(PlayerPrefs.GetString("territoriesLevel22"))+5);
            // Claims mission 21.
            PlayerPrefs.SetInt("completedmission21", 1);
        }

        //22
        else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0                                                   )
        {
            // Mission 22 pays 10 percent. 250 gains 25, for a total of 275.
            BigInteger test190 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test191 = BigInteger.Divide(test190, BigInteger.Parse("100"));
            BigInteger test192 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test191;
            PlayerPrefs.SetString("gamescore", test192.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // Opens autoclickerPopUpthree.
            autoclickerPopUpthree.SetActive(true);
            // 275 * 150 = 41250, and 41250 / 100 = 412, with 50 dropped.
            BigInteger test193 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test194 = BigInteger.Divide(test193, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test194.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test195 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test196 = BigInteger.Divide(test195, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test196.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test197 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test198 = BigInteger.Divide(test197, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test198.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete233 becomes territoriesLevel23 plus 1.
            PlayerPrefs.SetInt("missiontocomplete233",Int32.Parse(PlayerPrefs.GetString("territoriesLevel23"))+1);
            // Claims mission 22.
            PlayerPrefs.SetInt("completedmission22", 1);
        }

        //23
        else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0                                                   )
        {
            // Mission 23 pays 20 percent. 1001 * 20 = 20020, and 20020 / 100 = 200, so the total
            // is 1201.
            BigInteger test199 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test200 = BigInteger.Divide(test199, BigInteger.Parse("100"));
            BigInteger test201 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test200;
            PlayerPrefs.SetString("gamescore", test201.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // 1201 * 150 = 180150, and 180150 / 100 = 1801 per slot.
            BigInteger test202 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test203 = BigInteger.Divide(test202, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test203.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test204 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test205 = BigInteger.Divide(test204, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test205.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test206 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test207 = BigInteger.Divide(test206, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test207.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete242 becomes territoriesLevel24 plus 3. Missions 25 and 29 read the
            // same key with the same step.
            PlayerPrefs.SetInt("missiontocomplete242",Int32.Parse(PlayerPrefs.GetString("territoriesLevel24"))+3);
            // Claims mission 23.
            PlayerPrefs.SetInt("completedmission23", 1);
        }
       

        //24
        else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0                                                   )
        {
            // Mission 24 pays 20 percent. 850 gains 170, for a total of 1020.
            BigInteger test208 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test209 = BigInteger.Divide(test208, BigInteger.Parse("100"));
            BigInteger test210 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test209;
            PlayerPrefs.SetString("gamescore", test210.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // 1020 * 150 = 153000, and 153000 / 100 = 1530 per slot.
            BigInteger test211 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test212 = BigInteger.Divide(test211, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test212.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test213 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test214 = BigInteger.Divide(test213, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test214.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test215 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test216 = BigInteger.Divide(test215, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test216.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete251 becomes operationsLevel24 plus 1.
            PlayerPrefs.SetInt("missiontocomplete251",Int32.Parse(PlayerPrefs.GetString("operationsLevel24"))+1);
            // missiontocomplete252 becomes operationsLevel25 plus 1. Mission 27 reads these same
            // two keys again with a step of 3.
            PlayerPrefs.SetInt("missiontocomplete252",Int32.Parse(PlayerPrefs.GetString("operationsLevel25"))+1);
            // Claims mission 24 once both targets are stored.
            PlayerPrefs.SetInt("completedmission24", 1);
        }

        //25
        else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0                                                   )
        {
            // Mission 25 pays 10 percent. 90 * 10 = 900, and 900 / 100 = 9, so the total is 99.
            BigInteger test217 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test218 = BigInteger.Divide(test217, BigInteger.Parse("100"));
            BigInteger test219 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test218;
            PlayerPrefs.SetString("gamescore", test219.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // Opens autoclickerPopUpthree.
            autoclickerPopUpthree.SetActive(true);
            // 99 * 150 = 14850, and 14850 / 100 = 148, with 50 dropped.
            BigInteger test220 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test221 = BigInteger.Divide(test220, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test221.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test222 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test223 = BigInteger.Divide(test222, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test223.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test224 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test225 = BigInteger.Divide(test224, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test225.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete261 becomes territoriesLevel24 plus 3. This is the same source and
            // step as missions 23 and 29, so if that level is unchanged in between, all three
            // targets come out equal.
            PlayerPrefs.SetInt("missiontocomplete261",Int32.Parse(PlayerPrefs.GetString("territoriesLevel24"))+3);
            // Claims mission 25.
            PlayerPrefs.SetInt("completedmission25", 1);
        }

        //26
        else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0                                                   )
        {
            // Mission 26 pays 20 percent with no extra effects. 1500 gains 300, for a total of
            // 1800.
            BigInteger test226 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test227 = BigInteger.Divide(test226, BigInteger.Parse("100"));
            BigInteger test228 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test227;
            PlayerPrefs.SetString("gamescore", test228.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // 1800 * 150 = 270000, and 270000 / 100 = 2700 per slot.
            BigInteger test229 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test230 = BigInteger.Divide(test229, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test230.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test231 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test232 = BigInteger.Divide(test231, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test232.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test233 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test234 = BigInteger.Divide(test233, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test234.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // Claims mission 26.
            PlayerPrefs.SetInt("completedmission26", 1);
        }

        //27
        else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0                                                   )
        {
            // Mission 27 pays 20 percent. 333 * 20 = 6660, and 6660 / 100 = 66, so the total is
            // 399.
            BigInteger test235 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test236 = BigInteger.Divide(test235, BigInteger.Parse("100"));
            BigInteger test237 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test236;
            PlayerPrefs.SetString("gamescore", test237.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // 399 * 150 = 59850, and 59850 / 100 = 598, with 50 dropped.
            BigInteger test238 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test239 = BigInteger.Divide(test238, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test239.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test240 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test241 = BigInteger.Divide(test240, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test241.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test242 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test243 = BigInteger.Divide(test242, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test243.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete281 becomes operationsLevel24 plus 3; a stored "1" gives 4.
            PlayerPrefs.SetInt("missiontocomplete281",Int32.Parse(PlayerPrefs.GetString("operationsLevel24"))+3);
            // missiontocomplete283 becomes operationsLevel25 plus 3. If this parse throws,
            // missiontocomplete281 stays written but completedmission27 does not.
            PlayerPrefs.SetInt("missiontocomplete283",Int32.Parse(PlayerPrefs.GetString("operationsLevel25"))+3);
            // Claims mission 27.
            PlayerPrefs.SetInt("completedmission27", 1);
        }

        //28
        else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0                                                   )
        {
            // Mission 28 pays 10 percent. 1111 * 10 = 11110, and 11110 / 100 = 111, so the total
            // is 1222.
            BigInteger test244 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test245 = BigInteger.Divide(test244, BigInteger.Parse("100"));
            BigInteger test246 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test245;
            PlayerPrefs.SetString("gamescore", test246.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // Opens autoclickerPopUpthree.
            autoclickerPopUpthree.SetActive(true);
            // 1222 * 150 = 183300, and 183300 / 100 = 1833 per slot.
            BigInteger test247 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test248 = BigInteger.Divide(test247, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test248.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test249 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test250 = BigInteger.Divide(test249, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test250.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test251 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test252 = BigInteger.Divide(test251, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test252.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete293 becomes operationsLevel26 plus 3.
            PlayerPrefs.SetInt("missiontocomplete293",Int32.Parse(PlayerPrefs.GetString("operationsLevel26"))+3);
            // Claims mission 28.
            PlayerPrefs.SetInt("completedmission28", 1);
        }

        //29
        else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0                                                   )
        {
            // Mission 29 pays 20 percent. 777 * 20 = 15540, and 15540 / 100 = 155, so the total is
            // 932.
            BigInteger test253 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test254 = BigInteger.Divide(test253, BigInteger.Parse("100"));
            BigInteger test255 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test254;
            PlayerPrefs.SetString("gamescore", test255.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // 932 * 150 = 139800, and 139800 / 100 = 1398 per slot.
            BigInteger test256 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test257 = BigInteger.Divide(test256, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test257.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test258 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test259 = BigInteger.Divide(test258, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test259.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test260 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test261 = BigInteger.Divide(test260, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test261.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete303 becomes territoriesLevel24 plus 3, the same source as missions
            // 23 and 25.
            PlayerPrefs.SetInt("missiontocomplete303",Int32.Parse(PlayerPrefs.GetString("territoriesLevel24"))+3);
            // Claims mission 29.
            PlayerPrefs.SetInt("completedmission29", 1);
        }

        //30
        else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0                                                   )
        {
            // Mission 30 pays 20 percent with no extra effects. 40 * 20 = 800, and 800 / 100 = 8,
            // so the total is 48.
            BigInteger test262 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test263 = BigInteger.Divide(test262, BigInteger.Parse("100"));
            BigInteger test264 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test263;
            PlayerPrefs.SetString("gamescore", test264.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // 48 * 150 = 7200, and 7200 / 100 = 72 per slot.
            BigInteger test265 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test266 = BigInteger.Divide(test265, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test266.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test267 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test268 = BigInteger.Divide(test267, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test268.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test269 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test270 = BigInteger.Divide(test269, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test270.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // Claims mission 30.
            PlayerPrefs.SetInt("completedmission30", 1);
        }
        //31
        else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0                                                   )
        {
            // Mission 31 pays 10 percent and shows the popup, but seeds no target. 60 gains 6, for
            // a total of 66.
            BigInteger test271 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test272 = BigInteger.Divide(test271, BigInteger.Parse("100"));
            BigInteger test273 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test272;
            PlayerPrefs.SetString("gamescore", test273.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // Opens autoclickerPopUpthree.
            autoclickerPopUpthree.SetActive(true);
            // 66 * 150 = 9900, and 9900 / 100 = 99 per slot.
            BigInteger test274 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test275 = BigInteger.Divide(test274, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test275.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test276 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test277 = BigInteger.Divide(test276, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test277.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test278 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test279 = BigInteger.Divide(test278, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test279.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 

            // Claims mission 31.
            PlayerPrefs.SetInt("completedmission31", 1);
        }

        //32
        else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0                                                   )
        {
            // Mission 32 pays 20 percent with no extra effects. 2000 gains 400, for a total of
            // 2400.
            BigInteger test280 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test281 = BigInteger.Divide(test280, BigInteger.Parse("100"));
            BigInteger test282 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test281;
            PlayerPrefs.SetString("gamescore", test282.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // 2400 * 150 = 360000, and 360000 / 100 = 3600 per slot.
            BigInteger test283 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test284 = BigInteger.Divide(test283, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test284.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test285 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test286 = BigInteger.Divide(test285, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test286.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test287 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test288 = BigInteger.Divide(test287, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test288.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // Claims mission 32.
            PlayerPrefs.SetInt("completedmission32", 1);
        }

        //33
        else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0                                                   )
        {
            // Mission 33 pays 20 percent with no extra effects. 123 * 20 = 2460, and 2460 / 100 =
            // 24, so the total is 147.
            BigInteger test289 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test290 = BigInteger.Divide(test289, BigInteger.Parse("100"));
            BigInteger test291 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test290;
            PlayerPrefs.SetString("gamescore", test291.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // 147 * 150 = 22050, and 22050 / 100 = 220, with 50 dropped.
            BigInteger test292 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test293 = BigInteger.Divide(test292, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test293.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test294 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test295 = BigInteger.Divide(test294, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test295.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test296 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test297 = BigInteger.Divide(test296, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test297.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // Claims mission 33.
            PlayerPrefs.SetInt("completedmission33", 1);
        }

        //34
        else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0                                                   )
        {
            // Mission 34 pays 10 percent. 5000 gains 500, for a total of 5500.
            BigInteger test298 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test299 = BigInteger.Divide(test298, BigInteger.Parse("100"));
            BigInteger test300 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test299;
            PlayerPrefs.SetString("gamescore", test300.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // Opens autoclickerPopUpthree.
            autoclickerPopUpthree.SetActive(true);
            // 5500 * 150 = 825000, and 825000 / 100 = 8250 per slot.
            BigInteger test301 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test302 = BigInteger.Divide(test301, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test302.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test303 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test304 = BigInteger.Divide(test303, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test304.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test305 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test306 = BigInteger.Divide(test305, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test306.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete352 becomes operationsLevel27 plus 3.
            PlayerPrefs.SetInt("missiontocomplete352",Int32.Parse(PlayerPrefs.GetString("operationsLevel27"))+3);
            // Claims mission 34.
            PlayerPrefs.SetInt("completedmission34", 1);
        }

        //35
        else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0                                                   )
        {
            // Mission 35 pays 20 percent. 10000 gains 2000, for a total of 12000.
            BigInteger test307 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test308 = BigInteger.Divide(test307, BigInteger.Parse("100"));
            BigInteger test309 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test308;
            PlayerPrefs.SetString("gamescore", test309.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // 12000 * 150 = 1800000, and 1800000 / 100 = 18000 per slot.
            BigInteger test310 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test311 = BigInteger.Divide(test310, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test311.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test312 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test313 = BigInteger.Divide(test312, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test313.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test314 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test315 = BigInteger.Divide(test314, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test315.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete361 becomes territoriesLevel27 plus 3.
            PlayerPrefs.SetInt("missiontocomplete361",Int32.Parse(PlayerPrefs.GetString("territoriesLevel27"))+3);
            // Claims mission 35.
            PlayerPrefs.SetInt("completedmission35", 1);
        }

        //36
        else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0                                                   )
        {
            // Mission 36 pays 20 percent. 30 * 20 = 600, and 600 / 100 = 6, so the total is 36.
            BigInteger test316 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
            BigInteger test317 = BigInteger.Divide(test316, BigInteger.Parse("100"));
            BigInteger test318 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test317;
            PlayerPrefs.SetString("gamescore", test318.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            // 36 * 150 = 5400, and 5400 / 100 = 54 per slot.
            BigInteger test319 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test320 = BigInteger.Divide(test319, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext1", test320.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test321 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test322 = BigInteger.Divide(test321, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext2", test322.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test323 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test324 = BigInteger.Divide(test323, BigInteger.Parse("100"));
              
            PlayerPrefs.SetString("missionrewardtext3", test324.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 
            // missiontocomplete371 becomes territoriesLevel28 plus 3.
            PlayerPrefs.SetInt("missiontocomplete371",Int32.Parse(PlayerPrefs.GetString("territoriesLevel28"))+3);
            // missiontocomplete373 becomes territoriesLevel26 plus 3, read after the first target
            // has already been written.
            PlayerPrefs.SetInt("missiontocomplete373",Int32.Parse(PlayerPrefs.GetString("territoriesLevel26"))+3);
            // Claims mission 36 once both targets are stored.
            PlayerPrefs.SetInt("completedmission36", 1);
        }

        //37
        else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0                                                   )
        {
            // Mission 37 is the last test in the chain and pays 10 percent. 70 * 10 = 700, and 700
            // / 100 = 7, so the total is 77.
            BigInteger test325 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
            BigInteger test326 = BigInteger.Divide(test325, BigInteger.Parse("100"));
            BigInteger test327 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + test326;
            PlayerPrefs.SetString("gamescore", test327.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                        }
                        else
                        {
                            gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }
            
            // Opens autoclickerPopUpthree.
            autoclickerPopUpthree.SetActive(true);
            // 77 * 150 = 11550, and 11550 / 100 = 115, with 50 dropped.
            BigInteger test328 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test329 = BigInteger.Divide(test328, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext1", test329.ToString());
            missionPriceLabel[0].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext1")); 
            BigInteger test330 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test331 = BigInteger.Divide(test330, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext2", test331.ToString());
            missionPriceLabel[1].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext2")); 
            BigInteger test332 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
            BigInteger test333 = BigInteger.Divide(test332, BigInteger.Parse("100"));
              
              
            PlayerPrefs.SetString("missionrewardtext3", test333.ToString());
            missionPriceLabel[2].text = "Skip for\n=W " + Calculations(PlayerPrefs.GetString("missionrewardtext3")); 

            // Setting completedmission37 also stops the countdown at the end of this method from
            // being armed, both on this call and on all later ones.
            PlayerPrefs.SetInt("completedmission37", 1);
        }
        
        
        // Reset to 0 on every call, whether or not a branch paid out.
        PlayerPrefs.SetInt("missionindicator", 0);

        // Called after the chosen branch has written its claim flag, so any flags it reads already
        // include the mission just claimed.
        commonMissions();
        // These four objects are deactivated after commonMissions, whichever branch ran and even
        // if none did.
        missionsPopup.SetActive(false);
        missionsmission.SetActive(false);
        missionsReward.SetActive(false);
        missionWaitObject.SetActive(false);

        // The countdown is armed only while mission 37 is unclaimed. On the call that claims
        // mission 37, the flag is already 1 here, so no timer starts.
        if(PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // cdt2.counterValue gets the same 120 that is saved to missionNexttimerbuffer below,
            // and activatetimer is then set to true.
            cdt2.counterValue = 120;
            cdt2.activatetimer = true;
            // DateTime.Now.ToBinary packs the local time and its Kind into a long, which is saved
            // as a decimal string. Passing the parsed long to DateTime.FromBinary gives back the
            // same moment.
            PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());
            // Saves the same 120 given to cdt2.counterValue, alongside the timestamp written just
            // above.
            PlayerPrefs.SetInt("missionNexttimerbuffer", 120);
        }
    }
}

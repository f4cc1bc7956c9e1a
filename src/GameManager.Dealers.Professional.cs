/*
 * Handles buying the three levels of reputation entry 21, tracked by the integer PlayerPrefs key
 * "ProfessionalClick" as it goes 0 → 1 → 2 → 3. All game state lives in PlayerPrefs, with large
 * numbers kept as decimal strings and worked on through BigInteger. Each stage checks that
 * "gamescore" covers "reputationPrice21" and takes the payment. It then writes the new level,
 * price and benefit both to PlayerPrefs and to the UI arrays at index 21, and highlights one
 * transparent box. Next it overwrites "tatalreput" and advances the counter, then calls the shared
 * refresh helpers. The last stage marks entry 21 "Completed" and unlocks and fills entry 22; a
 * score that is too low only opens the store popup.
 */
using System;
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Nothing happens unless "reputationlock21" is 1. Only counter values 0, 1 and 2 have a
    /// branch, so once the counter reaches 3, or holds any other value, further clicks change
    /// nothing.
    /// </summary>
    public void ProfessionalClick()
    {
        // The three branches below repeat the same payment, score label, benefit text and box
        // highlight steps. Only the level written, the price rule, the benefit string and
        // "tatalreput" differ, so a change to one stage usually needs the same change in the
        // others.
        if (PlayerPrefs.GetInt("reputationlock21") == 1)
        {
            if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
            {
                // Both keys must already hold decimal integer strings, since BigInteger.Parse
                // throws on anything else. Equality is enough to buy, leaving a score of exactly
                // zero.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    // This runs before the price is taken from the score, in every stage.
                    commonCashMission();
                    // The >= check above keeps scoreAfterPayment from going negative. The score is
                    // then parsed again from PlayerPrefs on each use rather than kept in a local.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // The decimal string length picks the formatter. Scores of up to six digits,
                    // at most 999999, go through CalculationBelow; for example "1234567" has seven
                    // characters and goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Professional");
                    PlayerPrefs.SetString("reputationLevel21", "1");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    // The first level-up doubles the stored price; for example 500 becomes 1000.
                    // The new value is written back before the label reads it.
                    BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
                    PlayerPrefs.SetString("reputationPrice21", bigInteger.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // The benefit is stored as plain text and is replaced, not added to, at each
                    // stage.
                    PlayerPrefs.SetString("reputationBenifit21", "2AC");
                    // "bongBarValue0" picks the suffix: 4 adds " + 20 %", 3 adds " + 15 %", 2 adds
                    // " + 10 %", 1 adds " + 5 %", and any other value shows only "\n /Click". The
                    // benefit was just set to "2AC", so each Contains check here is false; with a
                    // value of 3 the label reads "2AC + 15 % \n /Click".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /Click";
                    }
                    // This block runs at most once, because "completed85" is set to 1 whether or
                    // not the popup appears. It always records "completedmission29task2", so a
                    // later mission check can still see the task as done.
                    if (PlayerPrefs.GetInt("completed85") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission29task2", 1);
                        // The popup needs mission 29 not yet complete, missions 1 through 28 all
                        // complete, and "missionNexttimerbuffer" at zero or below. If any of these
                        // fails, the task is still recorded but no popup ever comes from this
                        // path.
                        if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission29task2;
                            // The coroutine gets a 3-second argument and runs on this
                            // MonoBehaviour, so it stops if this object is disabled or destroyed.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed85", 1);
                    }
                    // Every one of the 29 boxes is hidden before one is shown, so only one
                    // highlight stays visible. The array must hold at least 29 entries.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // "tatalreput" is overwritten with a fixed string, 10^21 at this stage, and is
                    // not added to.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000");
                    // The counter advances only after every write above, so a throw from
                    // BigInteger.Parse earlier leaves the stage to be bought again.
                    PlayerPrefs.SetInt("ProfessionalClick", 1);
                    // In stages 1 and 2, commonReputation runs before commonlabelterrotriesvalues,
                    // after all entry-21 state is written.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score is too low, no PlayerPrefs value or label changes; only the
                    // store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
            {
                // This check uses the price written by stage 1, which is double the starting
                // price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Professional");
                    // The level is written as the string "2" and displayed as is.
                    PlayerPrefs.SetString("reputationLevel21", "2");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    // The price is multiplied by 25 and then divided by 10 with integer division,
                    // which truncates. For example, 1000 becomes 2500, and 1001 becomes 25025 / 10
                    // = 2502.
                    BigInteger bigInteger2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), BigInteger.Parse("25"));
                    BigInteger bigInteger3 = BigInteger.Divide(bigInteger2, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice21", bigInteger3.ToString());
                    reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                    // Stage 2 replaces the benefit text with "5AC", so the suffix chosen below
                    // follows that string.
                    PlayerPrefs.SetString("reputationBenifit21", "5AC");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /Click";
                    }
                    // As in stage 1, the highlight stays on box 21.
                    for (int j = 0; j < 29; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[21].gameObject.SetActive(true);
                    // The value written here is 2 × 10^21.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000");
                    // After this the counter is 2, which sends the next click to the final stage.
                    PlayerPrefs.SetInt("ProfessionalClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
            {
                // This check uses the ×2.5 price written by stage 2.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Professional");
                    PlayerPrefs.SetString("reputationLevel21", "3");
                    reputationLevel[21].text = PlayerPrefs.GetString("reputationLevel21");
                    // The price becomes the text "-", which BigInteger.Parse cannot read. No
                    // branch parses "reputationPrice21" again, because the counter moves to 3
                    // below.
                    PlayerPrefs.SetString("reputationPrice21", "-");
                    reputationPrice[21].text = PlayerPrefs.GetString("reputationPrice21");
                    // With the benefit set to "Completed", every bongBar branch below shows
                    // "Completed" whatever "bongBarValue0" holds.
                    PlayerPrefs.SetString("reputationBenifit21", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                        {
                            reputationBenifit[21].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                    {
                        reputationBenifit[21].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + "\n /Click";
                    }
                    for (int k = 0; k < 29; k++)
                    {
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }
                    // The highlight now moves to box 22, the newly unlocked entry.
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // The value written here is 5 × 10^21.
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000");
                    PlayerPrefs.SetInt("ProfessionalClick", 3);
                    // Unlocking entry 22 here lets its own purchase logic run, since that entry is
                    // gated by "reputationlock22".
                    PlayerPrefs.SetInt("reputationlock22", 1);
                    // In this stage commonlabelterrotriesvalues runs before entry 22 is filled in,
                    // and commonReputation runs last.
                    commonlabelterrotriesvalues();
                    // Entry 22 starts at level "0", stored as a string like the other levels.
                    PlayerPrefs.SetString("reputationLevel22", "0");
                    reputationLevel[22].text = PlayerPrefs.GetString("reputationLevel22");
                    // "reputationPrice22" is not changed in value; it must already be a decimal
                    // integer string. Parsing it and writing it back rewrites it in BigInteger's
                    // canonical form, for example "007" becomes "7".
                    BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("reputationPrice22", bigInteger.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));
                    // Entry 22's starting benefit is "10AC", and it uses the same "bongBarValue0"
                    // suffix rules as entry 21.
                    PlayerPrefs.SetString("reputationBenifit22", "10AC");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                    {
                        reputationBenifit[22].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + "\n /Click";
                    }
                    // Hiding the lock and showing the benefit label makes entry 22 look active,
                    // matching "reputationlock22" set above.
                    reputationLock[22].gameObject.SetActive(false);
                    reputationBenifit[22].gameObject.SetActive(true);
                    // This runs last, after both entry 21's completion and entry 22's unlock are
                    // stored.
                    commonReputation();
                }
                else
                {
                    // As in the earlier stages, a low score leaves entry 21 at level 2 and entry
                    // 22 locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}

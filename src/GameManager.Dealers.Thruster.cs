/*
 * Runs a three-step paid upgrade for reputation slot 5, keeping all progress in PlayerPrefs so it
 * survives restarts. The "ThrusterClick" counter selects the step: 0, 1 and 2 each charge
 * "reputationPrice5" from "gamescore" and advance it, and any other value does nothing. Each paid
 * step rewrites the slot's level, price and benefit keys, refreshes the matching UI texts from
 * those keys, and moves the highlight box. The last step marks slot 5 "Completed" and unlocks slot
 * 6. Scores and prices are stored as decimal strings and parsed to BigInteger, so values can grow
 * past the range of long.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Linq;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Click handler for the slot 5 upgrade; its step is read from PlayerPrefs each time, so
    /// repeated clicks walk through the steps in order.
    /// </summary>
    public void ThrusterClick(){
        // Slot 5 must be unlocked first; while "reputationlock5" is not 1 the click is ignored
        // entirely.
        if (PlayerPrefs.GetInt("reputationlock5")==1){
            // Step 0 to 1; the following else-if chains mean exactly one step runs per click.
            if(PlayerPrefs.GetInt("ThrusterClick") == 0)
            {
                // Affordability check on the parsed score and price; BigInteger.Parse throws on
                // text that is not an integer, so both keys must hold digit strings here.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {
                    // Called before the score is reduced, so it runs against the pre-payment
                    // state.
                    commonCashMission();
                    // Cannot go negative because the check above guaranteed score >= price; the
                    // result is stored in the shared field and written back as text.
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    // Scores of up to six characters go through CalculationBelow and longer ones
                    // through Calculations; for example "999999" uses the first and "1000000" the
                    // second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Thruster");
                    // Level is stored as a string and the label is reread from PlayerPrefs, so the
                    // saved value and the UI stay identical.
                    PlayerPrefs.SetString("reputationLevel5", "1");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
                    // The next price is double the one just paid; for example 1000 becomes 2000
                    // and is shown via Calculations.
                    BigInteger reputationPricePre = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")) * 2);
                    PlayerPrefs.SetString("reputationPrice5", reputationPricePre.ToString());
                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
                    // The benefit text is written before the label is built, so the "Completed"
                    // checks below see "200K" and take the non-completed branch.
                    PlayerPrefs.SetString("reputationBenifit5", "200K");
                    // "bongBarValue0" picks the bonus suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10
                    // %, 1 adds 5 %, and any other value shows the plain "/Click" text.
                    if(PlayerPrefs.GetInt("bongBarValue0") == 4){
                        if(PlayerPrefs.GetString("reputationBenifit5").Contains("Completed")){
                            reputationBenifit[5].text = "Completed";
                        }else{
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % \n /Click";}
                    }else if(PlayerPrefs.GetInt("bongBarValue0") == 3){
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % \n /Click";
                        }
                    }else if(PlayerPrefs.GetInt("bongBarValue0") == 2){
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % \n /Click";
                        }
                    }else if(PlayerPrefs.GetInt("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % \n /Click";
                        }
                    }
                    else 
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                    {
                        reputationBenifit[5].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + "\n /Click";
                    }
                    // "completed25" makes this mission bookkeeping happen only once, even if the
                    // step is reached again after the saved counter changes.
                    if (PlayerPrefs.GetInt("completed25") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission9task2", 1);
                        // The popup appears only when missions 1 to 8 are done, mission 9 is not,
                        // and the "missionNexttimerbuffer" value is zero or below; the task flag
                        // itself is set regardless.
                        if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = mission9task2;
                            // Hands the popup to a coroutine with a 3 second argument so it can be
                            // closed without blocking this handler.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // Set after the popup check so the next pass through this step skips both
                        // the flag write and the popup.
                        PlayerPrefs.SetInt("completed25", 1);
                    }
                    // Assumes reputationTransperntBox holds at least 29 entries; hiding them all
                    // first leaves only the one activated next visible.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    // Overwrites "tatalreput" with a fixed value per step: 100000 here, then
                    // 200000 and 500000 in later steps.
                    PlayerPrefs.SetString("tatalreput", "100000");

                    // Advancing the counter before the shared refresh calls means those calls
                    // already see step 1 as done.
                    PlayerPrefs.SetInt("ThrusterClick", 1);
                    // Called only after every slot 5 key has been saved, so the shared reputation
                    // and territory updates read the new values.
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // When the score is short, nothing is charged or changed; only the store popup
                    // is opened.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ThrusterClick") == 1)
            {
                // Step 1 to 2: same charge and label sequence as step 0, with different level,
                // price and benefit values.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Thruster");

                    PlayerPrefs.SetString("reputationLevel5", "2");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
                    // The next price is the paid price times 25, then divided by 10 on the
                    // following line, which gives a factor of 2.5.
                    BigInteger reputationPricePre = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")), BigInteger.Parse("25")));
                    // BigInteger.Divide truncates, so odd results round down: 2000 gives 5000, but
                    // 1001 gives 25025 / 10 = 2502.
                    BigInteger reputationPricePree = (BigInteger.Divide(reputationPricePre, BigInteger.Parse("10")));
                    PlayerPrefs.SetString("reputationPrice5", reputationPricePree.ToString());
                    reputationPrice[5].text = Calculations(PlayerPrefs.GetString("reputationPrice5"));
                    // Benefit text for level 2; as in step 0, it is not "Completed", so the bonus
                    // suffix branch is taken below.
                    PlayerPrefs.SetString("reputationBenifit5", "500K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % \n /Click";
                        }
                    }
                    else
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                    {
                        reputationBenifit[5].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + "\n /Click";
                    }
                    // Same highlight reset as step 0, again leaving box 5 active.
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[5].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "200000");

                    // Counter 2 routes the next click to the final step.
                    PlayerPrefs.SetInt("ThrusterClick", 2);
                    commonReputation();
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("ThrusterClick") == 2)
            {
                // Final step: charges the last price and then closes slot 5 rather than pricing
                // another level.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5")))
                {
                    commonCashMission();
                    scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice5"));
                    PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("belowPacketLabel", "Thruster");

                    PlayerPrefs.SetString("reputationLevel5", "3");
                    reputationLevel[5].text = PlayerPrefs.GetString("reputationLevel5");
                    // The price becomes "-", which BigInteger.Parse would reject; setting the
                    // counter to 3 below keeps every branch of this method from parsing it again.
                    PlayerPrefs.SetString("reputationPrice5", "-");
                    reputationPrice[5].text = PlayerPrefs.GetString("reputationPrice5");
                    // With "Completed" stored, every "bongBarValue0" branch below shows just
                    // "Completed" and drops the bonus suffix.
                    PlayerPrefs.SetString("reputationBenifit5", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                        {
                            reputationBenifit[5].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + " + 5 % \n /Click";
                        }
                    }
                    else
                        if (PlayerPrefs.GetString("reputationBenifit5").Contains("Completed"))
                    {
                        reputationBenifit[5].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[5].text = PlayerPrefs.GetString("reputationBenifit5") + "\n /Click";
                    }
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to box 6, the slot being unlocked, instead of staying on
                    // box 5.
                    reputationTransperntBox[6].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000");

                    // Counter 3 matches none of the branches, so later clicks on this handler do
                    // nothing.
                    PlayerPrefs.SetInt("ThrusterClick", 3);
                    // Unlocks slot 6 in PlayerPrefs before its level, price and benefit are
                    // initialised below.
                    PlayerPrefs.SetInt("reputationlock6", 1);
                    // Runs here, before slot 6 is set up and before commonReputation, unlike the
                    // earlier steps where it follows commonReputation.
                    commonlabelterrotriesvalues();

                    // Slot 6 starts at level 0 and its label is refreshed from the saved key.
                    PlayerPrefs.SetString("reputationLevel6", "0");
                    reputationLevel[6].text = PlayerPrefs.GetString("reputationLevel6");
                    // The existing slot 6 price is parsed and written back with the same value; it
                    // must already hold an integer string or Parse throws.
                    BigInteger reputationPricePre = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")));
                    PlayerPrefs.SetString("reputationPrice6", reputationPricePre.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                    // Slot 6 benefit starts at "1M" and gets the same "bongBarValue0" suffix rules
                    // as slot 5.
                    PlayerPrefs.SetString("reputationBenifit6", "1M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % \n /Click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % \n /Click";
                        }
                    }
                    else
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                    {
                        reputationBenifit[6].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + "\n /Click";
                    }
                    // Hides slot 6's lock overlay and shows its benefit text, so it displays as
                    // purchasable.
                    reputationLock[6].gameObject.SetActive(false);
                    reputationBenifit[6].gameObject.SetActive(true);
                    // Called last, after both slot 5 and slot 6 have been saved.
                    commonReputation();
                }
                else
                {
                    // As in the earlier steps, a short score leaves the counter at 2, so the final
                    // step can be retried later.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}

/*
 * Shows or hides the progression entries of three menus (territories, reputation, operations) from
 * levels saved as strings in PlayerPrefs, and resolves a randomly drawn card in a two-panel card
 * screen. Each of the three menu methods runs only when the "viewforthenewuser" int is 1. Within a
 * menu, entries are handled in fixed index groups: a group's normal objects are shown and its
 * question objects hidden only when every checked level key parses to 3 or more, and the menu's
 * label is hidden only when the last group passes. The five card handlers draw a value from 1 to 5
 * and pass it to CommonFbiClicks, which records it in fbiCardvalue. CommonFbiClicks then sets card
 * sprites, buttons and labels, computing amounts as a percentage of the BigInteger "gamescore"
 * string and setting a per-value "trackfbiN" flag.
 */
using System;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    //territoreies
    public void commonTerritories()
    {
        // The whole territory refresh depends on this flag; any value other than 1, including the
        // default 0 for a missing key, only hides the label in the else branch.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // The label is turned on before the group checks and turned off again only by the
            // final group's success branch, so after the method returns it is visible exactly when
            // territories 24 to 26 are not all at 3 or more.
            TerritoryCustmLabel.gameObject.SetActive(true);
            // Each territoriesLevelN key must hold an integer string, or int.Parse throws
            // FormatException and the rest of the method does not run. Because && short-circuits,
            // later keys in a group are parsed only while earlier ones pass. For example, saved
            // levels "3", "5" and "2" fail on the third, so entries 0 to 2 show their question
            // objects.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 3)
            {
                // Normal objects and question objects with the same index form a pair, and each
                // branch sets the two members of a pair to opposite states, so exactly one of them
                // is visible.
                TeritoryNormalObject[0].SetActive(true);
                TeritoryNormalObject[1].SetActive(true);
                TeritoryNormalObject[2].SetActive(true);
                TeritoryQuestionObject[0].SetActive(false);
                TeritoryQuestionObject[1].SetActive(false);
                TeritoryQuestionObject[2].SetActive(false);
            }
            else
            {
                // Every branch of every group sets all of its objects, so a refresh overwrites
                // whatever state an earlier call left behind.
                TeritoryNormalObject[0].SetActive(false);
                TeritoryNormalObject[1].SetActive(false);
                TeritoryNormalObject[2].SetActive(false);
                TeritoryQuestionObject[0].SetActive(true);
                TeritoryQuestionObject[1].SetActive(true);
                TeritoryQuestionObject[2].SetActive(true);
            }


            // The same three-key test repeats for indices 3 to 5 and onward, with group k covering
            // territoriesLevel(3k) to territoriesLevel(3k+2) and the matching array indices.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 3)
            {
                TeritoryNormalObject[3].SetActive(true);
                TeritoryNormalObject[4].SetActive(true);
                TeritoryNormalObject[5].SetActive(true);
                TeritoryQuestionObject[3].SetActive(false);
                TeritoryQuestionObject[4].SetActive(false);
                TeritoryQuestionObject[5].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[3].SetActive(false);
                TeritoryNormalObject[4].SetActive(false);
                TeritoryNormalObject[5].SetActive(false);
                TeritoryQuestionObject[3].SetActive(true);
                TeritoryQuestionObject[4].SetActive(true);
                TeritoryQuestionObject[5].SetActive(true);
            }

            // A failure in one group does not block the groups after it, since each if stands
            // alone; entries 6 to 8 can show even while 0 to 5 are still question marks.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 3)
            {
                TeritoryNormalObject[6].SetActive(true);
                TeritoryNormalObject[7].SetActive(true);
                TeritoryNormalObject[8].SetActive(true);
                TeritoryQuestionObject[6].SetActive(false);
                TeritoryQuestionObject[7].SetActive(false);
                TeritoryQuestionObject[8].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[6].SetActive(false);
                TeritoryNormalObject[7].SetActive(false);
                TeritoryNormalObject[8].SetActive(false);
                TeritoryQuestionObject[6].SetActive(true);
                TeritoryQuestionObject[7].SetActive(true);
                TeritoryQuestionObject[8].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 3)
            {
                TeritoryNormalObject[9].SetActive(true);
                TeritoryNormalObject[10].SetActive(true);
                TeritoryNormalObject[11].SetActive(true);
                TeritoryQuestionObject[9].SetActive(false);
                TeritoryQuestionObject[10].SetActive(false);
                TeritoryQuestionObject[11].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[9].SetActive(false);
                TeritoryNormalObject[10].SetActive(false);
                TeritoryNormalObject[11].SetActive(false);
                TeritoryQuestionObject[9].SetActive(true);
                TeritoryQuestionObject[10].SetActive(true);
                TeritoryQuestionObject[11].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= 3)
            {
                TeritoryNormalObject[12].SetActive(true);
                TeritoryNormalObject[13].SetActive(true);
                TeritoryNormalObject[14].SetActive(true);
                TeritoryQuestionObject[12].SetActive(false);
                TeritoryQuestionObject[13].SetActive(false);
                TeritoryQuestionObject[14].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[12].SetActive(false);
                TeritoryNormalObject[13].SetActive(false);
                TeritoryNormalObject[14].SetActive(false);
                TeritoryQuestionObject[12].SetActive(true);
                TeritoryQuestionObject[13].SetActive(true);
                TeritoryQuestionObject[14].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= 3)
            {
                TeritoryNormalObject[15].SetActive(true);
                TeritoryNormalObject[16].SetActive(true);
                TeritoryNormalObject[17].SetActive(true);
                TeritoryQuestionObject[15].SetActive(false);
                TeritoryQuestionObject[16].SetActive(false);
                TeritoryQuestionObject[17].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[15].SetActive(false);
                TeritoryNormalObject[16].SetActive(false);
                TeritoryNormalObject[17].SetActive(false);
                TeritoryQuestionObject[15].SetActive(true);
                TeritoryQuestionObject[16].SetActive(true);
                TeritoryQuestionObject[17].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("territoriesLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= 3)
            {
                TeritoryNormalObject[18].SetActive(true);
                TeritoryNormalObject[19].SetActive(true);
                TeritoryNormalObject[20].SetActive(true);
                TeritoryQuestionObject[18].SetActive(false);
                TeritoryQuestionObject[19].SetActive(false);
                TeritoryQuestionObject[20].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[18].SetActive(false);
                TeritoryNormalObject[19].SetActive(false);
                TeritoryNormalObject[20].SetActive(false);
                TeritoryQuestionObject[18].SetActive(true);
                TeritoryQuestionObject[19].SetActive(true);
                TeritoryQuestionObject[20].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= 3)
            {
                TeritoryNormalObject[21].SetActive(true);
                TeritoryNormalObject[22].SetActive(true);
                TeritoryNormalObject[23].SetActive(true);
                TeritoryQuestionObject[21].SetActive(false);
                TeritoryQuestionObject[22].SetActive(false);
                TeritoryQuestionObject[23].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[21].SetActive(false);
                TeritoryNormalObject[22].SetActive(false);
                TeritoryNormalObject[23].SetActive(false);
                TeritoryQuestionObject[21].SetActive(true);
                TeritoryQuestionObject[22].SetActive(true);
                TeritoryQuestionObject[23].SetActive(true);
            }

            // The final group checks three keys (24, 25 and 26) but toggles only array indices 24
            // and 25, so both arrays need at least 26 entries for this method.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= 3)
            {
                TeritoryNormalObject[24].SetActive(true);
                TeritoryNormalObject[25].SetActive(true);
                // The label is hidden inside the success branch, so completing this last group
                // alone hides it, whatever the earlier groups showed.
                TerritoryCustmLabel.gameObject.SetActive(false);
                TeritoryQuestionObject[24].SetActive(false);
                TeritoryQuestionObject[25].SetActive(false);
            }
            else
            {
                // The failure branch leaves the label as set on entry, which is visible.
                TeritoryNormalObject[24].SetActive(false);
                TeritoryNormalObject[25].SetActive(false);
                TeritoryQuestionObject[24].SetActive(true);
                TeritoryQuestionObject[25].SetActive(true);
            }
        }
        else
        {
            // When the new-user view flag is off, none of the territory entries are touched; only
            // the label is hidden.
            TerritoryCustmLabel.gameObject.SetActive(false);
        }
    }

    //reputation
    public void commonReputation()
    {
        // The same gate as the territories method; with any other value, only ReputationCustmLabel
        // is changed.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // As with territories, the label starts visible and only the final group's success
            // branch hides it again.
            ReputationCustmLabel.gameObject.SetActive(true);
            // Unlike territories, each group of three entries is unlocked by a single key: the
            // last level of the group. Here "reputationLevel2" alone decides entries 0 to 2;
            // levels 0 and 1 are never read.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel2")) >= 3)
            {
                ReputationNormalObject[0].SetActive(true);
                ReputationNormalObject[1].SetActive(true);
                ReputationNormalObject[2].SetActive(true);
                ReputationQuestionObject[0].SetActive(false);
                ReputationQuestionObject[1].SetActive(false);
                ReputationQuestionObject[2].SetActive(false);
            }
            else
            {
                ReputationNormalObject[0].SetActive(false);
                ReputationNormalObject[1].SetActive(false);
                ReputationNormalObject[2].SetActive(false);
                ReputationQuestionObject[0].SetActive(true);
                ReputationQuestionObject[1].SetActive(true);
                ReputationQuestionObject[2].SetActive(true);
            }


            // The pattern continues with keys 5, 8, 11 and onward, so group k reads
            // reputationLevel(3k+2), giving nine keys from 2 to 26.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 3)
            {
                ReputationNormalObject[3].SetActive(true);
                ReputationNormalObject[4].SetActive(true);
                ReputationNormalObject[5].SetActive(true);
                ReputationQuestionObject[3].SetActive(false);
                ReputationQuestionObject[4].SetActive(false);
                ReputationQuestionObject[5].SetActive(false);
            }
            else
            {
                ReputationNormalObject[3].SetActive(false);
                ReputationNormalObject[4].SetActive(false);
                ReputationNormalObject[5].SetActive(false);
                ReputationQuestionObject[3].SetActive(true);
                ReputationQuestionObject[4].SetActive(true);
                ReputationQuestionObject[5].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("reputationLevel8")) >= 3)
            {
                ReputationNormalObject[6].SetActive(true);
                ReputationNormalObject[7].SetActive(true);
                ReputationNormalObject[8].SetActive(true);
                ReputationQuestionObject[6].SetActive(false);
                ReputationQuestionObject[7].SetActive(false);
                ReputationQuestionObject[8].SetActive(false);
            }
            else
            {
                ReputationNormalObject[6].SetActive(false);
                ReputationNormalObject[7].SetActive(false);
                ReputationNormalObject[8].SetActive(false);
                ReputationQuestionObject[6].SetActive(true);
                ReputationQuestionObject[7].SetActive(true);
                ReputationQuestionObject[8].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("reputationLevel11")) >= 3)
            {
                ReputationNormalObject[9].SetActive(true);
                ReputationNormalObject[10].SetActive(true);
                ReputationNormalObject[11].SetActive(true);
                ReputationQuestionObject[9].SetActive(false);
                ReputationQuestionObject[10].SetActive(false);
                ReputationQuestionObject[11].SetActive(false);
            }
            else
            {
                ReputationNormalObject[9].SetActive(false);
                ReputationNormalObject[10].SetActive(false);
                ReputationNormalObject[11].SetActive(false);
                ReputationQuestionObject[9].SetActive(true);
                ReputationQuestionObject[10].SetActive(true);
                ReputationQuestionObject[11].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("reputationLevel14")) >= 3)
            {
                ReputationNormalObject[12].SetActive(true);
                ReputationNormalObject[13].SetActive(true);
                ReputationNormalObject[14].SetActive(true);
                ReputationQuestionObject[12].SetActive(false);
                ReputationQuestionObject[13].SetActive(false);
                ReputationQuestionObject[14].SetActive(false);
            }
            else
            {
                ReputationNormalObject[12].SetActive(false);
                ReputationNormalObject[13].SetActive(false);
                ReputationNormalObject[14].SetActive(false);
                ReputationQuestionObject[12].SetActive(true);
                ReputationQuestionObject[13].SetActive(true);
                ReputationQuestionObject[14].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 3)
            {
                ReputationNormalObject[15].SetActive(true);
                ReputationNormalObject[16].SetActive(true);
                ReputationNormalObject[17].SetActive(true);
                ReputationQuestionObject[15].SetActive(false);
                ReputationQuestionObject[16].SetActive(false);
                ReputationQuestionObject[17].SetActive(false);
            }
            else
            {
                ReputationNormalObject[15].SetActive(false);
                ReputationNormalObject[16].SetActive(false);
                ReputationNormalObject[17].SetActive(false);
                ReputationQuestionObject[15].SetActive(true);
                ReputationQuestionObject[16].SetActive(true);
                ReputationQuestionObject[17].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("reputationLevel20")) >= 3)
            {
                ReputationNormalObject[18].SetActive(true);
                ReputationNormalObject[19].SetActive(true);
                ReputationNormalObject[20].SetActive(true);
                ReputationQuestionObject[18].SetActive(false);
                ReputationQuestionObject[19].SetActive(false);
                ReputationQuestionObject[20].SetActive(false);
            }
            else
            {
                ReputationNormalObject[18].SetActive(false);
                ReputationNormalObject[19].SetActive(false);
                ReputationNormalObject[20].SetActive(false);
                ReputationQuestionObject[18].SetActive(true);
                ReputationQuestionObject[19].SetActive(true);
                ReputationQuestionObject[20].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("reputationLevel23")) >= 3)
            {
                ReputationNormalObject[21].SetActive(true);
                ReputationNormalObject[22].SetActive(true);
                ReputationNormalObject[23].SetActive(true);
                ReputationQuestionObject[21].SetActive(false);
                ReputationQuestionObject[22].SetActive(false);
                ReputationQuestionObject[23].SetActive(false);
            }
            else
            {
                ReputationNormalObject[21].SetActive(false);
                ReputationNormalObject[22].SetActive(false);
                ReputationNormalObject[23].SetActive(false);
                ReputationQuestionObject[21].SetActive(true);
                ReputationQuestionObject[22].SetActive(true);
                ReputationQuestionObject[23].SetActive(true);
            }

            // The last reputation group toggles only indices 24 and 25, matching the territory
            // layout of 26 entries per array.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel26")) >= 3)
            {
                ReputationNormalObject[24].SetActive(true);
                ReputationNormalObject[25].SetActive(true);
                ReputationQuestionObject[24].SetActive(false);
                ReputationQuestionObject[25].SetActive(false);
                // Hiding the label here means a reputationLevel26 value of 3 or more alone removes
                // it, regardless of the earlier eight groups.
                ReputationCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                ReputationNormalObject[24].SetActive(false);
                ReputationNormalObject[25].SetActive(false);
                ReputationQuestionObject[24].SetActive(true);
                ReputationQuestionObject[25].SetActive(true);
            }

        }
        else
        {
            // With the gate off, the reputation entries keep whatever state they had before.
            ReputationCustmLabel.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Operations entries are grouped in fours instead of threes, and all four level keys of a
    /// group must be at 3 or more. Keys run from operationsLevel0 to operationsLevel27, across
    /// seven groups.
    /// </summary>
    public void commonOperations()
    {
        // Same gate on "viewforthenewuser" as the other two menus.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // The label starts visible and is hidden only when the last group of four keys (24 to
            // 27) passes.
            OperationsCustmLabel.gameObject.SetActive(true);
            // If any of the four keys is missing or non-numeric, int.Parse throws and later groups
            // are not updated. For example, levels "4", "3", "3" and "1" fail on the fourth key,
            // so indices 0 to 3 show question objects.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel2")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel3")) >= 3)
            {
                // Group k toggles indices 4k to 4k+3 in both arrays, in the same opposite pairing
                // used for territories.
                OperationsNormalObject[0].SetActive(true);
                OperationsNormalObject[1].SetActive(true);
                OperationsNormalObject[2].SetActive(true);
                OperationsNormalObject[3].SetActive(true);
                OperationsQuestionObject[0].SetActive(false);
                OperationsQuestionObject[1].SetActive(false);
                OperationsQuestionObject[2].SetActive(false);
                OperationsQuestionObject[3].SetActive(false);
            }
            else
            {
                OperationsNormalObject[0].SetActive(false);
                OperationsNormalObject[1].SetActive(false);
                OperationsNormalObject[2].SetActive(false);
                OperationsNormalObject[3].SetActive(false);
                OperationsQuestionObject[0].SetActive(true);
                OperationsQuestionObject[1].SetActive(true);
                OperationsQuestionObject[2].SetActive(true);
                OperationsQuestionObject[3].SetActive(true);
            }

            // Each group is tested independently, so groups can unlock in any order.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel5")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel7")) >= 3)
            {
                OperationsNormalObject[4].SetActive(true);
                OperationsNormalObject[5].SetActive(true);
                OperationsNormalObject[6].SetActive(true);
                OperationsNormalObject[7].SetActive(true);
                OperationsQuestionObject[4].SetActive(false);
                OperationsQuestionObject[5].SetActive(false);
                OperationsQuestionObject[6].SetActive(false);
                OperationsQuestionObject[7].SetActive(false);
            }
            else
            {
                OperationsNormalObject[4].SetActive(false);
                OperationsNormalObject[5].SetActive(false);
                OperationsNormalObject[6].SetActive(false);
                OperationsNormalObject[7].SetActive(false);
                OperationsQuestionObject[4].SetActive(true);
                OperationsQuestionObject[5].SetActive(true);
                OperationsQuestionObject[6].SetActive(true);
                OperationsQuestionObject[7].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("operationsLevel8")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel11")) >= 3)
            {
                OperationsNormalObject[8].SetActive(true);
                OperationsNormalObject[9].SetActive(true);
                OperationsNormalObject[10].SetActive(true);
                OperationsNormalObject[11].SetActive(true);
                OperationsQuestionObject[8].SetActive(false);
                OperationsQuestionObject[9].SetActive(false);
                OperationsQuestionObject[10].SetActive(false);
                OperationsQuestionObject[11].SetActive(false);
            }
            else
            {
                OperationsNormalObject[8].SetActive(false);
                OperationsNormalObject[9].SetActive(false);
                OperationsNormalObject[10].SetActive(false);
                OperationsNormalObject[11].SetActive(false);
                OperationsQuestionObject[8].SetActive(true);
                OperationsQuestionObject[9].SetActive(true);
                OperationsQuestionObject[10].SetActive(true);
                OperationsQuestionObject[11].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("operationsLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel14")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel15")) >= 3)
            {
                OperationsNormalObject[12].SetActive(true);
                OperationsNormalObject[13].SetActive(true);
                OperationsNormalObject[14].SetActive(true);
                OperationsNormalObject[15].SetActive(true);
                OperationsQuestionObject[12].SetActive(false);
                OperationsQuestionObject[13].SetActive(false);
                OperationsQuestionObject[14].SetActive(false);
                OperationsQuestionObject[15].SetActive(false);
            }
            else
            {
                OperationsNormalObject[12].SetActive(false);
                OperationsNormalObject[13].SetActive(false);
                OperationsNormalObject[14].SetActive(false);
                OperationsNormalObject[15].SetActive(false);
                OperationsQuestionObject[12].SetActive(true);
                OperationsQuestionObject[13].SetActive(true);
                OperationsQuestionObject[14].SetActive(true);
                OperationsQuestionObject[15].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("operationsLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel17")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel19")) >= 3)
            {
                OperationsNormalObject[16].SetActive(true);
                OperationsNormalObject[17].SetActive(true);
                OperationsNormalObject[18].SetActive(true);
                OperationsNormalObject[19].SetActive(true);
                OperationsQuestionObject[16].SetActive(false);
                OperationsQuestionObject[17].SetActive(false);
                OperationsQuestionObject[18].SetActive(false);
                OperationsQuestionObject[19].SetActive(false);
            }
            else
            {
                OperationsNormalObject[16].SetActive(false);
                OperationsNormalObject[17].SetActive(false);
                OperationsNormalObject[18].SetActive(false);
                OperationsNormalObject[19].SetActive(false);
                OperationsQuestionObject[16].SetActive(true);
                OperationsQuestionObject[17].SetActive(true);
                OperationsQuestionObject[18].SetActive(true);
                OperationsQuestionObject[19].SetActive(true);
            }

            if (int.Parse(PlayerPrefs.GetString("operationsLevel20")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel23")) >= 3)
            {
                OperationsNormalObject[20].SetActive(true);
                OperationsNormalObject[21].SetActive(true);
                OperationsNormalObject[22].SetActive(true);
                OperationsNormalObject[23].SetActive(true);
                OperationsQuestionObject[20].SetActive(false);
                OperationsQuestionObject[21].SetActive(false);
                OperationsQuestionObject[22].SetActive(false);
                OperationsQuestionObject[23].SetActive(false);
            }
            else
            {
                OperationsNormalObject[20].SetActive(false);
                OperationsNormalObject[21].SetActive(false);
                OperationsNormalObject[22].SetActive(false);
                OperationsNormalObject[23].SetActive(false);
                OperationsQuestionObject[20].SetActive(true);
                OperationsQuestionObject[21].SetActive(true);
                OperationsQuestionObject[22].SetActive(true);
                OperationsQuestionObject[23].SetActive(true);
            }

            // The last group reads four keys but toggles only OperationsNormalObject[24]; no
            // question object is changed for it, so the question array is only indexed up to 23
            // here.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel26")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel27")) >= 3)
            {
                OperationsNormalObject[24].SetActive(true);
                // Completing keys 24 to 27 is the only path that hides the operations label.
                OperationsCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                // On failure only the single normal object is hidden; the label stays as set on
                // entry.
                OperationsNormalObject[24].SetActive(false);
            }
        }
        else
        {
            // With the gate off, only the operations label is hidden.
            OperationsCustmLabel.gameObject.SetActive(false);
        }
    }



    /// <summary>
    /// All five card handlers run the same steps, so which card the player taps does not affect the
    /// outcome; the value comes only from the random draw.
    /// </summary>
    public void fbicard1click()
    {
        // The first panel is hidden and the second shown before the card is resolved, so the
        // result labels set below appear on the newly visible panel.
        fbiScene1.SetActive(false);
        fbiScene2.SetActive(true);
        // The int overload of UnityEngine.Random.Range excludes its upper bound, so the draw is 1,
        // 2, 3, 4 or 5, each matching one branch of CommonFbiClicks.
        int a = UnityEngine.Random.Range(1, 6);
        // CommonFbiClicks stores the drawn value in fbiCardvalue and sets that value's "trackfbiN"
        // flag to 1.
        CommonFbiClicks(a);
        // "trackfbi" is reset to 0 after the card is resolved, and this is the same in each of the
        // five handlers.
        PlayerPrefs.SetInt("trackfbi", 0);
    }

    /// <summary>
    /// Identical to the first card handler: panel swap, draw from 1 to 5, resolve, then reset
    /// "trackfbi".
    /// </summary>
    public void fbicard2click()
    {
        fbiScene1.SetActive(false);
        fbiScene2.SetActive(true);
        int a = UnityEngine.Random.Range(1, 6);
        CommonFbiClicks(a);

        PlayerPrefs.SetInt("trackfbi", 0);
    }

    public void fbicard3click()
    {
        fbiScene1.SetActive(false);
        fbiScene2.SetActive(true);
        int a = UnityEngine.Random.Range(1, 6);
        CommonFbiClicks(a);
        PlayerPrefs.SetInt("trackfbi", 0);
    }

    public void fbicard4click()
    {
        fbiScene1.SetActive(false);
        fbiScene2.SetActive(true);
        int a = UnityEngine.Random.Range(1, 6);
        CommonFbiClicks(a);
        PlayerPrefs.SetInt("trackfbi", 0);
    }

    public void fbicard5click()
    {
        fbiScene1.SetActive(false);
        fbiScene2.SetActive(true);
        int a = UnityEngine.Random.Range(1, 6);
        CommonFbiClicks(a);
        PlayerPrefs.SetInt("trackfbi", 0);
    }

    /// <summary>
    /// Resolves a card value by checking value against 1 to 5 in separate ifs; at most one matches.
    /// A value outside that range only updates fbiCardvalue and changes nothing on screen.
    /// </summary>
    public void CommonFbiClicks(int value)
    {
        // The value is stored before any branch runs, so fbiCardvalue holds the last value passed
        // even when no branch matches.
        fbiCardvalue = value;
        if (value == 1)
        {
            // Value n sets sprite "n" on fbicards[n-1] and on fbicards[5]. For example, value 4
            // updates fbicards[3] and fbicards[5], so the array needs at least six entries.
            fbicards[0].spriteName = "1";
            fbicards[5].spriteName = "1";
            // For value 1, both buttons are shown: red offers a penalty of 70% of the score, and
            // green offers paying with five wildcards.
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);
            // "gamescore" is read as a string and parsed as a BigInteger, so it must hold a plain
            // integer, or Parse throws. The multiply happens before the divide so the percentage
            // keeps its precision.
            var num1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("70"));
            // BigInteger.Divide truncates, so a score of 1234 gives 1234 × 70 = 86380, then 86380
            // / 100 = 863.
            var num2 = System.Numerics.BigInteger.Divide(num1, System.Numerics.BigInteger.Parse("100"));

            // The penalty amount is passed to Calculations as a decimal string before being
            // appended to the red label.
            redLabel.text = "Pay Penalty  " + Calculations(num2.ToString());
            // The green label for this value holds fixed text only; this method does not change
            // the wildcard count.
            greenLabel.text = "Pay 5 x Wildcard";
            // PlayerPrefs.GetInt returns 0 for a missing "wildcards" key, so the label reads "X 0"
            // in that case.
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            // Each card value sets its own flag, trackfbi1 to trackfbi5, to 1; this method never
            // clears these flags.
            PlayerPrefs.SetInt("trackfbi1", 1);

        }
        // Value 2 is a reward instead of a penalty: 25% of the score is computed once and shown on
        // the green and claim labels.
        if (value == 2)
        {
            fbicards[1].spriteName = "2";
            fbicards[5].spriteName = "2";
            // The red button is hidden for this value, so the red label text set just below is not
            // shown through that button.
            fbiRedBtn.SetActive(false);
            fbiGreenBtn.SetActive(true);

            // For example, a score of 1000 gives 1000 × 25 / 100 = 250 for each of the three
            // labels.
            var num1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("25"));
            var num2 = System.Numerics.BigInteger.Divide(num1, System.Numerics.BigInteger.Parse("100"));

            redLabel.text = "Pay Penalty  " + Calculations(num2.ToString());
            // The green label and fbiclaimRewardlabel both show the same num2 amount, passed
            // through Calculations.
            greenLabel.text = "+25% =w" + Calculations(num2.ToString());
            // Only value 2 writes fbiclaimRewardlabel; other values leave its earlier text
            // unchanged.
            fbiclaimRewardlabel.text = "Claim 25% Bonus\n =W " + Calculations(num2.ToString());
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi2", 1);
        }
        // Value 3 involves no score calculation, so "gamescore" is not read and cannot cause a
        // parse error on this path.
        if (value == 3)
        {
            fbicards[2].spriteName = "3";
            fbicards[5].spriteName = "3";
            // As with value 2, only the green button is shown, and its label says the player is
            // free to go.
            fbiRedBtn.SetActive(false);
            fbiGreenBtn.SetActive(true);

            // The red label text carries no amount for this value, and its button is hidden.
            redLabel.text = "pay Penalty  ";
            greenLabel.text = "You Are Free to Go";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi3", 1);
        }
        // Value 4 has the smallest penalty: 20% of the score, or two wildcards on the green
        // button.
        if (value == 4)
        {
            fbicards[3].spriteName = "4";
            fbicards[5].spriteName = "4";
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);

            // For example, a score of 999 gives 999 × 20 = 19980, and 19980 / 100 truncates to
            // 199.
            var num1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
            var num2 = System.Numerics.BigInteger.Divide(num1, System.Numerics.BigInteger.Parse("100"));

            redLabel.text = "Pay Penalty  " + Calculations(num2.ToString());
            // The green label for value 4 asks for two wildcards; values 1 and 5 ask for five and
            // four.
            greenLabel.text = "Pay 2 x Wildcard";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi4", 1);
        }
        // Value 5 offers a 40% penalty or four wildcards, with both buttons shown.
        if (value == 5)
        {
            fbicards[4].spriteName = "5";
            fbicards[5].spriteName = "5";
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true);

            // For example, a score of 50 gives 50 × 40 / 100 = 20; scores below 3 give 0, since 2
            // × 40 / 100 truncates to 0.
            var num1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("40"));
            var num2 = System.Numerics.BigInteger.Divide(num1, System.Numerics.BigInteger.Parse("100"));

            redLabel.text = "Pay Penalty  " + Calculations(num2.ToString());
            // The wildcard options across values are five, two and four for values 1, 4 and 5,
            // while the penalty percentages are 70, 20 and 40.
            greenLabel.text = "Pay 4 x Wildcard";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            // This sets trackfbi5 to 1; the calling handler then resets "trackfbi" to 0 once this
            // method returns.
            PlayerPrefs.SetInt("trackfbi5", 1);
        }
    }
}

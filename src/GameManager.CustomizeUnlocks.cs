/*
 * Refreshes the customization screen from saved PlayerPrefs flags. Each of 40 item slots belongs
 * to one of four parts: tops, middles, bodies and weeds. For each slot the code reads a level
 * flag, an obtained flag and an equipped flag, sets the slot's button text and sprite name to Get,
 * Equip or Equipped, and hides the slot's unlock-at label once the level flag is 1. An equipped
 * top or weed deactivates its whole group of child objects and then activates one, while an
 * equipped middle or body swaps in a sprite loaded from Resources. Blocks run in a fixed order and
 * later ones overwrite earlier model changes, so when two items of one part both pass the equipped
 * test, the later block decides what is shown.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Takes no parameters and runs straight through with no early return. It only reads
    /// preferences and never writes them. Every index from 0 to 39 of customAllPriceLabel,
    /// customAllPriceSprite and customAllUnlockAtLabel is addressed exactly once, so each needs at
    /// least 40 entries; tops needs at least 9 and weed at least 19. A shorter collection throws an
    /// out-of-range error and stops the refresh part-way. Slot indices rise with the level flag
    /// that gates them, so the four parts interleave in the arrays rather than sitting in four
    /// runs.
    /// </summary>
    private void CustomizeCommonAll()
    {
        // Every slot uses this three-way test. PlayerPrefs.GetInt returns 0 for a key that was
        // never saved, so on a fresh install each block falls to its last branch. Example:
        // currentlevel1 = 1, getTop1 = 1, toppart1 = 0 gives Equip with the label hidden.
        // currentlevel1 = 1 with getTop1 = 0 gives Get with the label hidden. currentlevel1 = 0
        // gives Get and leaves the label as it was, whatever getTop1 holds.
        if (PlayerPrefs.GetInt("currentlevel1") == 1 && PlayerPrefs.GetInt("getTop1") == 1)
        {
            // The equipped flag is consulted only once the item is both reached and obtained, so
            // toppart1 = 1 with getTop1 = 0 still shows Get and changes no model.
            if (PlayerPrefs.GetInt("toppart1") == 1)
            {
                // Slot 0 holds top 1. Every test compares with 1 exactly, so a stored 2 or -1
                // counts the same as 0.
                customAllPriceLabel[0].text = "Equipped";
                customAllPriceSprite[0].spriteName = "btn_Equipped";
                // Clearing all nine tops before enabling one leaves at most one top active after
                // this block. The bound 9 is fixed and not read from tops.
                for (int i = 0; i < 9; i++) { tops[i].gameObject.SetActive(false); }
                // Top slots do not follow the order of the tops array. Tops 1 to 9 enable tops[4],
                // [6], [8], [5], [7], [2], [0], [3] and [1], so each of the nine entries is used
                // once.
                tops[4].gameObject.SetActive(true);
            }
            else
            {
                // Obtained but not equipped: the button offers Equip and no top is touched. The
                // visible top stays as an earlier call or a later top block in this call leaves
                // it.
                customAllPriceLabel[0].text = "Equip";
                customAllPriceSprite[0].spriteName = "btn_Equip";
            }
            // Hidden in both the obtained branch and the level-only branch below. Nothing in this
            // method sets an unlock-at label active, so once hidden it stays hidden on later calls
            // unless other code shows it again.
            customAllUnlockAtLabel[0].gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("currentlevel1") == 1)
        { 
            // Level reached but item not obtained. The button state is identical to the locked
            // branch below; the two cases differ only in whether the unlock-at label is hidden.
            customAllPriceLabel[0].text = "Get";
            customAllPriceSprite[0].spriteName = "btn_Get";
            customAllUnlockAtLabel[0].gameObject.SetActive(false);
        }else
        {
            // Locked: Get text and sprite, with the unlock-at label's active state left untouched.
            customAllPriceLabel[0].text = "Get";
            customAllPriceSprite[0].spriteName = "btn_Get";
        }
        // Top 2 uses slot 4 and is gated by currentlevel3. The top gates run 1, 3, 6, 9, 12, 15,
        // 18, 21, 24: after the first step of two, each rises by three.
        if (PlayerPrefs.GetInt("currentlevel3") == 1 && PlayerPrefs.GetInt("getTop2") == 1)
        {
            if (PlayerPrefs.GetInt("toppart2") == 1)
            {

                customAllPriceLabel[4].text = "Equipped";
                customAllPriceSprite[4].spriteName = "btn_Equipped";
                // Each equipped top block clears all nine tops first. If both top 1 and top 2 pass
                // their tests, tops[4] is switched on above and off again here, leaving tops[6] as
                // the only active top.
                for (int i = 0; i < 9; i++) { tops[i].gameObject.SetActive(false); }
                tops[6].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[4].text = "Equip";
                customAllPriceSprite[4].spriteName = "btn_Equip";
            }
            // Reached here only when currentlevel3 and getTop2 are both 1, whatever toppart2
            // holds.
            customAllUnlockAtLabel[4].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            customAllPriceLabel[4].text = "Get";
            customAllPriceSprite[4].spriteName = "btn_Get";
            customAllUnlockAtLabel[4].gameObject.SetActive(false);
        }
        else
        { 
            customAllPriceLabel[4].text = "Get";
            customAllPriceSprite[4].spriteName = "btn_Get";
        }
        // Top 3, slot 10, is gated by currentlevel6, which also gates weed 5 in slot 11.
        if (PlayerPrefs.GetInt("currentlevel6") == 1 && PlayerPrefs.GetInt("getTop3") == 1)
        {
            if (PlayerPrefs.GetInt("toppart3") == 1)
            {

                customAllPriceLabel[10].text = "Equipped";
                customAllPriceSprite[10].spriteName = "btn_Equipped";
                for (int i = 0; i < 9; i++) { tops[i].gameObject.SetActive(false); }
                // tops[8] is the highest index this method touches in tops, which is why nine
                // entries are the minimum.
                tops[8].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[10].text = "Equip";
                customAllPriceSprite[10].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[10].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            customAllPriceLabel[10].text = "Get";
            customAllPriceSprite[10].spriteName = "btn_Get";
            customAllUnlockAtLabel[10].gameObject.SetActive(false);
        }
        else
        { 
            customAllPriceLabel[10].text = "Get";
            customAllPriceSprite[10].spriteName = "btn_Get";
        }
        // Top 4, slot 14, needs currentlevel9 and getTop4, and when equipped it shows tops[5]. The
        // same level flag gates weed 7 in slot 15.
        if (PlayerPrefs.GetInt("currentlevel9") == 1 && PlayerPrefs.GetInt("getTop4") == 1)
        {
            if (PlayerPrefs.GetInt("toppart4") == 1)
            {

                customAllPriceLabel[14].text = "Equipped";
                customAllPriceSprite[14].spriteName = "btn_Equipped";
                for (int i = 0; i < 9; i++) { tops[i].gameObject.SetActive(false); }
                tops[5].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[14].text = "Equip";
                customAllPriceSprite[14].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[14].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            customAllPriceLabel[14].text = "Get";
            customAllPriceSprite[14].spriteName = "btn_Get";
            customAllUnlockAtLabel[14].gameObject.SetActive(false);
        }
        else
        { 
            customAllPriceLabel[14].text = "Get";
            customAllPriceSprite[14].spriteName = "btn_Get";
        }
        // Top 5 uses slot 19 under currentlevel12. Middle 4 in slot 20 hangs on the same flag, so
        // one level flag set to 1 hides both their unlock-at labels.
        if (PlayerPrefs.GetInt("currentlevel12") == 1 && PlayerPrefs.GetInt("getTop5") == 1)
        {
            if (PlayerPrefs.GetInt("toppart5") == 1)
            {

                customAllPriceLabel[19].text = "Equipped";
                customAllPriceSprite[19].spriteName = "btn_Equipped";
                for (int i = 0; i < 9; i++) { tops[i].gameObject.SetActive(false); }
                tops[7].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[19].text = "Equip";
                customAllPriceSprite[19].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[19].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            customAllPriceLabel[19].text = "Get";
            customAllPriceSprite[19].spriteName = "btn_Get";
            customAllUnlockAtLabel[19].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[19].text = "Get";
            customAllPriceSprite[19].spriteName = "btn_Get";
        }
        // Top 6 sits in slot 23 behind currentlevel15. That flag also gates body 4 (slot 24) and
        // weed 12 (slot 25), three slots in a row.
        if (PlayerPrefs.GetInt("currentlevel15") == 1 && PlayerPrefs.GetInt("getTop6") == 1)
        {
            if (PlayerPrefs.GetInt("toppart6") == 1)
            {

                customAllPriceLabel[23].text = "Equipped";
                customAllPriceSprite[23].spriteName = "btn_Equipped";
                for (int i = 0; i < 9; i++) { tops[i].gameObject.SetActive(false); }
                // Top 6 enables tops[2]. That is lower than tops[5] for top 4, so array position
                // says nothing about which item is shown.
                tops[2].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[23].text = "Equip";
                customAllPriceSprite[23].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[23].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            customAllPriceLabel[23].text = "Get";
            customAllPriceSprite[23].spriteName = "btn_Get";
            customAllUnlockAtLabel[23].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[23].text = "Get";
            customAllPriceSprite[23].spriteName = "btn_Get";
        }
        // Top 7, slot 29, is the only slot in this method gated by currentlevel18. Its equipped
        // model is tops[0].
        if (PlayerPrefs.GetInt("currentlevel18") == 1 && PlayerPrefs.GetInt("getTop7") == 1)
        {
            if (PlayerPrefs.GetInt("toppart7") == 1)
            {

                customAllPriceLabel[29].text = "Equipped";
                customAllPriceSprite[29].spriteName = "btn_Equipped";
                for (int i = 0; i < 9; i++) { tops[i].gameObject.SetActive(false); }
                tops[0].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[29].text = "Equip";
                customAllPriceSprite[29].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[29].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel18") == 1)
        {
            customAllPriceLabel[29].text = "Get";
            customAllPriceSprite[29].spriteName = "btn_Get";
            customAllUnlockAtLabel[29].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[29].text = "Get";
            customAllPriceSprite[29].spriteName = "btn_Get";
        }
        // Top 8, slot 32, shares currentlevel21 with weed 15 in slot 33. When equipped it shows
        // tops[3].
        if (PlayerPrefs.GetInt("currentlevel21") == 1 && PlayerPrefs.GetInt("getTop8") == 1)
        {
            if (PlayerPrefs.GetInt("toppart8") == 1)
            {

                customAllPriceLabel[32].text = "Equipped";
                customAllPriceSprite[32].spriteName = "btn_Equipped";
                for (int i = 0; i < 9; i++) { tops[i].gameObject.SetActive(false); }
                tops[3].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[32].text = "Equip";
                customAllPriceSprite[32].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[32].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            customAllPriceLabel[32].text = "Get";
            customAllPriceSprite[32].spriteName = "btn_Get";
            customAllUnlockAtLabel[32].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[32].text = "Get";
            customAllPriceSprite[32].spriteName = "btn_Get";
        }
        // Top 9 is the last top block, in slot 36 under currentlevel24, a flag shared with weed
        // 18. If its equipped branch runs, tops[1] is the top left active whatever the eight
        // blocks above chose.
        if (PlayerPrefs.GetInt("currentlevel24") == 1 && PlayerPrefs.GetInt("getTop9") == 1)
        {
            if (PlayerPrefs.GetInt("toppart9") == 1)
            {

                customAllPriceLabel[36].text = "Equipped";
                customAllPriceSprite[36].spriteName = "btn_Equipped";
                for (int i = 0; i < 9; i++) { tops[i].gameObject.SetActive(false); }
                tops[1].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[36].text = "Equip";
                customAllPriceSprite[36].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[36].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            customAllPriceLabel[36].text = "Get";
            customAllPriceSprite[36].spriteName = "btn_Get";
            customAllUnlockAtLabel[36].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[36].text = "Get";
            customAllPriceSprite[36].spriteName = "btn_Get";
        }
        //middle
        if (PlayerPrefs.GetInt("currentlevel1") == 1 && PlayerPrefs.GetInt("getmiddle1") == 1)
        {
            // Middles swap one sprite instead of toggling children. An equipped middle assigns
            // middle.sprite2D, so the last equipped middle block to run sets what is drawn, and an
            // unequipped one keeps the sprite from before. Middle 1 is slot 1 under currentlevel1.
            if (PlayerPrefs.GetInt("middlepart1") == 1)
            {

                customAllPriceLabel[1].text = "Equipped";
                customAllPriceSprite[1].spriteName = "btn_Equipped";
                // Loaded by path from a Resources folder each time this branch runs. The string
                // must name an asset path under Resources, without file extension, for the sprite
                // to be found.
                middle.sprite2D = Resources.Load<Sprite>("middle/plastic_perClick");
            }
            else{
                customAllPriceLabel[1].text = "Equip";
                customAllPriceSprite[1].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[1].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            customAllPriceLabel[1].text = "Get";
            customAllPriceSprite[1].spriteName = "btn_Get";
            customAllUnlockAtLabel[1].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[1].text = "Get";
            customAllPriceSprite[1].spriteName = "btn_Get";
        }
        // Middle 2, slot 6, is gated by currentlevel4 together with weed 3 in slot 7.
        if (PlayerPrefs.GetInt("currentlevel4") == 1 && PlayerPrefs.GetInt("getmiddle2") == 1)
        {
            if (PlayerPrefs.GetInt("middlepart2") == 1)
            {

                customAllPriceLabel[6].text = "Equipped";
                customAllPriceSprite[6].spriteName = "btn_Equipped";
                // Each equipped middle branch loads a different path under the same middle folder,
                // and assigning it replaces any sprite set by the middle blocks above.
                middle.sprite2D = Resources.Load<Sprite>("middle/paper_perClick");
            }
            else
            {
                customAllPriceLabel[6].text = "Equip";
                customAllPriceSprite[6].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[6].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            customAllPriceLabel[6].text = "Get";
            customAllPriceSprite[6].spriteName = "btn_Get";
            customAllUnlockAtLabel[6].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[6].text = "Get";
            customAllPriceSprite[6].spriteName = "btn_Get";
        }
        // Middle 3 uses slot 12 and currentlevel8. Weed 6 in slot 13 also depends on that flag.
        if (PlayerPrefs.GetInt("currentlevel8") == 1 && PlayerPrefs.GetInt("getmiddle3") == 1)
        {
            if (PlayerPrefs.GetInt("middlepart3") == 1)
            {

                customAllPriceLabel[12].text = "Equipped";
                customAllPriceSprite[12].spriteName = "btn_Equipped";
                middle.sprite2D = Resources.Load<Sprite>("middle/aluminum_perClick");

            }
            else
            {
                customAllPriceLabel[12].text = "Equip";
                customAllPriceSprite[12].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[12].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            customAllPriceLabel[12].text = "Get";
            customAllPriceSprite[12].spriteName = "btn_Get";
            customAllUnlockAtLabel[12].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[12].text = "Get";
            customAllPriceSprite[12].spriteName = "btn_Get";
        }
        // Middle 4, slot 20, reuses currentlevel12, the gate already read for top 5 in slot 19.
        // Each block reads its flags from PlayerPrefs again rather than keeping them in a
        // variable.
        if (PlayerPrefs.GetInt("currentlevel12") == 1 && PlayerPrefs.GetInt("getmiddle4") == 1)
        {
            if (PlayerPrefs.GetInt("middlepart4") == 1)
            {

                customAllPriceLabel[20].text = "Equipped";
                customAllPriceSprite[20].spriteName = "btn_Equipped";
                middle.sprite2D = Resources.Load<Sprite>("middle/bronze_perClick");
            }
            else
            {
                customAllPriceLabel[20].text = "Equip";
                customAllPriceSprite[20].spriteName = "btn_Equip";

            }
            customAllUnlockAtLabel[20].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel12") == 1)
        {
            customAllPriceLabel[20].text = "Get";
            customAllPriceSprite[20].spriteName = "btn_Get";
            customAllUnlockAtLabel[20].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[20].text = "Get";
            customAllPriceSprite[20].spriteName = "btn_Get";
        }
        // Middle 5, slot 26, is gated by currentlevel16, shared with weed 13 in slot 27.
        if (PlayerPrefs.GetInt("currentlevel16") == 1 && PlayerPrefs.GetInt("getmiddle5") == 1)
        {
            if (PlayerPrefs.GetInt("middlepart5") == 1)
            {
                customAllPriceLabel[26].text = "Equipped";
                customAllPriceSprite[26].spriteName = "btn_Equipped";
                middle.sprite2D = Resources.Load<Sprite>("middle/gold_perClick");
            }
            else
            {
                customAllPriceLabel[26].text = "Equip";
                customAllPriceSprite[26].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[26].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            customAllPriceLabel[26].text = "Get";
            customAllPriceSprite[26].spriteName = "btn_Get";
            customAllUnlockAtLabel[26].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[26].text = "Get";
            customAllPriceSprite[26].spriteName = "btn_Get";
        }
        // Middle 6 is the last middle block, in slot 30 under currentlevel20 like body 5 in slot
        // 31. If its equipped branch runs, its sprite overrides any middle sprite set above.
        if (PlayerPrefs.GetInt("currentlevel20") == 1 && PlayerPrefs.GetInt("getmiddle6") == 1)
        {
            if (PlayerPrefs.GetInt("middlepart6") == 1)
            {

                customAllPriceLabel[30].text = "Equipped";
                customAllPriceSprite[30].spriteName = "btn_Equipped";
                middle.sprite2D = Resources.Load<Sprite>("middle/diamond_perClick");

            }
            else
            {
                customAllPriceLabel[30].text = "Equip";
                customAllPriceSprite[30].spriteName = "btn_Equip";

            }
            customAllUnlockAtLabel[30].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            customAllPriceLabel[30].text = "Get";
            customAllPriceSprite[30].spriteName = "btn_Get";
            customAllUnlockAtLabel[30].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[30].text = "Get";
            customAllPriceSprite[30].spriteName = "btn_Get";
        }
        //Body
        if (PlayerPrefs.GetInt("currentlevel1") == 1 && PlayerPrefs.GetInt("getbody1") == 1)
        {
            // Bodies follow the middle scheme: body.sprite2D changes only in an equipped branch.
            // With no body passing its equipped test, the body keeps the sprite it had before the
            // call. Body 1 is slot 2 under currentlevel1.
            if (PlayerPrefs.GetInt("bodypart1") == 1)
            {

                customAllPriceLabel[2].text = "Equipped";
                customAllPriceSprite[2].spriteName = "btn_Equipped";
                // Example: with bodypart1 and bodypart3 both 1 and their gates met, this sprite is
                // assigned first and then replaced by the body 3 block further down.
                body.sprite2D = Resources.Load<Sprite>("body/plastic");

            }
            else
            {
                customAllPriceLabel[2].text = "Equip";
                customAllPriceSprite[2].spriteName = "btn_Equip";

            }
            customAllUnlockAtLabel[2].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            customAllPriceLabel[2].text = "Get";
            customAllPriceSprite[2].spriteName = "btn_Get";
            customAllUnlockAtLabel[2].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[2].text = "Get";
            customAllPriceSprite[2].spriteName = "btn_Get";
        }
        // Body 2, slot 8, is gated by currentlevel5, which also gates weed 4 in slot 9.
        if (PlayerPrefs.GetInt("currentlevel5") == 1 && PlayerPrefs.GetInt("getbody2") == 1)
        {
            if (PlayerPrefs.GetInt("bodypart2") == 1)
            {

                customAllPriceLabel[8].text = "Equipped";
                customAllPriceSprite[8].spriteName = "btn_Equipped";
                body.sprite2D = Resources.Load<Sprite>("body/paper");

            }
            else
            {
                customAllPriceLabel[8].text = "Equip";
                customAllPriceSprite[8].spriteName = "btn_Equip";

            }
            customAllUnlockAtLabel[8].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            customAllPriceLabel[8].text = "Get";
            customAllPriceSprite[8].spriteName = "btn_Get";
            customAllUnlockAtLabel[8].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[8].text = "Get";
            customAllPriceSprite[8].spriteName = "btn_Get";
        }
        // Body 3 uses slot 16 and currentlevel10, the flag also read for weed 8 in slot 17.
        if (PlayerPrefs.GetInt("currentlevel10") == 1 && PlayerPrefs.GetInt("getbody3") == 1)
        {
            if (PlayerPrefs.GetInt("bodypart3") == 1)
            {

                customAllPriceLabel[16].text = "Equipped";
                customAllPriceSprite[16].spriteName = "btn_Equipped";
                body.sprite2D = Resources.Load<Sprite>("body/aluminum");

            }
            else
            {
                customAllPriceLabel[16].text = "Equip";
                customAllPriceSprite[16].spriteName = "btn_Equip";

            }
            customAllUnlockAtLabel[16].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            customAllPriceLabel[16].text = "Get";
            customAllPriceSprite[16].spriteName = "btn_Get";
            customAllUnlockAtLabel[16].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[16].text = "Get";
            customAllPriceSprite[16].spriteName = "btn_Get";
        }
        // Body 4, slot 24, is the middle one of the three slots behind currentlevel15.
        if (PlayerPrefs.GetInt("currentlevel15") == 1 && PlayerPrefs.GetInt("getbody4") == 1)
        {
            if (PlayerPrefs.GetInt("bodypart4") == 1)
            {

                customAllPriceLabel[24].text = "Equipped";
                customAllPriceSprite[24].spriteName = "btn_Equipped";
                body.sprite2D = Resources.Load<Sprite>("body/gold_foil");
            }
            else
            {
                customAllPriceLabel[24].text = "Equip";
                customAllPriceSprite[24].spriteName = "btn_Equip";

            }
            customAllUnlockAtLabel[24].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            customAllPriceLabel[24].text = "Get";
            customAllPriceSprite[24].spriteName = "btn_Get";
            customAllUnlockAtLabel[24].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[24].text = "Get";
            customAllPriceSprite[24].spriteName = "btn_Get";
        }
        // Body 5, slot 31, follows middle 6 at slot 30 under the same currentlevel20 flag.
        if (PlayerPrefs.GetInt("currentlevel20") == 1 && PlayerPrefs.GetInt("getbody5") == 1)
        {
            if (PlayerPrefs.GetInt("bodypart5") == 1)
            {

                customAllPriceLabel[31].text = "Equipped";
                customAllPriceSprite[31].spriteName = "btn_Equipped";
                body.sprite2D = Resources.Load<Sprite>("body/leather");

            }
            else
            {
                customAllPriceLabel[31].text = "Equip";
                customAllPriceSprite[31].spriteName = "btn_Equip";

            }
            customAllUnlockAtLabel[31].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel20") == 1)
        {
            customAllPriceLabel[31].text = "Get";
            customAllPriceSprite[31].spriteName = "btn_Get";
            customAllUnlockAtLabel[31].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[31].text = "Get";
            customAllPriceSprite[31].spriteName = "btn_Get";
        }
        // Body 6 is the final body block, in slot 38 under currentlevel25. If its equipped branch
        // runs, its sprite is the body left showing when the method ends.
        if (PlayerPrefs.GetInt("currentlevel25") == 1 && PlayerPrefs.GetInt("getbody6") == 1)
        {
            if (PlayerPrefs.GetInt("bodypart6") == 1)
            {

                customAllPriceLabel[38].text = "Equipped";
                customAllPriceSprite[38].spriteName = "btn_Equipped";
                body.sprite2D = Resources.Load<Sprite>("body/velvet");

            }
            else
            {
                customAllPriceLabel[38].text = "Equip";
                customAllPriceSprite[38].spriteName = "btn_Equip";

            }
            customAllUnlockAtLabel[38].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            customAllPriceLabel[38].text = "Get";
            customAllPriceSprite[38].spriteName = "btn_Get";
            customAllUnlockAtLabel[38].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[38].text = "Get";
            customAllPriceSprite[38].spriteName = "btn_Get";
        }
        //weed
        if (PlayerPrefs.GetInt("currentlevel1") == 1 && PlayerPrefs.GetInt("getweed1") == 1)
        {
            // Weeds use the tops' toggle scheme over nineteen children. Unlike tops, the slot
            // order matches the array: weed N enables weed[N - 1]. Weed 1 is slot 3, the last of
            // the four slots gated by currentlevel1.
            if (PlayerPrefs.GetInt("weedpart1") == 1)
            {

                customAllPriceLabel[3].text = "Equipped";
                customAllPriceSprite[3].spriteName = "btn_Equipped";
                // The bound 19 is fixed, so weed needs at least nineteen entries. Clearing first
                // leaves at most one weed child active after an equipped block, and a later
                // equipped weed block overrides an earlier one.
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[0].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[3].text = "Equip";
                customAllPriceSprite[3].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[3].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel1") == 1)
        {
            customAllPriceLabel[3].text = "Get";
            customAllPriceSprite[3].spriteName = "btn_Get";
            customAllUnlockAtLabel[3].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[3].text = "Get";
            customAllPriceSprite[3].spriteName = "btn_Get";
        }
        // Weed 2, slot 5, reads currentlevel3 again after top 2. The same flag therefore settles
        // both slot 4 and slot 5.
        if (PlayerPrefs.GetInt("currentlevel3") == 1 && PlayerPrefs.GetInt("getweed2") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart2") == 1)
            {

                customAllPriceLabel[5].text = "Equipped";
                customAllPriceSprite[5].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[1].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[5].text = "Equip";
                customAllPriceSprite[5].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[5].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel3") == 1)
        {
            customAllPriceLabel[5].text = "Get";
            customAllPriceSprite[5].spriteName = "btn_Get";
            customAllUnlockAtLabel[5].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[5].text = "Get";
            customAllPriceSprite[5].spriteName = "btn_Get";
        }
        // Weed 3 in slot 7 is gated by currentlevel4, like middle 2 in slot 6.
        if (PlayerPrefs.GetInt("currentlevel4") == 1 && PlayerPrefs.GetInt("getweed3") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart3") == 1)
            {

                customAllPriceLabel[7].text = "Equipped";
                customAllPriceSprite[7].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[2].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[7].text = "Equip";
                customAllPriceSprite[7].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[7].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel4") == 1)
        {
            customAllPriceLabel[7].text = "Get";
            customAllPriceSprite[7].spriteName = "btn_Get";
            customAllUnlockAtLabel[7].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[7].text = "Get";
            customAllPriceSprite[7].spriteName = "btn_Get";
        }
        // Weed 4, slot 9, sits behind currentlevel5, shared with body 2 in slot 8.
        if (PlayerPrefs.GetInt("currentlevel5") == 1 && PlayerPrefs.GetInt("getweed4") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart4") == 1)
            {

                customAllPriceLabel[9].text = "Equipped";
                customAllPriceSprite[9].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[3].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[9].text = "Equip";
                customAllPriceSprite[9].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[9].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel5") == 1)
        {
            customAllPriceLabel[9].text = "Get";
            customAllPriceSprite[9].spriteName = "btn_Get";
            customAllUnlockAtLabel[9].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[9].text = "Get";
            customAllPriceSprite[9].spriteName = "btn_Get";
        }
        // Weed 5, slot 11, sits behind currentlevel6, shared with top 3 in slot 10.
        if (PlayerPrefs.GetInt("currentlevel6") == 1 && PlayerPrefs.GetInt("getweed5") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart5") == 1)
            {

                customAllPriceLabel[11].text = "Equipped";
                customAllPriceSprite[11].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[4].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[11].text = "Equip";
                customAllPriceSprite[11].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[11].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel6") == 1)
        {
            customAllPriceLabel[11].text = "Get";
            customAllPriceSprite[11].spriteName = "btn_Get";
            customAllUnlockAtLabel[11].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[11].text = "Get";
            customAllPriceSprite[11].spriteName = "btn_Get";
        }
        // Weed 6, slot 13, sits behind currentlevel8, shared with middle 3 in slot 12.
        if (PlayerPrefs.GetInt("currentlevel8") == 1 && PlayerPrefs.GetInt("getweed6") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart6") == 1)
            {

                customAllPriceLabel[13].text = "Equipped";
                customAllPriceSprite[13].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[5].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[13].text = "Equip";
                customAllPriceSprite[13].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[13].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel8") == 1)
        {
            customAllPriceLabel[13].text = "Get";
            customAllPriceSprite[13].spriteName = "btn_Get";
            customAllUnlockAtLabel[13].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[13].text = "Get";
            customAllPriceSprite[13].spriteName = "btn_Get";
        }
        // Weed 7, slot 15, sits behind currentlevel9, shared with top 4 in slot 14.
        if (PlayerPrefs.GetInt("currentlevel9") == 1 && PlayerPrefs.GetInt("getweed7") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart7") == 1)
            {

                customAllPriceLabel[15].text = "Equipped";
                customAllPriceSprite[15].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[6].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[15].text = "Equip";
                customAllPriceSprite[15].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[15].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel9") == 1)
        {
            customAllPriceLabel[15].text = "Get";
            customAllPriceSprite[15].spriteName = "btn_Get";
            customAllUnlockAtLabel[15].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[15].text = "Get";
            customAllPriceSprite[15].spriteName = "btn_Get";
        }
        // Weed 8, slot 17, sits behind currentlevel10, shared with body 3 in slot 16.
        if (PlayerPrefs.GetInt("currentlevel10") == 1 && PlayerPrefs.GetInt("getweed8") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart8") == 1)
            {

                customAllPriceLabel[17].text = "Equipped";
                customAllPriceSprite[17].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[7].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[17].text = "Equip";
                customAllPriceSprite[17].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[17].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel10") == 1)
        {
            customAllPriceLabel[17].text = "Get";
            customAllPriceSprite[17].spriteName = "btn_Get";
            customAllUnlockAtLabel[17].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[17].text = "Get";
            customAllPriceSprite[17].spriteName = "btn_Get";
        }
        // Weed 9 in slot 18 is the only slot gated by currentlevel11.
        if (PlayerPrefs.GetInt("currentlevel11") == 1 && PlayerPrefs.GetInt("getweed9") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart9") == 1)
            {

                customAllPriceLabel[18].text = "Equipped";
                customAllPriceSprite[18].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[8].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[18].text = "Equip";
                customAllPriceSprite[18].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[18].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            customAllPriceLabel[18].text = "Get";
            customAllPriceSprite[18].spriteName = "btn_Get";
            customAllUnlockAtLabel[18].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[18].text = "Get";
            customAllPriceSprite[18].spriteName = "btn_Get";
        }
        // Weed 10, slot 21, is the only slot gated by currentlevel13.
        if (PlayerPrefs.GetInt("currentlevel13") == 1 && PlayerPrefs.GetInt("getweed10") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart10") == 1)
            {

                customAllPriceLabel[21].text = "Equipped";
                customAllPriceSprite[21].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[9].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[21].text = "Equip";
                customAllPriceSprite[21].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[21].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel13") == 1)
        {
            customAllPriceLabel[21].text = "Get";
            customAllPriceSprite[21].spriteName = "btn_Get";
            customAllUnlockAtLabel[21].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[21].text = "Get";
            customAllPriceSprite[21].spriteName = "btn_Get";
        }
        // Weed 11, slot 22, is the only slot gated by currentlevel14.
        if (PlayerPrefs.GetInt("currentlevel14") == 1 && PlayerPrefs.GetInt("getweed11") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart11") == 1)
            {

                customAllPriceLabel[22].text = "Equipped";
                customAllPriceSprite[22].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[10].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[22].text = "Equip";
                customAllPriceSprite[22].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[22].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel14") == 1)
        {
            customAllPriceLabel[22].text = "Get";
            customAllPriceSprite[22].spriteName = "btn_Get";
            customAllUnlockAtLabel[22].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[22].text = "Get";
            customAllPriceSprite[22].spriteName = "btn_Get";
        }
        // Weed 12, slot 25, is the last of the three slots behind currentlevel15.
        if (PlayerPrefs.GetInt("currentlevel15") == 1 && PlayerPrefs.GetInt("getweed12") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart12") == 1)
            {

                customAllPriceLabel[25].text = "Equipped";
                customAllPriceSprite[25].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[11].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[25].text = "Equip";
                customAllPriceSprite[25].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[25].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel15") == 1)
        {
            customAllPriceLabel[25].text = "Get";
            customAllPriceSprite[25].spriteName = "btn_Get";
            customAllUnlockAtLabel[25].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[25].text = "Get";
            customAllPriceSprite[25].spriteName = "btn_Get";
        }
        // Weed 13, slot 27, sits behind currentlevel16, shared with middle 5 in slot 26.
        if (PlayerPrefs.GetInt("currentlevel16") == 1 && PlayerPrefs.GetInt("getweed13") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart13") == 1)
            {

                customAllPriceLabel[27].text = "Equipped";
                customAllPriceSprite[27].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[12].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[27].text = "Equip";
                customAllPriceSprite[27].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[27].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel16") == 1)
        {
            customAllPriceLabel[27].text = "Get";
            customAllPriceSprite[27].spriteName = "btn_Get";
            customAllUnlockAtLabel[27].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[27].text = "Get";
            customAllPriceSprite[27].spriteName = "btn_Get";
        }
        // Weed 14, slot 28, is the only slot gated by currentlevel17.
        if (PlayerPrefs.GetInt("currentlevel17") == 1 && PlayerPrefs.GetInt("getweed14") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart14") == 1)
            {

                customAllPriceLabel[28].text = "Equipped";
                customAllPriceSprite[28].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[13].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[28].text = "Equip";
                customAllPriceSprite[28].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[28].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel17") == 1)
        {
            customAllPriceLabel[28].text = "Get";
            customAllPriceSprite[28].spriteName = "btn_Get";
            customAllUnlockAtLabel[28].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[28].text = "Get";
            customAllPriceSprite[28].spriteName = "btn_Get";
        }
        // Weed 15, slot 33, sits behind currentlevel21, shared with top 8 in slot 32. No flag for
        // levels 19 or 20 appears between here and weed 14, so weeds 14 and 15 need different
        // level flags.
        if (PlayerPrefs.GetInt("currentlevel21") == 1 && PlayerPrefs.GetInt("getweed15") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart15") == 1)
            {

                customAllPriceLabel[33].text = "Equipped";
                customAllPriceSprite[33].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[14].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[33].text = "Equip";
                customAllPriceSprite[33].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[33].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel21") == 1)
        {
            customAllPriceLabel[33].text = "Get";
            customAllPriceSprite[33].spriteName = "btn_Get";
            customAllUnlockAtLabel[33].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[33].text = "Get";
            customAllPriceSprite[33].spriteName = "btn_Get";
        }
        // Weed 16, slot 34, is the only slot gated by currentlevel22.
        if (PlayerPrefs.GetInt("currentlevel22") == 1 && PlayerPrefs.GetInt("getweed16") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart16") == 1)
            {

                customAllPriceLabel[34].text = "Equipped";
                customAllPriceSprite[34].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[15].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[34].text = "Equip";
                customAllPriceSprite[34].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[34].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel22") == 1)
        {
            customAllPriceLabel[34].text = "Get";
            customAllPriceSprite[34].spriteName = "btn_Get";
            customAllUnlockAtLabel[34].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[34].text = "Get";
            customAllPriceSprite[34].spriteName = "btn_Get";
        }
        // Weed 17, slot 35, is the only slot gated by currentlevel23.
        if (PlayerPrefs.GetInt("currentlevel23") == 1 && PlayerPrefs.GetInt("getweed17") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart17") == 1)
            {

                customAllPriceLabel[35].text = "Equipped";
                customAllPriceSprite[35].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[16].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[35].text = "Equip";
                customAllPriceSprite[35].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[35].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel23") == 1)
        {
            customAllPriceLabel[35].text = "Get";
            customAllPriceSprite[35].spriteName = "btn_Get";
            customAllUnlockAtLabel[35].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[35].text = "Get";
            customAllPriceSprite[35].spriteName = "btn_Get";
        }
        // Weed 18, slot 37, sits behind currentlevel24, shared with top 9 in slot 36.
        if (PlayerPrefs.GetInt("currentlevel24") == 1 && PlayerPrefs.GetInt("getweed18") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart18") == 1)
            {

                customAllPriceLabel[37].text = "Equipped";
                customAllPriceSprite[37].spriteName = "btn_Equipped";
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[17].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[37].text = "Equip";
                customAllPriceSprite[37].spriteName = "btn_Equip";
            }
            customAllUnlockAtLabel[37].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel24") == 1)
        {
            customAllPriceLabel[37].text = "Get";
            customAllPriceSprite[37].spriteName = "btn_Get";
            customAllUnlockAtLabel[37].gameObject.SetActive(false);
        }
        else
        {
            customAllPriceLabel[37].text = "Get";
            customAllPriceSprite[37].spriteName = "btn_Get";
        }
        // Weed 19, slot 39, is the last block of the method and is gated by currentlevel25 with
        // body 6. The level flags read here cover 1 to 25 except 2, 7 and 19, none of which any
        // slot depends on.
        if (PlayerPrefs.GetInt("currentlevel25") == 1 && PlayerPrefs.GetInt("getweed19") == 1)
        {
            if (PlayerPrefs.GetInt("weedpart19") == 1)
            {

                customAllPriceLabel[39].text = "Equipped";
                customAllPriceSprite[39].spriteName = "btn_Equipped";
                // Example: with weedpart3 and weedpart19 both 1 and their gates met, weed[2] is
                // enabled at weed 3 and switched off again here. weed[18] is then the only active
                // weed.
                for (int i = 0; i < 19; i++) { weed[i].gameObject.SetActive(false); }
                weed[18].gameObject.SetActive(true);
            }
            else
            {
                customAllPriceLabel[39].text = "Equip";
                customAllPriceSprite[39].spriteName = "btn_Equip";
            }
            // Hiding here is the final change to any unlock-at label in the call.
            customAllUnlockAtLabel[39].gameObject.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("currentlevel25") == 1)
        {
            customAllPriceLabel[39].text = "Get";
            customAllPriceSprite[39].spriteName = "btn_Get";
            customAllUnlockAtLabel[39].gameObject.SetActive(false);
        }
        else
        {
            // Locked final slot: only the button text and sprite are set, so slot 39's unlock-at
            // label keeps its earlier state.
            customAllPriceLabel[39].text = "Get";
            customAllPriceSprite[39].spriteName = "btn_Get";
        }

    }
}

/*
 * Switches the customize screen between its item panels and refreshes the shop button on each item
 * slot from saved progress. Each click handler activates one scroll panel, deactivates the others,
 * and moves the green highlight to a fixed x position. The Body, Middle and Top handlers then go
 * through their slots in order, reading three PlayerPrefs integers per slot: a level flag, an
 * obtained flag and an equipped flag, each counted as set only when it equals 1.
 * PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh save every slot shows "Get". The
 * All handler passes its refresh to CustomizeCommonAll, and the other three handlers only read
 * PlayerPrefs, never write it.
 */
using UnityEngine;

#pragma warning disable 618

public partial class GameManager : MonoBehaviour {


	//customize--------------------------
	public void CustomizeScrollAllClick()
	{
		// Only the all-items panel is left active. The weed panel is deactivated here as in every
		// handler in this file, so none of these four clicks leaves it visible.
		customScrollAll.SetActive (true);
		customScrollBody.SetActive (false);
		customScrollMiddle.SetActive(false);
		customScrollTop.SetActive(false);
		customScrollWeed.SetActive(false);

		// The highlight x positions are -304 for All, -152 for Top, 0 for Middle and 152 for Body,
		// all at y 185. That is a fixed 152-unit step, so the buttons read left to right as All,
		// Top, Middle, Body.
		greenSprite.transform.localPosition = new Vector3 (-304, 185, 0f);
		// This handler rebuilds no slot buttons itself. The refresh for this panel is done by
		// CustomizeCommonAll, which runs after the panel has been activated.
		CustomizeCommonAll ();

	}
	/// <summary>
	/// Rebuilds six body slots at indices 0 to 5. customBodyPriceLabel, customBodyPriceSprite and
	/// customBodyUnlockAtLabel each need at least six entries; otherwise an
	/// IndexOutOfRangeException stops the method partway, leaving earlier slots updated and later
	/// ones stale. Slots 1 to 6 are gated by the fixed level keys currentlevel1, 5, 10, 15, 20 and
	/// 25.
	/// </summary>
	public void CustomizeScrollBodyClick()
	{
		customScrollAll.SetActive (false);
		customScrollBody.SetActive (true);
		customScrollMiddle.SetActive(false);
		customScrollTop.SetActive(false);
		customScrollWeed.SetActive(false);
		// The panel and highlight are switched before any slot is read, so a failure in the slot
		// loop below still leaves the Body panel showing.
		greenSprite.transform.localPosition = new Vector3 (152, 185, 0f);
		//1-----------------------------------------------

		if (PlayerPrefs.GetInt ("currentlevel1") == 1 && PlayerPrefs.GetInt ("getbody1") == 1) 
		{
			// The equipped flag is read only when the slot is both level-unlocked and obtained. It
			// only chooses between "Equipped" and "Equip". Nothing here compares slots, so several
			// slots show "Equipped" if more than one bodypart key is 1.
			if (PlayerPrefs.GetInt ("bodypart1") == 1) {
				customBodyPriceLabel [0].text = "Equipped";
				customBodyPriceSprite [0].spriteName = "btn_Equipped";
			} else {
				customBodyPriceLabel [0].text = "Equip";
				customBodyPriceSprite [0].spriteName = "btn_Equip";
			}
			// The unlock-level hint is hidden whenever the level flag is 1. This happens in this
			// branch and in the next one, whether or not the item is obtained.
			customBodyUnlockAtLabel [0].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel1") == 1)
		{
			// Level flag set but not obtained gives the same "Get" label and sprite as the locked
			// case. The only visible difference between the two cases is that the unlock hint is
			// hidden here.
			customBodyPriceLabel[0].text = "Get";
			customBodyPriceSprite [0].spriteName = "btn_Get";
			customBodyUnlockAtLabel [0].gameObject.SetActive (false);
		}
		else
		{
			// Level flag not 1, including a missing key that reads as 0: only the label and sprite
			// are written. The unlock hint's active state is left as it already was and is not
			// switched back on.
			customBodyPriceLabel[0].text = "Get";
			customBodyPriceSprite [0].spriteName = "btn_Get";
		}
		//2-----------------------------------------------

		if (PlayerPrefs.GetInt ("currentlevel5") == 1 && PlayerPrefs.GetInt ("getbody2") == 1) 
		{
			// Example: with currentlevel5 = 1, getbody2 = 1 and bodypart2 = 0, the outer test
			// passes and this one fails. Slot index 1 then shows "Equip" with btn_Equip, and its
			// hint is hidden.
			if (PlayerPrefs.GetInt ("bodypart2") == 1) {
				customBodyPriceLabel [1].text = "Equipped";
				customBodyPriceSprite [1].spriteName = "btn_Equipped";
			} else {
				customBodyPriceLabel [1].text = "Equip";
				customBodyPriceSprite [1].spriteName = "btn_Equip";
			}
			customBodyUnlockAtLabel [1].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel5") == 1)
		{
			customBodyPriceLabel[1].text = "Get";
			customBodyPriceSprite [1].spriteName = "btn_Get";
			customBodyUnlockAtLabel [1].gameObject.SetActive (false);
		}
		else
		{
			customBodyPriceLabel[1].text = "Get";
			customBodyPriceSprite [1].spriteName = "btn_Get";
		}
		//3-----------------------------------------------

		if (PlayerPrefs.GetInt ("currentlevel10") == 1 && PlayerPrefs.GetInt ("getbody3") == 1) 
		{
			if (PlayerPrefs.GetInt ("bodypart3") == 1) {
				customBodyPriceLabel [2].text = "Equipped";
				customBodyPriceSprite [2].spriteName = "btn_Equipped";
			} else {
				customBodyPriceLabel [2].text = "Equip";
				customBodyPriceSprite [2].spriteName = "btn_Equip";
			}
			customBodyUnlockAtLabel [2].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel10") == 1)
		{
			customBodyPriceLabel[2].text = "Get";
			customBodyPriceSprite [2].spriteName = "btn_Get";
			customBodyUnlockAtLabel [2].gameObject.SetActive (false);
		}
		else
		{
			customBodyPriceLabel[2].text = "Get";
			customBodyPriceSprite [2].spriteName = "btn_Get";
		}

		//4-----------------------------------------------

		if (PlayerPrefs.GetInt ("currentlevel15") == 1 && PlayerPrefs.GetInt ("getbody4") == 1) 
		{
			if (PlayerPrefs.GetInt ("bodypart4") == 1) {
				customBodyPriceLabel [3].text = "Equipped";
				customBodyPriceSprite [3].spriteName = "btn_Equipped";
			} else {
				customBodyPriceLabel [3].text = "Equip";
				customBodyPriceSprite [3].spriteName = "btn_Equip";
			}
			customBodyUnlockAtLabel [3].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel15") == 1)
		{
			customBodyPriceLabel[3].text = "Get";
			customBodyPriceSprite [3].spriteName = "btn_Get";
			customBodyUnlockAtLabel [3].gameObject.SetActive (false);
		}
		else
		{
			customBodyPriceLabel[3].text = "Get";
			customBodyPriceSprite [3].spriteName = "btn_Get";
		}

		//5-----------------------------------------------

		if (PlayerPrefs.GetInt ("currentlevel20") == 1 && PlayerPrefs.GetInt ("getbody5") == 1) 
		{
			if (PlayerPrefs.GetInt ("bodypart5") == 1) {
				customBodyPriceLabel [4].text = "Equipped";
				customBodyPriceSprite [4].spriteName = "btn_Equipped";
			} else {
				customBodyPriceLabel [4].text = "Equip";
				customBodyPriceSprite [4].spriteName = "btn_Equip";
			}
			customBodyUnlockAtLabel [4].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel20") == 1)
		{
			customBodyPriceLabel[4].text = "Get";
			customBodyPriceSprite [4].spriteName = "btn_Get";
			customBodyUnlockAtLabel [4].gameObject.SetActive (false);
		}
		else
		{
			// Locked slot 5. currentlevel20 also gates Middle slot 6, so one stored value changes
			// both panels.
			customBodyPriceLabel[4].text = "Get";
			customBodyPriceSprite [4].spriteName = "btn_Get";
		}
		//6-----------------------------------------------
		if (PlayerPrefs.GetInt ("currentlevel25") == 1 && PlayerPrefs.GetInt ("getbody6") == 1) 
		{
			if (PlayerPrefs.GetInt ("bodypart6") == 1) {
				customBodyPriceLabel [5].text = "Equipped";
				customBodyPriceSprite [5].spriteName = "btn_Equipped";
			} else {
				customBodyPriceLabel [5].text = "Equip";
				customBodyPriceSprite [5].spriteName = "btn_Equip";
			}
			customBodyUnlockAtLabel [5].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel25") == 1)
		{
			customBodyPriceLabel[5].text = "Get";
			customBodyPriceSprite [5].spriteName = "btn_Get";
			customBodyUnlockAtLabel [5].gameObject.SetActive (false);
		}
		else
		{
			customBodyPriceLabel[5].text = "Get";
			customBodyPriceSprite [5].spriteName = "btn_Get";
		}


	}
	/// <summary>
	/// Works the same way as the Body handler over six middle slots. It reads currentlevel1, 4, 8,
	/// 12, 16 and 20 together with getmiddleN and middlepartN, and the three customMiddle arrays
	/// need at least six entries.
	/// </summary>
	public void CustomizeScrollMiddleClick()
	{
		customScrollAll.SetActive (false);
		customScrollBody.SetActive (false);
		customScrollMiddle.SetActive(true);
		customScrollTop.SetActive(false);
		customScrollWeed.SetActive(false);
		greenSprite.transform.localPosition = new Vector3 (0, 185, 0f);
		//1-----------------------------------------------------------


		if (PlayerPrefs.GetInt ("currentlevel1") == 1 && PlayerPrefs.GetInt ("getmiddle1") == 1)
		{
			// Because this check is nested, middlepart1 is ignored unless both currentlevel1 and
			// getmiddle1 equal 1. A stored middlepart1 of 1 on a locked or unowned slot still
			// shows "Get".
			if (PlayerPrefs.GetInt ("middlepart1") == 1) 
			{
				customMiddlePriceLabel [0].text = "Equipped";
				customMiddlePriceSprite [0].spriteName = "btn_Equipped";
			} 
			else
			{
				customMiddlePriceLabel [0].text = "Equip";
				customMiddlePriceSprite [0].spriteName = "btn_Equip";
			}
			customMiddleUnlockAtLabel [0].gameObject.SetActive (false);
		}
		else if (PlayerPrefs.GetInt ("currentlevel1") == 1)
		{
			customMiddlePriceLabel[0].text = "Get";
			customMiddlePriceSprite [0].spriteName = "btn_Get";
			customMiddleUnlockAtLabel [0].gameObject.SetActive (false);
		}
		else
		{
			customMiddlePriceLabel[0].text = "Get";
			customMiddlePriceSprite [0].spriteName = "btn_Get";
		}



		//2------------------------------------------------------------
		if (PlayerPrefs.GetInt ("currentlevel4") == 1 && PlayerPrefs.GetInt ("getmiddle2") == 1) 
		{
			if (PlayerPrefs.GetInt ("middlepart2") == 1) {
				customMiddlePriceLabel [1].text = "Equipped";
				customMiddlePriceSprite [1].spriteName = "btn_Equipped";
			} else {
				customMiddlePriceLabel [1].text = "Equip";
				customMiddlePriceSprite [1].spriteName = "btn_Equip";
			}
			customMiddleUnlockAtLabel [1].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel4") == 1)
		{
			customMiddlePriceLabel[1].text = "Get";
			customMiddlePriceSprite [1].spriteName = "btn_Get";
			customMiddleUnlockAtLabel [1].gameObject.SetActive (false);
		}
		else
		{
			customMiddlePriceLabel[1].text = "Get";
			customMiddlePriceSprite [1].spriteName = "btn_Get";
		}
		//3------------------------------------------------------------
		if (PlayerPrefs.GetInt ("currentlevel8") == 1 && PlayerPrefs.GetInt ("getmiddle3") == 1) 
		{
			if (PlayerPrefs.GetInt ("middlepart3") == 1) {
				customMiddlePriceLabel [2].text = "Equipped";
				customMiddlePriceSprite [2].spriteName = "btn_Equipped";
			} else {
				customMiddlePriceLabel [2].text = "Equip";
				customMiddlePriceSprite [2].spriteName = "btn_Equip";
			}
			customMiddleUnlockAtLabel [2].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel8") == 1)
		{
			// Example: currentlevel8 = 1 with getmiddle3 = 0 fails the first test and passes the
			// second. Slot index 2 therefore shows "Get" with btn_Get and its hint hidden.
			customMiddlePriceLabel[2].text = "Get";
			customMiddlePriceSprite [2].spriteName = "btn_Get";
			customMiddleUnlockAtLabel [2].gameObject.SetActive (false);
		}
		else
		{
			customMiddlePriceLabel[2].text = "Get";
			customMiddlePriceSprite [2].spriteName = "btn_Get";
		}

		//4------------------------------------------------------------

		if (PlayerPrefs.GetInt ("currentlevel12") == 1 && PlayerPrefs.GetInt ("getmiddle4") == 1) 
		{
			if (PlayerPrefs.GetInt ("middlepart4") == 1) {
				customMiddlePriceLabel [3].text = "Equipped";
				customMiddlePriceSprite [3].spriteName = "btn_Equipped";
			} else {
				customMiddlePriceLabel [3].text = "Equip";
				customMiddlePriceSprite [3].spriteName = "btn_Equip";
			}
			customMiddleUnlockAtLabel [3].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel12") == 1)
		{
			// currentlevel12 gates both this Middle slot 4 and Top slot 5, so changing that key's
			// meaning affects two panels.
			customMiddlePriceLabel[3].text = "Get";
			customMiddlePriceSprite [3].spriteName = "btn_Get";
			customMiddleUnlockAtLabel [3].gameObject.SetActive (false);
		}
		else
		{
			customMiddlePriceLabel[3].text = "Get";
			customMiddlePriceSprite [3].spriteName = "btn_Get";
		}

		//5------------------------------------------------------------
		if (PlayerPrefs.GetInt ("currentlevel16") == 1 && PlayerPrefs.GetInt ("getmiddle5") == 1) 
		{
			if (PlayerPrefs.GetInt ("middlepart5") == 1) {
				customMiddlePriceLabel [4].text = "Equipped";
				customMiddlePriceSprite [4].spriteName = "btn_Equipped";
			} else {
				customMiddlePriceLabel [4].text = "Equip";
				customMiddlePriceSprite [4].spriteName = "btn_Equip";
			}
			customMiddleUnlockAtLabel [4].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel16") == 1)
		{
			customMiddlePriceLabel[4].text = "Get";
			customMiddlePriceSprite [4].spriteName = "btn_Get";
			customMiddleUnlockAtLabel [4].gameObject.SetActive (false);
		}
		else
		{
			customMiddlePriceLabel[4].text = "Get";
			customMiddlePriceSprite [4].spriteName = "btn_Get";
		}

		//6------------------------------------------------------------
		if (PlayerPrefs.GetInt ("currentlevel20") == 1 && PlayerPrefs.GetInt ("getmiddle6") == 1) 
		{
			if (PlayerPrefs.GetInt ("middlepart6") == 1) {
				customMiddlePriceLabel [5].text = "Equipped";
				customMiddlePriceSprite [5].spriteName = "btn_Equipped";
			} else {
				customMiddlePriceLabel [5].text = "Equip";
				customMiddlePriceSprite [5].spriteName = "btn_Equip";
			}
			customMiddleUnlockAtLabel [5].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel20") == 1)
		{
			// currentlevel20 is the same key read by Body slot 5. Setting it to 1 unlocks both
			// slots at once, though each still needs its own get key to show "Equip".
			customMiddlePriceLabel[5].text = "Get";
			customMiddlePriceSprite [5].spriteName = "btn_Get";
			customMiddleUnlockAtLabel [5].gameObject.SetActive (false);
		}
		else
		{
			customMiddlePriceLabel[5].text = "Get";
			customMiddlePriceSprite [5].spriteName = "btn_Get";
		}
	
	}
	/// <summary>
	/// Refreshes nine top slots at indices 0 to 8, gated by currentlevel1, 3, 6, 9, 12, 15, 18, 21
	/// and 24. Ownership is read from getTopN with a capital T, while equipping is read from
	/// lowercase topparts keys (toppartN). These key strings must match exactly what the rest of
	/// the game stores, or the slot falls back to "Get".
	/// </summary>
	public void CustomizeScrollTopClick()
	{
		customScrollAll.SetActive (false);
		customScrollBody.SetActive (false);
		customScrollMiddle.SetActive(false);
		customScrollTop.SetActive(true);
		customScrollWeed.SetActive(false);
		// The Top highlight sits one 152-unit step right of All's -304.
		greenSprite.transform.localPosition = new Vector3 (-152, 185, 0f);
		//1------------
		if (PlayerPrefs.GetInt ("currentlevel1") == 1 && PlayerPrefs.GetInt ("getTop1") == 1) 
		{
			if (PlayerPrefs.GetInt ("toppart1") == 1) {
				customTopPriceLabel [0].text = "Equipped";
				customTopPriceSprite [0].spriteName = "btn_Equipped";
			} else {
				customTopPriceLabel [0].text = "Equip";
				customTopPriceSprite [0].spriteName = "btn_Equip";
			}
			customTopUnlockAtLabel [0].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel1") == 1)
		{
			customTopPriceLabel[0].text = "Get";
			customTopPriceSprite [0].spriteName = "btn_Get";
			customTopUnlockAtLabel [0].gameObject.SetActive (false);
		}
		else
		{
			customTopPriceLabel[0].text = "Get";
			customTopPriceSprite [0].spriteName = "btn_Get";
		}



		//2------------
		if (PlayerPrefs.GetInt ("currentlevel3") == 1 && PlayerPrefs.GetInt ("getTop2") == 1) 
		{
			// Example: currentlevel3 = 1 and getTop2 = 1 with toppart2 = 1 gives "Equipped" with
			// btn_Equipped on slot index 1. The same inputs with getTop2 = 0 give "Get" instead,
			// whatever toppart2 holds.
			if (PlayerPrefs.GetInt ("toppart2") == 1) {
				customTopPriceLabel [1].text = "Equipped";
				customTopPriceSprite [1].spriteName = "btn_Equipped";
			} else {
				customTopPriceLabel [1].text = "Equip";
				customTopPriceSprite [1].spriteName = "btn_Equip";
			}
			customTopUnlockAtLabel [1].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel3") == 1)
		{
			customTopPriceLabel[1].text = "Get";
			customTopPriceSprite [1].spriteName = "btn_Get";
			customTopUnlockAtLabel [1].gameObject.SetActive (false);
		}
		else
		{
			customTopPriceLabel[1].text = "Get";
			customTopPriceSprite [1].spriteName = "btn_Get";
		}

		//3------------
		if (PlayerPrefs.GetInt ("currentlevel6") == 1 && PlayerPrefs.GetInt ("getTop3") == 1) 
		{
			if (PlayerPrefs.GetInt ("toppart3") == 1) {
				customTopPriceLabel [2].text = "Equipped";
				customTopPriceSprite [2].spriteName = "btn_Equipped";
			} else {
				customTopPriceLabel [2].text = "Equip";
				customTopPriceSprite [2].spriteName = "btn_Equip";
			}
			customTopUnlockAtLabel [2].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel6") == 1)
		{
			customTopPriceLabel[2].text = "Get";
			customTopPriceSprite [2].spriteName = "btn_Get";
			customTopUnlockAtLabel [2].gameObject.SetActive (false);
		}
		else
		{
			customTopPriceLabel[2].text = "Get";
			customTopPriceSprite [2].spriteName = "btn_Get";
		}

		//4------------
		if (PlayerPrefs.GetInt ("currentlevel9") == 1 && PlayerPrefs.GetInt ("getTop4") == 1) 
		{
			if (PlayerPrefs.GetInt ("toppart4") == 1) {
				customTopPriceLabel [3].text = "Equipped";
				customTopPriceSprite [3].spriteName = "btn_Equipped";
			} else {
				customTopPriceLabel [3].text = "Equip";
				customTopPriceSprite [3].spriteName = "btn_Equip";
			}
			customTopUnlockAtLabel [3].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel9") == 1)
		{
			customTopPriceLabel[3].text = "Get";
			customTopPriceSprite [3].spriteName = "btn_Get";
			customTopUnlockAtLabel [3].gameObject.SetActive (false);
		}
		else
		{
			customTopPriceLabel[3].text = "Get";
			customTopPriceSprite [3].spriteName = "btn_Get";
		}

		//5------------
		if (PlayerPrefs.GetInt ("currentlevel12") == 1 && PlayerPrefs.GetInt ("getTop5") == 1) 
		{
			if (PlayerPrefs.GetInt ("toppart5") == 1) {
				customTopPriceLabel [4].text = "Equipped";
				customTopPriceSprite [4].spriteName = "btn_Equipped";
			} else {
				customTopPriceLabel [4].text = "Equip";
				customTopPriceSprite [4].spriteName = "btn_Equip";
			}
			customTopUnlockAtLabel [4].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel12") == 1)
		{
			customTopPriceLabel[4].text = "Get";
			customTopPriceSprite [4].spriteName = "btn_Get";
			customTopUnlockAtLabel [4].gameObject.SetActive (false);
		}
		else
		{
			customTopPriceLabel[4].text = "Get";
			customTopPriceSprite [4].spriteName = "btn_Get";
		}

		//6------------
		if (PlayerPrefs.GetInt ("currentlevel15") == 1 && PlayerPrefs.GetInt ("getTop6") == 1) 
		{
			// currentlevel15 also gates Body slot 4, and currentlevel1 gates the first slot of all
			// three panels.
			if (PlayerPrefs.GetInt ("toppart6") == 1) {
				customTopPriceLabel [5].text = "Equipped";
				customTopPriceSprite [5].spriteName = "btn_Equipped";
			} else {
				customTopPriceLabel [5].text = "Equip";
				customTopPriceSprite [5].spriteName = "btn_Equip";
			}
			customTopUnlockAtLabel [5].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel15") == 1)
		{
			customTopPriceLabel[5].text = "Get";
			customTopPriceSprite [5].spriteName = "btn_Get";
			customTopUnlockAtLabel [5].gameObject.SetActive (false);
		}
		else
		{
			customTopPriceLabel[5].text = "Get";
			customTopPriceSprite [5].spriteName = "btn_Get";
		}

		//7------------
		if (PlayerPrefs.GetInt ("currentlevel18") == 1 && PlayerPrefs.GetInt ("getTop7") == 1) 
		{
			// Slots 7 to 9 exist only on this panel. They use indices 6 to 8, which the Body and
			// Middle arrays never reach.
			if (PlayerPrefs.GetInt ("toppart7") == 1) {
				customTopPriceLabel [6].text = "Equipped";
				customTopPriceSprite [6].spriteName = "btn_Equipped";
			} else {
				customTopPriceLabel [6].text = "Equip";
				customTopPriceSprite [6].spriteName = "btn_Equip";
			}
			customTopUnlockAtLabel [6].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel18") == 1)
		{
			customTopPriceLabel[6].text = "Get";
			customTopPriceSprite [6].spriteName = "btn_Get";
			customTopUnlockAtLabel [6].gameObject.SetActive (false);
		}
		else
		{
			customTopPriceLabel[6].text = "Get";
			customTopPriceSprite [6].spriteName = "btn_Get";
		}

		//8------------
		if (PlayerPrefs.GetInt ("currentlevel21") == 1 && PlayerPrefs.GetInt ("getTop8") == 1) 
		{
			if (PlayerPrefs.GetInt ("toppart8") == 1) {
				customTopPriceLabel [7].text = "Equipped";
				customTopPriceSprite [7].spriteName = "btn_Equipped";
			} else {
				customTopPriceLabel [7].text = "Equip";
				customTopPriceSprite [7].spriteName = "btn_Equip";
			}
			customTopUnlockAtLabel [7].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel21") == 1)
		{
			customTopPriceLabel[7].text = "Get";
			customTopPriceSprite [7].spriteName = "btn_Get";
			customTopUnlockAtLabel [7].gameObject.SetActive (false);
		}
		else
		{
			customTopPriceLabel[7].text = "Get";
			customTopPriceSprite [7].spriteName = "btn_Get";
		}

		//9------------
		if (PlayerPrefs.GetInt ("currentlevel24") == 1 && PlayerPrefs.GetInt ("getTop9") == 1) 
		{
			// Index 8 is the highest index used in this file, so the customTop arrays are the only
			// ones that need nine entries.
			if (PlayerPrefs.GetInt ("toppart9") == 1) {
				customTopPriceLabel [8].text = "Equipped";
				customTopPriceSprite [8].spriteName = "btn_Equipped";
			} else {
				customTopPriceLabel [8].text = "Equip";
				customTopPriceSprite [8].spriteName = "btn_Equip";
			}
			customTopUnlockAtLabel [8].gameObject.SetActive (false);
		}
		else if(PlayerPrefs.GetInt ("currentlevel24") == 1)
		{
			customTopPriceLabel[8].text = "Get";
			customTopPriceSprite [8].spriteName = "btn_Get";
			customTopUnlockAtLabel [8].gameObject.SetActive (false);
		}
		else
		{
			// As in every slot, the locked branch writes only the label and sprite. Whatever last
			// set the unlock hint's visibility stays in effect after this handler returns.
			customTopPriceLabel[8].text = "Get";
			customTopPriceSprite [8].spriteName = "btn_Get";
		}
	}
}

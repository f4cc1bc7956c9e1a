/*
 * Drives menu button callbacks for the customization weed scroll, the territory panel and the
 * reputation panel. Progress is read from PlayerPrefs and turned into label texts and sprite
 * names; ints act as flags and strings hold large numbers. TeritoryClick, TeritoryTabClick and
 * ReputationClick each set the three panel bools so that only their own is true, and MenuClick
 * uses those bools to reopen the last panel. The Click openers do nothing while any panel or popup
 * in their guard list is active, but the tab switcher skips that check. Each time the territory or
 * reputation panel opens, the shared "menuclickCount" counter goes up by one.
 */
using System;
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	//Customization Weed Scroll Click

	public void CustomizeScrollWeedClick(){
		// Hides the other four customization scrolls so the weed scroll is the only one of the
		// five shown.
		customScrollAll.SetActive(false);
		customScrollBody.SetActive(false);
		customScrollMiddle.SetActive(false);
		customScrollTop.SetActive(false);
		customScrollWeed.SetActive(true);
		// Vector3 is written in full because System.Numerics is also imported and defines its own
		// Vector3, so the short name would be ambiguous and would not compile.
		greenSprite.transform.localPosition = new UnityEngine.Vector3 (304, 185, 0);


		// Slot 0 has three states. If level key "currentlevel1" and ownership key "getweed1" are
		// both 1, the weed is owned: it shows Equipped when "weedpart1" is 1 and Equip otherwise,
		// and the unlock-at label is hidden. If the level is reached but the weed is not owned, it
		// shows Get and the unlock label is hidden. In the last branch only the Get button is set.
		// GetInt returns 0 for a missing key, so a new save takes the last branch.
		if (PlayerPrefs.GetInt ("currentlevel1") == 1 && PlayerPrefs.GetInt ("getweed1") == 1) {
			if (PlayerPrefs.GetInt ("weedpart1") == 1) {
				customWeedPriceLabel[0].text = "Equipped";
				customWeedPriceSprite[0].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[0].text = "Equip";
				customWeedPriceSprite[0].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [0].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel1") == 1){
			customWeedPriceLabel[0].text = "Get";
			customWeedPriceSprite [0].spriteName = "btn_Get";
			customWeedUnlockAtLabel [0].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[0].text = "Get";
			customWeedPriceSprite [0].spriteName = "btn_Get";
		}


		// Each later block repeats slot 0's logic, with slot i using "getweed(i+1)" and
		// "weedpart(i+1)". Its level key comes from a fixed list instead, so slot 1 reads
		// "currentlevel3" and not "currentlevel2".
		if (PlayerPrefs.GetInt ("currentlevel3") == 1 && PlayerPrefs.GetInt ("getweed2") == 1) {
			if (PlayerPrefs.GetInt ("weedpart2") == 1) {
				customWeedPriceLabel[1].text = "Equipped";
				customWeedPriceSprite[1].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[1].text = "Equip";
				customWeedPriceSprite[1].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [1].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel3") == 1){
			customWeedPriceLabel[1].text = "Get";
			customWeedPriceSprite [1].spriteName = "btn_Get";
			customWeedUnlockAtLabel [1].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[1].text = "Get";
			customWeedPriceSprite [1].spriteName = "btn_Get";
		}


		// Slot 2 reads "currentlevel4". Changing a slot's unlock level means editing the key in
		// both conditions of its block.
		if (PlayerPrefs.GetInt ("currentlevel4") == 1 && PlayerPrefs.GetInt ("getweed3") == 1) {
			if (PlayerPrefs.GetInt ("weedpart3") == 1) {
				customWeedPriceLabel[2].text = "Equipped";
				customWeedPriceSprite[2].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[2].text = "Equip";
				customWeedPriceSprite[2].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [2].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel4") == 1){
			customWeedPriceLabel[2].text = "Get";
			customWeedPriceSprite [2].spriteName = "btn_Get";
			customWeedUnlockAtLabel [2].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[2].text = "Get";
			customWeedPriceSprite [2].spriteName = "btn_Get";
		}


		// Slot 3 is tied to "currentlevel5", "getweed4" and "weedpart4".
		if (PlayerPrefs.GetInt ("currentlevel5") == 1 && PlayerPrefs.GetInt ("getweed4") == 1) {
			if (PlayerPrefs.GetInt ("weedpart4") == 1) {
				customWeedPriceLabel[3].text = "Equipped";
				customWeedPriceSprite[3].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[3].text = "Equip";
				customWeedPriceSprite[3].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [3].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel5") == 1){
			customWeedPriceLabel[3].text = "Get";
			customWeedPriceSprite [3].spriteName = "btn_Get";
			customWeedUnlockAtLabel [3].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[3].text = "Get";
			customWeedPriceSprite [3].spriteName = "btn_Get";
		}


		if (PlayerPrefs.GetInt ("currentlevel6") == 1 && PlayerPrefs.GetInt ("getweed5") == 1) {
			if (PlayerPrefs.GetInt ("weedpart5") == 1) {
				customWeedPriceLabel[4].text = "Equipped";
				customWeedPriceSprite[4].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[4].text = "Equip";
				customWeedPriceSprite[4].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [4].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel6") == 1){
			customWeedPriceLabel[4].text = "Get";
			customWeedPriceSprite [4].spriteName = "btn_Get";
			customWeedUnlockAtLabel [4].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[4].text = "Get";
			customWeedPriceSprite [4].spriteName = "btn_Get";
		}


		// The level keys skip 7 here, so slot 5 reads "currentlevel8" after slot 4 read
		// "currentlevel6".
		if (PlayerPrefs.GetInt ("currentlevel8") == 1 && PlayerPrefs.GetInt ("getweed6") == 1) {
			if (PlayerPrefs.GetInt ("weedpart6") == 1) {
				customWeedPriceLabel[5].text = "Equipped";
				customWeedPriceSprite[5].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[5].text = "Equip";
				customWeedPriceSprite[5].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [5].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel8") == 1){
			customWeedPriceLabel[5].text = "Get";
			customWeedPriceSprite [5].spriteName = "btn_Get";
			customWeedUnlockAtLabel [5].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[5].text = "Get";
			customWeedPriceSprite [5].spriteName = "btn_Get";
		}


		if (PlayerPrefs.GetInt ("currentlevel9") == 1 && PlayerPrefs.GetInt ("getweed7") == 1) {
			if (PlayerPrefs.GetInt ("weedpart7") == 1) {
				customWeedPriceLabel[6].text = "Equipped";
				customWeedPriceSprite[6].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[6].text = "Equip";
				customWeedPriceSprite[6].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [6].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel9") == 1){
			customWeedPriceLabel[6].text = "Get";
			customWeedPriceSprite [6].spriteName = "btn_Get";
			customWeedUnlockAtLabel [6].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[6].text = "Get";
			customWeedPriceSprite [6].spriteName = "btn_Get";
		}


		if (PlayerPrefs.GetInt ("currentlevel10") == 1 && PlayerPrefs.GetInt ("getweed8") == 1) {
			if (PlayerPrefs.GetInt ("weedpart8") == 1) {
				customWeedPriceLabel[7].text = "Equipped";
				customWeedPriceSprite[7].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[7].text = "Equip";
				customWeedPriceSprite[7].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [7].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel10") == 1){
			customWeedPriceLabel[7].text = "Get";
			customWeedPriceSprite [7].spriteName = "btn_Get";
			customWeedUnlockAtLabel [7].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[7].text = "Get";
			customWeedPriceSprite [7].spriteName = "btn_Get";
		}


		if (PlayerPrefs.GetInt ("currentlevel11") == 1 && PlayerPrefs.GetInt ("getweed9") == 1) {
			if (PlayerPrefs.GetInt ("weedpart9") == 1) {
				customWeedPriceLabel[8].text = "Equipped";
				customWeedPriceSprite[8].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[8].text = "Equip";
				customWeedPriceSprite[8].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [8].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel11") == 1){
			customWeedPriceLabel[8].text = "Get";
			customWeedPriceSprite [8].spriteName = "btn_Get";
			customWeedUnlockAtLabel [8].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[8].text = "Get";
			customWeedPriceSprite [8].spriteName = "btn_Get";
		}


		// The level list skips 12, so slot 9 reads "currentlevel13".
		if (PlayerPrefs.GetInt ("currentlevel13") == 1 && PlayerPrefs.GetInt ("getweed10") == 1) {
			if (PlayerPrefs.GetInt ("weedpart10") == 1) {
				customWeedPriceLabel[9].text = "Equipped";
				customWeedPriceSprite[9].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[9].text = "Equip";
				customWeedPriceSprite[9].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [9].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel13") == 1){
			customWeedPriceLabel[9].text = "Get";
			customWeedPriceSprite [9].spriteName = "btn_Get";
			customWeedUnlockAtLabel [9].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[9].text = "Get";
			customWeedPriceSprite [9].spriteName = "btn_Get";
		}


		if (PlayerPrefs.GetInt ("currentlevel14") == 1 && PlayerPrefs.GetInt ("getweed11") == 1) {
			if (PlayerPrefs.GetInt ("weedpart11") == 1) {
				customWeedPriceLabel[10].text = "Equipped";
				customWeedPriceSprite[10].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[10].text = "Equip";
				customWeedPriceSprite[10].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [10].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel14") == 1){
			customWeedPriceLabel[10].text = "Get";
			customWeedPriceSprite [10].spriteName = "btn_Get";
			customWeedUnlockAtLabel [10].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[10].text = "Get";
			customWeedPriceSprite [10].spriteName = "btn_Get";
		}


		if (PlayerPrefs.GetInt ("currentlevel15") == 1 && PlayerPrefs.GetInt ("getweed12") == 1) {
			if (PlayerPrefs.GetInt ("weedpart12") == 1) {
				customWeedPriceLabel[11].text = "Equipped";
				customWeedPriceSprite[11].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[11].text = "Equip";
				customWeedPriceSprite[11].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [11].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel15") == 1){
			customWeedPriceLabel[11].text = "Get";
			customWeedPriceSprite [11].spriteName = "btn_Get";
			customWeedUnlockAtLabel [11].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[11].text = "Get";
			customWeedPriceSprite [11].spriteName = "btn_Get";
		}


		if (PlayerPrefs.GetInt ("currentlevel16") == 1 && PlayerPrefs.GetInt ("getweed13") == 1) {
			if (PlayerPrefs.GetInt ("weedpart13") == 1) {
				customWeedPriceLabel[12].text = "Equipped";
				customWeedPriceSprite[12].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[12].text = "Equip";
				customWeedPriceSprite[12].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [12].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel16") == 1){
			customWeedPriceLabel[12].text = "Get";
			customWeedPriceSprite [12].spriteName = "btn_Get";
			customWeedUnlockAtLabel [12].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[12].text = "Get";
			customWeedPriceSprite [12].spriteName = "btn_Get";
		}


		if (PlayerPrefs.GetInt ("currentlevel17") == 1 && PlayerPrefs.GetInt ("getweed14") == 1) {
			if (PlayerPrefs.GetInt ("weedpart14") == 1) {
				customWeedPriceLabel[13].text = "Equipped";
				customWeedPriceSprite[13].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[13].text = "Equip";
				customWeedPriceSprite[13].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [13].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel17") == 1){
			customWeedPriceLabel[13].text = "Get";
			customWeedPriceSprite [13].spriteName = "btn_Get";
			customWeedUnlockAtLabel [13].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[13].text = "Get";
			customWeedPriceSprite [13].spriteName = "btn_Get";
		}


		// The level keys jump from 17 to 21 for slot 14. The next four slots then use 22 to 25 in
		// order.
		if (PlayerPrefs.GetInt ("currentlevel21") == 1 && PlayerPrefs.GetInt ("getweed15") == 1) {
			if (PlayerPrefs.GetInt ("weedpart15") == 1) {
				customWeedPriceLabel[14].text = "Equipped";
				customWeedPriceSprite[14].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[14].text = "Equip";
				customWeedPriceSprite[14].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [14].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel21") == 1){
			customWeedPriceLabel[14].text = "Get";
			customWeedPriceSprite [14].spriteName = "btn_Get";
			customWeedUnlockAtLabel [14].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[14].text = "Get";
			customWeedPriceSprite [14].spriteName = "btn_Get";
		}

		if (PlayerPrefs.GetInt ("currentlevel22") == 1 && PlayerPrefs.GetInt ("getweed16") == 1) {
			if (PlayerPrefs.GetInt ("weedpart16") == 1) {
				customWeedPriceLabel[15].text = "Equipped";
				customWeedPriceSprite[15].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[15].text = "Equip";
				customWeedPriceSprite[15].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [15].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel22") == 1){
			customWeedPriceLabel[15].text = "Get";
			customWeedPriceSprite [15].spriteName = "btn_Get";
			customWeedUnlockAtLabel [15].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[15].text = "Get";
			customWeedPriceSprite [15].spriteName = "btn_Get";
		}

		if (PlayerPrefs.GetInt ("currentlevel23") == 1 && PlayerPrefs.GetInt ("getweed17") == 1) {
			if (PlayerPrefs.GetInt ("weedpart17") == 1) {
				customWeedPriceLabel[16].text = "Equipped";
				customWeedPriceSprite[16].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[16].text = "Equip";
				customWeedPriceSprite[16].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [16].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel23") == 1){
			customWeedPriceLabel[16].text = "Get";
			customWeedPriceSprite [16].spriteName = "btn_Get";
			customWeedUnlockAtLabel [16].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[16].text = "Get";
			customWeedPriceSprite [16].spriteName = "btn_Get";
		}

		if (PlayerPrefs.GetInt ("currentlevel24") == 1 && PlayerPrefs.GetInt ("getweed18") == 1) {
			if (PlayerPrefs.GetInt ("weedpart18") == 1) {
				customWeedPriceLabel[17].text = "Equipped";
				customWeedPriceSprite[17].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[17].text = "Equip";
				customWeedPriceSprite[17].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [17].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel24") == 1){
			customWeedPriceLabel[17].text = "Get";
			customWeedPriceSprite [17].spriteName = "btn_Get";
			customWeedUnlockAtLabel [17].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[17].text = "Get";
			customWeedPriceSprite [17].spriteName = "btn_Get";
		}

		// Slot 18 is the last one, so the customWeedPriceLabel, customWeedPriceSprite and
		// customWeedUnlockAtLabel arrays need at least 19 entries each.
		if (PlayerPrefs.GetInt ("currentlevel25") == 1 && PlayerPrefs.GetInt ("getweed19") == 1) {
			if (PlayerPrefs.GetInt ("weedpart19") == 1) {
				customWeedPriceLabel[18].text = "Equipped";
				customWeedPriceSprite[18].spriteName = "btn_Equipped";
			} else {
				customWeedPriceLabel[18].text = "Equip";
				customWeedPriceSprite[18].spriteName = "btn_Equip";
			}
			customWeedUnlockAtLabel [18].gameObject.SetActive (false);
		} else if(PlayerPrefs.GetInt ("currentlevel25") == 1){
			customWeedPriceLabel[18].text = "Get";
			customWeedPriceSprite [18].spriteName = "btn_Get";
			customWeedUnlockAtLabel [18].gameObject.SetActive (false);
		} else {
			customWeedPriceLabel[18].text = "Get";
			customWeedPriceSprite [18].spriteName = "btn_Get";
		}


	}

	/// <summary>
	/// Only the customization root is hidden. The active state of its five child scrolls is not
	/// changed here.
	/// </summary>
	public void CustomizeClose(){
		customization.SetActive (false);
	}


	/// <summary>
	/// The bools are checked in the order territory, reputation, operation, and only the first true
	/// one is used. If none is true, nothing opens. The called openers keep their own guards, so
	/// nothing happens while another listed panel or popup is open.
	/// </summary>
	public void MenuClick(){
		if (territoryBool == true) {
			TeritoryClick ();
		} else if (reputationBool == true) {
			ReputationClick ();
		} else if (operationBool == true) {
			OperationsClick ();
		}

	}

	/// <summary>
	/// The panel opens only when every GameObject in this list is inactive by its own activeSelf
	/// flag. Territory is in the list, so a second click while it is open does nothing. A new popup
	/// that should block this menu has to be added here and to ReputationClick's matching list.
	/// </summary>
	public void TeritoryClick(){		if(Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && moreGamesPopup.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false && missionsPopup.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf ==false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && noAdsPopup.activeSelf == false && noAdsPopupsingle.activeSelf == false && prestigeCompletePopup.activeSelf == false){
			Territory.SetActive (true);

			// Refreshes 29 rows from keys "territoriesPrice0" to "territoriesPrice28" and the
			// matching benefit and level keys. The three label arrays need at least 29 entries.
			// Price and benefit go through Calculations, while the level string is shown as
			// stored.
			for (int i = 0; i < 29; i++) {
				territoriesPrice [i].text = Calculations(PlayerPrefs.GetString ("territoriesPrice" + i));
				territoriesBenifit [i].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit" + i));
				territoriesLevel [i].text = PlayerPrefs.GetString ("territoriesLevel" + i);
			}
			
			// The counter increases only when the guard passes, so blocked clicks are not counted.
			PlayerPrefs.SetInt ("menuclickCount", PlayerPrefs.GetInt ("menuclickCount") + 1);
			commonTerritories ();
			// Marks territory as the last panel so MenuClick reopens it. The other two bools are
			// cleared to keep only one set.
			territoryBool = true;
			reputationBool = false;
			operationBool = false;
		}
	}
	/// <summary>
	/// Switches tabs with no popup guard. It hides the reputation and operations panels and runs
	/// the same refresh as TeritoryClick. The two copies of the loop must be kept in step.
	/// </summary>
	public void TeritoryTabClick(){
		Territory.SetActive (true);
		Reputation.SetActive (false);
		Operations.SetActive (false);

		for (int i = 0; i < 29; i++) {
			territoriesPrice [i].text = Calculations(PlayerPrefs.GetString ("territoriesPrice" + i));
			territoriesBenifit [i].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit" + i));
			territoriesLevel [i].text = PlayerPrefs.GetString ("territoriesLevel" + i);
		}
		
		PlayerPrefs.SetInt ("menuclickCount", PlayerPrefs.GetInt ("menuclickCount") + 1);
		commonTerritories ();
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
	}
	/// <summary>
	/// Only the panel is hidden. territoryBool stays true, so a later MenuClick reopens territory.
	/// </summary>
	public void TeritoryClose(){
		Territory.SetActive (false);
	}
	/// <summary>
	/// Uses the same guard list as TeritoryClick, Reputation included, so the panel cannot be
	/// opened on top of itself or over any listed popup.
	/// </summary>
	public void ReputationClick(){		if(Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && moreGamesPopup.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false && missionsPopup.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf ==false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && noAdsPopup.activeSelf == false && noAdsPopupsingle.activeSelf == false && prestigeCompletePopup.activeSelf == false){
			Reputation.SetActive (true);

			// Fills 29 reputation rows. The price goes through Calculations, but the level and
			// benefit strings are shown as stored, with only a suffix added.
			for (int i = 0; i < 29; i++) {
				reputationPrice [i].text = Calculations(PlayerPrefs.GetString ("reputationPrice" + i));

				reputationLevel [i].text = PlayerPrefs.GetString ("reputationLevel" + i);

				// "bongBarValue0" picks the suffix for benefit rows: 4 adds " + 20 %", 3 adds 15,
				// 2 adds 10, 1 adds 5, and any other value, including a missing key read as 0,
				// adds no percent. For example, a stored benefit "5" with bongBarValue0 at 2 shows
				// "5 + 10 %" and then "/Click" on a second line. In every branch, a stored string
				// containing "Completed" (case-sensitive) replaces the whole text with
				// "Completed".
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					if (PlayerPrefs.GetString ("reputationBenifit" + i).Contains ("Completed")) {
						reputationBenifit [i].text = "Completed";
					} else {
						reputationBenifit [i].text = PlayerPrefs.GetString ("reputationBenifit" + i) + " + 20 % \n /Click";
					}
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
					if (PlayerPrefs.GetString ("reputationBenifit" + i).Contains ("Completed")) {
						reputationBenifit [i].text = "Completed";
					} else {
						reputationBenifit [i].text = PlayerPrefs.GetString ("reputationBenifit" + i) + " + 15 % \n /Click";
					}

				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
					if (PlayerPrefs.GetString ("reputationBenifit" + i).Contains ("Completed")) {
						reputationBenifit [i].text = "Completed";
					} else {
						reputationBenifit [i].text = PlayerPrefs.GetString ("reputationBenifit" + i) + " + 10 % \n /Click";
					}

				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					if (PlayerPrefs.GetString ("reputationBenifit" + i).Contains ("Completed")) {
						reputationBenifit [i].text = "Completed";
					} else {
						reputationBenifit [i].text = PlayerPrefs.GetString ("reputationBenifit" + i) + " + 5 % \n /Click";
					}

				} else {
					if (PlayerPrefs.GetString ("reputationBenifit" + i).Contains ("Completed")) {
						reputationBenifit [i].text = "Completed";
					} else {
						reputationBenifit [i].text = PlayerPrefs.GetString ("reputationBenifit" + i) + "\n /Click";
					}
				}
			}

			// Runs over reputationLock.Length rather than 29, and it also indexes
			// reputationBenifit, so that array must be at least as long as reputationLock. A
			// "reputationlock" key equal to 1 hides the lock and shows the benefit label. Any
			// other value, including a missing key, does the opposite.
			for (int i = 0; i < reputationLock.Length; i++) {
				if (PlayerPrefs.GetInt ("reputationlock" + i) == 1) {
					reputationLock [i].gameObject.SetActive (false);
					reputationBenifit [i].gameObject.SetActive (true);
				} else {
					reputationLock [i].gameObject.SetActive (true);
					reputationBenifit [i].gameObject.SetActive (false);
				}
			}

			// Bumps the shared counter that the territory openers also increase.
			PlayerPrefs.SetInt ("menuclickCount", PlayerPrefs.GetInt ("menuclickCount") + 1);
			commonReputation ();

			// "gamescore" must be stored as a decimal integer string, because BigInteger.Parse
			// throws on anything else. The score is parsed again for each comparison. The tiers
			// are 0 to 2×10^10 inclusive, then up to 2×10^16, 2×10^22 and 2×10^28, with each bound
			// a factor of 10^6 above the last. For example, a score of 5×10^12 falls in the second
			// tier and shows "Instant 200B".
			if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") &&  BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")){
				reputationCashBoost.text = "Instant 2 MILLION";
			} else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") &&  BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000")){
				reputationCashBoost.text = "Instant 200B";
			} else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") &&  BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000")){
				reputationCashBoost.text = "Instant 200AA";
			} else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") &&  BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000")){
				reputationCashBoost.text = "Instant 200AC";
			}else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000")){
				reputationCashBoost.text = "Instant 200AE";
			}

			// Marks reputation as the last panel so MenuClick reopens it. The bools are set only
			// when the guard passed.
			territoryBool = false;
			reputationBool = true;
			operationBool = false;
		}
	}
}

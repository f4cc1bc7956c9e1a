/*
 * Opens the customization panel on its "all" list, but only when none of the other popups and
 * panels is showing. Before choosing an ad object, it copies each level flag (currentlevelN == 1)
 * into a matching tempCustBtnK key in PlayerPrefs, and the ad choice then reads those keys. It
 * hides every entry of customizeShowAdObjects. When customizeShowAdBtn is 1, it shows the one
 * entry at the lowest index K whose tempCustBtnK is still 0. All state it reads or writes lives in
 * PlayerPrefs and in scene objects held by GameManager.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Click handler that does nothing unless the guard below passes, so clicks made while any
	/// listed popup is open have no effect.
	/// </summary>
	public void CustomizeClick()
	{
		// Every listed object must be inactive according to activeSelf, which checks only the
		// object's own flag and not its parents. A new popup that should block this panel has to
		// be added to this condition.
		if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false && farm.activeSelf == false && moreGamesPopup.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && MagicBallPopUp.activeSelf == false && missionsPopup.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutoria3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && noAdsPopup.activeSelf == false && noAdsPopupsingle.activeSelf == false && prestigeCompletePopup.activeSelf == false)
		{
			// Shows the All list and hides the four category lists (body, middle, top, weed), so
			// the panel opens on the same list no matter which one was showing when it was closed.
			customization.SetActive(true);
			customScrollAll.SetActive(true);
			customScrollBody.SetActive(false);
			customScrollMiddle.SetActive(false);
			customScrollTop.SetActive(false);
			customScrollWeed.SetActive(false);
			// Puts greenSprite at the fixed local position (-304, 185, 0), set together with
			// selecting the All list.
			greenSprite.transform.localPosition = new Vector3(-304f, 185f, 0f); ;
			// Runs after the list objects have been switched, so it sees the All list active and
			// the category lists inactive.
			CustomizeCommonAll();
			// Maps level flags to button flags in four runs: levels 3–6 go to tempCustBtn0–3, 8–11
			// to 4–7, 13–17 to 8–12 and 21–25 to 13–17, while levels 7, 12 and 18–20 set nothing.
			// These flags are only ever set to 1 here and never cleared, so a button flag set on
			// one open stays 1 on later opens.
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
			// Level 7 has no matching button, so level 8 fills tempCustBtn4.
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

			// Level 12 is skipped as well, so the numbering resumes with level 13 at tempCustBtn8.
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

			// Levels 18–20 are skipped, so level 21 maps to tempCustBtn13.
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

			// Hides every ad object first, so none is left visible when customizeShowAdBtn is not
			// 1 or when all eighteen tempCustBtn flags are 1.
			for (int i = 0; i < customizeShowAdObjects.Length; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}

			// The else-if chain picks the lowest index K whose tempCustBtnK is 0.
			// PlayerPrefs.GetInt returns 0 for a key that was never written, so an unset flag also
			// counts as 0. Example: if tempCustBtn0–2 are 1 and tempCustBtn3 is 0, the first three
			// tests fail and object 3 is shown. The array must hold at least K+1 entries, or the
			// indexing throws IndexOutOfRangeException.
			if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn0") == 0)
			{
				for (int i = 0; i < customizeShowAdObjects.Length; i++)
				{
					customizeShowAdObjects[i].SetActive(false);
				}
				// After the loop above, the object at the chosen index is the only one active.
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
				// Last case, reached only when tempCustBtn0–16 are all 1. If tempCustBtn17 is also
				// 1, no branch runs and every ad object stays hidden.
				customizeShowAdObjects[17].SetActive(true);
			}
		}
	}
}

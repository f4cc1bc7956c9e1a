/*
 * Handles taps on the body and weed items of the customization screen. Each handler reads a
 * per-level unlock flag from PlayerPrefs. If the flag is set, it equips the item; otherwise it
 * hides customization and opens the store at one fixed scroll spot. Equipping writes the choice to
 * PlayerPrefs keys, shows the matching sprite or weed object, and leaves a single highlight lit in
 * the shared customAllTransperntBox grid of 40 boxes. Weed handlers go through CommonWeedPart and
 * body handlers call CommonBodyPart with the body's index. Body taps also advance mission progress
 * stored in PlayerPrefs and show a popup that is handed to missionPopupClose with a three-second
 * delay.
 */
using UnityEngine;
using P31RestKit;
using SimpleJSON;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Paper body: unlocked when currentlevel5 is 1. It is body index 1, is saved under bodypart2
	/// and getbody2, and lights box 8 of the shared grid.
	/// </summary>
	public void PaperBodyClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel5") == 1)
		{
			// The index passed to CommonBodyPart is one below the number in the pref keys written
			// next (1 here, bodypart2), the same offset the weed slots use.
			CommonBodyPart (1);
			PlayerPrefs.SetInt ("bodypart2", 1);// purchased - equipped for paper body.
            PlayerPrefs.SetInt("getbody2", 1);// the player can select body paper
            
			CustomizeCommonAll();
			// The sprite is loaded by path from a Resources folder, so the asset must live at
			// body/paper under a Resources directory.
			body.sprite2D = Resources.Load<Sprite> ("body/paper");
			// Turns off all 40 grid highlights before lighting box 8, so only one box stays lit.
			// The grid mixes bodies and weeds, so its index does not match the body index.
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[8].gameObject.SetActive (true);

		}
		else
		{
			// Locked body: nothing is equipped or saved, and the customization screen is swapped
			// for the store.
			customization.SetActive (false);
			store.SetActive (true);	
			
			// The scroll view position and its UIPanel clip offset are set as a pair. Every locked
			// handler in this file uses the same two values, so each one lands the store at the
			// same spot.
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
		
		// This sits outside the unlock check, so it runs on the first paper tap whether the body
		// was equipped or the store was opened.
		if (PlayerPrefs.GetInt("completed13") == 0) 
		{
			// The task flag is set even when no popup follows. Because completed13 is set at the
			// end of this block, the popup can only ever appear on that first tap.
			PlayerPrefs.SetInt("completedmission5task2", 1);

			// The popup needs mission 4 done and missionNexttimerbuffer at zero or below;
			// otherwise the task is still recorded silently.
			if(PlayerPrefs.GetInt("completedmission4") ==1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <=0)
			{
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission5task2;
				
				StartCoroutine(missionPopupClose(3.0f));
			}

			PlayerPrefs.SetInt("completed13", 1);
		}
		
		// Mission 13 task 3 progress. While completed38 is 0, mission 12 is done and the buffer is
		// not positive, each body tap adds one to veedbodycount. The same block appears in all
		// five body handlers, so they share one count.
		if (PlayerPrefs.GetInt ("completed38") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) 
		{
			// Example: with the conditions holding, tapping paper and then velvet moves the count
			// 0→1, then 1→2, which meets the threshold on the second tap. Repeat taps on one body
			// and taps that open the store also count.
			PlayerPrefs.SetInt("veedbodycount",PlayerPrefs.GetInt("veedbodycount")+1);
			// The >= test still fires if the count was already past 2 when this block was reached.
			if (PlayerPrefs.GetInt ("veedbodycount") >= 2) 
			{
				PlayerPrefs.SetInt ("completedmission13task3", 1);

					missionPopup.SetActive(true);
					missionPopupLabel.text = mission13task3;
						
					StartCoroutine(missionPopupClose(3.0f));
					
					// Setting completed38 makes the outer condition false from then on, so the
					// count stops growing and this popup shows once.
					PlayerPrefs.SetInt ("completed38", 1);
					
			}
		}
	}

	/// <summary>
	/// Aluminium body: unlocked by currentlevel10. It is body index 2, uses keys bodypart3 and
	/// getbody3, and lights box 16.
	/// </summary>
	public void AluminiumBodyClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel10") == 1) //aluminium body
		{
			CommonBodyPart (2);
			PlayerPrefs.SetInt ("bodypart3", 1);// purchased - equipped for aluminium body.
            PlayerPrefs.SetInt("getbody3", 1);
			CustomizeCommonAll();
			// The Resources path is spelled aluminum, unlike the method name; keep the asset name
			// in step with this string.
			body.sprite2D = Resources.Load<Sprite> ("body/aluminum");
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			// Box 16 is this body's place in the combined grid and is unrelated to its body index
			// 2.
			customAllTransperntBox[16].gameObject.SetActive (true);
		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);
			
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
		
		// Same mission 13 block as in PaperBodyClick, reading and writing the same keys. A change
		// to the rule must be made in all five body handlers.
		if (PlayerPrefs.GetInt ("completed38") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) 
		{
			PlayerPrefs.SetInt("veedbodycount",PlayerPrefs.GetInt("veedbodycount")+1);
			
			if (PlayerPrefs.GetInt ("veedbodycount") >= 2) 
			{
				PlayerPrefs.SetInt ("completedmission13task3", 1);

					missionPopup.SetActive(true);
					missionPopupLabel.text = mission13task3;
							
					StartCoroutine(missionPopupClose(3.0f));
							
					PlayerPrefs.SetInt ("completed38", 1);
				
			}
		}
	}

	/// <summary>
	/// Gold foil body: unlocked by currentlevel15. It is body index 3, uses keys bodypart4 and
	/// getbody4, and lights box 24.
	/// </summary>
	public void GoldenBodyClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel15") == 1) //gold-foil
		{
			CommonBodyPart (3);
			PlayerPrefs.SetInt ("bodypart4", 1);// purchased - equipped for gold foil body.
            PlayerPrefs.SetInt("getbody4", 1);
			CustomizeCommonAll();
			body.sprite2D = Resources.Load<Sprite> ("body/gold_foil");
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[24].gameObject.SetActive (true);
		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
		
		// Shared mission 13 counter; see PaperBodyClick for how the count reaches the threshold.
		if (PlayerPrefs.GetInt ("completed38") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) 
		{
			PlayerPrefs.SetInt("veedbodycount",PlayerPrefs.GetInt("veedbodycount")+1);
			
			if (PlayerPrefs.GetInt ("veedbodycount") >= 2) 
			{
				PlayerPrefs.SetInt ("completedmission13task3", 1);

					missionPopup.SetActive(true);
					missionPopupLabel.text = mission13task3;
						
					StartCoroutine(missionPopupClose(3.0f));
					
					PlayerPrefs.SetInt ("completed38", 1);
				
			}
		}
	}

	/// <summary>
	/// Leather body: unlocked by currentlevel20. It is body index 4, uses keys bodypart5 and
	/// getbody5, and lights box 31.
	/// </summary>
	public void LeatherBodyClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel20") == 1) //leather
		{
			CommonBodyPart (4);
			PlayerPrefs.SetInt ("bodypart5", 1);// purchased - equipped for leather body.
            PlayerPrefs.SetInt("getbody5", 1);
			CustomizeCommonAll();
			body.sprite2D = Resources.Load<Sprite> ("body/leather");
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[31].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
		
		// Shared mission 13 counter; a tap here can be the second tap that completes the task.
		if (PlayerPrefs.GetInt ("completed38") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) 
		{
			PlayerPrefs.SetInt("veedbodycount",PlayerPrefs.GetInt("veedbodycount")+1);
			
			if (PlayerPrefs.GetInt ("veedbodycount") >= 2) 
			{
				PlayerPrefs.SetInt ("completedmission13task3", 1);
					
				missionPopup.SetActive(true);
				missionPopupLabel.text = mission13task3;
						
				StartCoroutine(missionPopupClose(3.0f));
						
				PlayerPrefs.SetInt ("completed38", 1);
				
			}
		}
	}

	/// <summary>
	/// Velvet body: unlocked by currentlevel25. It is body index 5, uses keys bodypart6 and
	/// getbody6, and lights box 38.
	/// </summary>
	public void VelvetBodyClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel25") == 1) // Velvet
		{
			CommonBodyPart(5);
			PlayerPrefs.SetInt("bodypart6",1);//purchased-equipped
            PlayerPrefs.SetInt("getbody6", 1);
			CustomizeCommonAll();
			body.sprite2D = Resources.Load<Sprite>("body/velvet");
			for(int i=0;i<40;i++)
			{
				customAllTransperntBox[i].gameObject.SetActive(false);
			}
			customAllTransperntBox[38].gameObject.SetActive(true);
		}
		else
		{
			customization.SetActive(false);
			store.SetActive(true);
			
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
		
		// Last copy of the shared mission 13 counter block; it behaves the same as the other four.
		if (PlayerPrefs.GetInt ("completed38") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) 
		{
			PlayerPrefs.SetInt("veedbodycount",PlayerPrefs.GetInt("veedbodycount")+1);
			
			if (PlayerPrefs.GetInt ("veedbodycount") >= 2) 
			{
				PlayerPrefs.SetInt ("completedmission13task3", 1);

					missionPopup.SetActive(true);
					missionPopupLabel.text = mission13task3;
						
					StartCoroutine(missionPopupClose(3.0f));
						
					PlayerPrefs.SetInt ("completed38", 1);
				
			}
		}
	}
	
	
//weed all event

	void CommonWeedPart(int value)
	{
		// Moves the equipped mark to weed slot value, whose pref key is weedpart(value+1). The two
		// loops together visit every slot except value. Any slot still flagged 1 is reset to an
		// Equip button, its unlock label and highlight box are hidden, and its flag is cleared.
		// Example: value 2 checks slots 0–1 and 3 to the end, then sets weedpart3.
		for (int i =0; i<value; i++)
		{
			if(PlayerPrefs.GetInt ("weedpart"+(i+1)) == 1)
			{
				customWeedPriceLabel[i].text = "Equip";
				customWeedUnlockAtLabel[i].gameObject.SetActive(false);
				customWeedPriceSprite[i].spriteName = "btn_Equip";
				
				// Clearing the flag here means that at most one weedpart key within the array
				// range is 1 when the method returns.
				PlayerPrefs.SetInt("weedpart"+(i+1),0);
				
				customWeedTransperntBox[i].gameObject.SetActive(false);
			}
		}
		
		// The loop starts at value+1 to skip the chosen slot. Its bound is
		// customWeedPriceLabel.Length, so the unlock-label, sprite and box arrays must be at least
		// that long.
		for (int i =value+1; i<customWeedPriceLabel.Length; i++)
		{
			if(PlayerPrefs.GetInt ("weedpart"+(i+1)) == 1)
			{
				customWeedPriceLabel[i].text = "Equip";
				customWeedUnlockAtLabel[i].gameObject.SetActive(false);
				customWeedPriceSprite[i].spriteName = "btn_Equip";
				
				PlayerPrefs.SetInt("weedpart"+(i+1),0);
				
				customWeedTransperntBox[i].gameObject.SetActive(false);
			}
		}
		
		// The chosen slot is marked Equipped unconditionally, so a repeat tap gives the same
		// state. A value outside the arrays throws an IndexOutOfRangeException here.
		customWeedPriceLabel[value].text = "Equipped";
		customWeedUnlockAtLabel[value].gameObject.SetActive(false);
		customWeedPriceSprite[value].spriteName = "btn_Equipped";
		
		PlayerPrefs.SetInt("weedpart"+(value+1),1);
		
		customWeedTransperntBox[value].gameObject.SetActive(true);
	}

	/// <summary>
	/// Weed slot 0, unlocked by currentlevel1. Every weed handler follows this pattern:
	/// CommonWeedPart, set the getweed flag, show one weed object, then move the grid highlight
	/// (box 3 here).
	/// </summary>
	public void alaskanthunderfunkClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel1") == 1) //alaska fun
		{
			CommonWeedPart(0);
			// CommonWeedPart has already set weedpart1 to 1, so this writes the same value again.
			PlayerPrefs.SetInt ("weedpart1",1);
			// getweed1 is a separate key. CommonWeedPart never clears it when another weed is
			// equipped, so it stays 1.
			PlayerPrefs.SetInt ("getweed1", 1);
			CustomizeCommonAll();
			// Hides weed entries 0 through 18 so that only weed[0] stays visible. The weed array
			// index equals the slot passed to CommonWeedPart.
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [0].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			// Grid box 3 differs from weed slot 0 because the grid interleaves bodies and weeds.
			customAllTransperntBox[3].gameObject.SetActive (true);
			
		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}

	/// <summary>
	/// Weed slot 1, unlocked by currentlevel3; it lights box 5.
	/// </summary>
	public void allenogClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel3") == 1) //allen
		{
			CommonWeedPart(1);
			PlayerPrefs.SetInt ("weedpart2",1);
			PlayerPrefs.SetInt ("getweed2", 1);
			CustomizeCommonAll();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [1].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[5].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}

	/// <summary>
	/// Weed slot 2, unlocked by currentlevel4; it lights box 7.
	/// </summary>
	public void bigbudClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel4") == 1) //bigbud
		{
			CommonWeedPart(2);
			PlayerPrefs.SetInt ("weedpart3",1);
			PlayerPrefs.SetInt ("getweed3", 1);
			CustomizeCommonAll();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [2].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[7].gameObject.SetActive (true);
		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 3, unlocked by currentlevel5. The same flag also unlocks the paper body, so one
	/// level opens both items.
	/// </summary>
	public void bloodymaryClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel5") == 1) //bloodymary
		{
			CommonWeedPart(3);
			PlayerPrefs.SetInt ("weedpart4",1);
			PlayerPrefs.SetInt ("getweed4", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [3].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			// Box 9 sits right after the paper body's box 8 in the combined grid.
			customAllTransperntBox[9].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}

	/// <summary>
	/// Weed slot 4, unlocked by currentlevel6; it lights box 11.
	/// </summary>
	public void candyflossClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel6") == 1) //candyfloss
		{
			CommonWeedPart(4);
			PlayerPrefs.SetInt ("weedpart5",1);
			PlayerPrefs.SetInt ("getweed5", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [4].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[11].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 5, unlocked by currentlevel8; no weed handler in this file checks currentlevel7.
	/// It lights box 13.
	/// </summary>
	public void frostmanClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel8") == 1) //frostman
		{
			CommonWeedPart(5);
			PlayerPrefs.SetInt ("weedpart6",1);
			PlayerPrefs.SetInt ("getweed6", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [5].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[13].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 6, unlocked by currentlevel9; it lights box 15.
	/// </summary>
	public void gloryxClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel9") == 1) //gloryx
		{
			CommonWeedPart(6);
			PlayerPrefs.SetInt ("weedpart7",1);
			PlayerPrefs.SetInt ("getweed7", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [6].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[15].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}

	/// <summary>
	/// Weed slot 7, unlocked by currentlevel10, the same flag as the aluminium body. It lights box
	/// 17.
	/// </summary>
	public void graphnoirClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel10") == 1) //grap noir
		{
			CommonWeedPart(7);
			PlayerPrefs.SetInt ("weedpart8",1);
			PlayerPrefs.SetInt ("getweed8", 1);
			CustomizeCommonAll();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [7].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[17].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}

	/// <summary>
	/// Weed slot 8, unlocked by currentlevel11. It lights box 18, right after box 17, so grid steps
	/// are not always two.
	/// </summary>
	public void hazeClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel11") == 1) //haze
		{
			CommonWeedPart(8);
			PlayerPrefs.SetInt ("weedpart9",1);
			PlayerPrefs.SetInt ("getweed9", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [8].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[18].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 9, unlocked by currentlevel13; it lights box 21.
	/// </summary>
	public void jimishivaClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel13") == 1) //jimishiva
		{
			CommonWeedPart(9);
			PlayerPrefs.SetInt ("weedpart10",1);
			PlayerPrefs.SetInt ("getweed10", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [9].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[21].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 10, unlocked by currentlevel14; it lights box 22.
	/// </summary>
	public void keralaladyClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel14") == 1) //keralalady
		{
			CommonWeedPart(10);
			PlayerPrefs.SetInt ("weedpart11",1);
			PlayerPrefs.SetInt ("getweed11", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [10].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[22].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 11, unlocked by currentlevel15, the same flag as the gold foil body. It lights box
	/// 25.
	/// </summary>
	public void kryptonitetreatClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel15") == 1) //krptonitetreat
		{
			CommonWeedPart(11);
			PlayerPrefs.SetInt ("weedpart12",1);
			PlayerPrefs.SetInt ("getweed12", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [11].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[25].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 12, unlocked by currentlevel16; it lights box 27.
	/// </summary>
	public void romnishClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel16") == 1) //romnish
		{
			CommonWeedPart(12);
			PlayerPrefs.SetInt ("weedpart13",1);
			PlayerPrefs.SetInt ("getweed13", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [12].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[27].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 13, unlocked by currentlevel17; it lights box 28.
	/// </summary>
	public void punchsunClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel17") == 1) //punchsun
		{
			CommonWeedPart(13);
			PlayerPrefs.SetInt ("weedpart14",1);
			PlayerPrefs.SetInt ("getweed14", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [13].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[28].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 14, unlocked by currentlevel21; it lights box 33.
	/// </summary>
	public void purpleswagClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel21") == 1) //purpleswag
		{
			CommonWeedPart(14);
			PlayerPrefs.SetInt ("weedpart15",1);
			PlayerPrefs.SetInt ("getweed15", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [14].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[33].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 15, unlocked by currentlevel22; it lights box 34.
	/// </summary>
	public void purpleurkleClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel22") == 1) //purpleurkle
		{
			CommonWeedPart(15);
			PlayerPrefs.SetInt ("weedpart16",1);
			PlayerPrefs.SetInt ("getweed16", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [15].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[34].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 16, unlocked by currentlevel23; it lights box 35.
	/// </summary>
	public void romulanClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel23") == 1) //romulan
		{
			CommonWeedPart(16);
			PlayerPrefs.SetInt ("weedpart17",1);
			PlayerPrefs.SetInt ("getweed17", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			weed [16].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[35].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}
	
	/// <summary>
	/// Weed slot 17, unlocked by currentlevel24; it lights box 37, just before the velvet body's
	/// box 38.
	/// </summary>
	public void silvermintsorbetClick()
	{
		if (PlayerPrefs.GetInt ("currentlevel24") == 1) //silvermintsorbet
		{
			CommonWeedPart(17);
			PlayerPrefs.SetInt ("weedpart18",1);
			PlayerPrefs.SetInt ("getweed18", 1);
			CustomizeCommonAll ();
			for(int i=0; i<19; i++)
			{
				weed[i].gameObject.SetActive (false);
			}
			// Only weed[17] is left on; entry 18 is still hidden by the loop above.
			weed [17].gameObject.SetActive (true);
			
			for(int i=0; i<40; i++)
			{
				customAllTransperntBox[i].gameObject.SetActive (false);
			}
			customAllTransperntBox[37].gameObject.SetActive (true);

		}
		else
		{
			customization.SetActive (false);
			store.SetActive (true);	
			storeScrollView.transform.localPosition = new Vector3(0,558.23f,0);
			storeScrollView.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0,-628.23f);
		}
	}


}

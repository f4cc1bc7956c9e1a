/*
 * Prepares the main game scene when this object wakes. It lowers render quality on devices with
 * little memory, fits the main panel and menu icons to the camera's aspect ratio, and turns UI
 * objects on or off from values stored in PlayerPrefs. It also seeds a chain of stored timestamps
 * in numbered stages, records a restart flag once, cancels pending Android notifications and keeps
 * the screen awake. All state it reads or writes lives in PlayerPrefs or in scene objects held by
 * the class's fields, so the rest of the class sees these settings only after Awake has run. The
 * reset method wipes every stored preference and quits.
 */
using UnityEngine;
using System;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Unity calls this once when the object loads, before any Start, so fields and preferences set
	/// here are ready for later callbacks. Only the preference wipe and the timer stages depend on
	/// the order of the blocks below.
	/// </summary>
	private void Awake ()
	{
		// Added to boost memory n other instructs
		if (SystemInfo.systemMemorySize < 600) {
			// There are three memory bands. Under 1200 MB the first quality level is chosen, and
			// from 1200 to 2199 MB level 2 is chosen. At 2200 MB or more no call is made, so the
			// project's default level stays.
			QualitySettings.SetQualityLevel (0);
		}
		if (SystemInfo.systemMemorySize >= 600 && SystemInfo.systemMemorySize < 1200) {
			QualitySettings.SetQualityLevel (0);
		}
		if (SystemInfo.systemMemorySize >= 1200 && SystemInfo.systemMemorySize < 2200) {
			QualitySettings.SetQualityLevel (2);	
		}
		// Camera aspect is width divided by height, so in portrait it is below 1. Branches are
		// tried in order and the first match wins: a 768x1024 screen gives exactly 0.75 and takes
		// full scale here, even though it also lies in the next band.
		if (mycamera.aspect == 0.75) {
			mainPanel.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
		else if (mycamera.aspect >= 0.66 && mycamera.aspect < 0.778) {
			//0.778
			if (Screen.width == 320 && Screen.height == 480) {
				// Both 320x480 and 640x960 give an aspect of about 0.667. Any other resolution in
				// this band leaves the panel's scale unchanged.
				mainPanel.transform.localScale = new Vector3 (0.63f, 0.66f, 0.66f);
			}
			if (Screen.width == 640 && Screen.height == 960) {
				mainPanel.transform.localScale = new Vector3 (0.84f, 0.87f, 0.87f);
			}
		}
		else if (mycamera.aspect == 0.625) {
			// Exact equality can match 0.625, 0.5625 and 0.5 because floats hold these values
			// exactly, so 800x1280 (0.625) lands here. A value slightly off falls through to the
			// bands below.
			mainPanel.transform.localScale = new Vector3 (0.92f, 0.92f, 0.92f);
		}
		else if (mycamera.aspect >= 0.6 && mycamera.aspect < 0.625) {
			mainPanel.transform.localScale = new Vector3 (0.64f, 0.72f, 0.72f);
		}
		else if (mycamera.aspect >= 0.585 && mycamera.aspect < 0.6) {
			//0.59999  
			mainPanel.transform.localScale = new Vector3 (0.82f, 0.82f, 0.82f);
		}
		else if (mycamera.aspect >= 0.563 && mycamera.aspect < 0.585) {
			// 0.5825  
			mainPanel.transform.localScale = new Vector3 (0.82f, 0.85f, 0.85f);

		}
		else if (mycamera.aspect == 0.5625) {
			// 0.563    
			mainPanel.transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);

			// Tall screens also move the menu icons. A 1080x1920 screen gives exactly 0.5625 and
			// uses this layout, and the 0.5, 0.4864-0.487 and fallback branches repeat the same
			// icon positions.
			farmIconIcon.transform.localPosition = new Vector3 (70f, 350f, 0f);
			magicBallIconIcon.transform.localPosition = new Vector3 (70f, 500f, 0f);
			customizeIcon.transform.localPosition = new Vector3 (70f, 200f, 0f);
			territoryIcon.transform.localPosition = new Vector3 (195f, 200f, 0f);
			reputationIcon.transform.localPosition = new Vector3 (-65f, 200f, 0f);
			operationIcon.transform.localPosition = new Vector3 (63f, 200f, 0f);
			territoryIconTUT.transform.localPosition = new Vector3 (195f, 200f, 0f);
			reputationIconTUT.transform.localPosition = new Vector3 (-65f, 200f, 0f);
			operationIconTUT.transform.localPosition = new Vector3 (63f, 200f, 0f);

			storeIcon.transform.localPosition = new Vector3 (-195f, 200f, 0f);
			missionsIcon.transform.localPosition = new Vector3 (-70f, 350f, 0f);
			prestigeIcon.transform.localPosition = new Vector3 (-70f, 200f, 0f);

		}
		else if (mycamera.aspect > 0.5625 && mycamera.aspect < 0.563) {
			// 0.5626  
			mainPanel.transform.localScale = new Vector3 (0.82f, 0.85f, 0.85f);

		}

		else if (mycamera.aspect >= 0.562 && mycamera.aspect < 0.5625) {
			//0.5624 
			mainPanel.transform.localScale = new Vector3 (0.64f, 0.72f, 0.72f);
		}
		else if (mycamera.aspect == 0.5) {
			// 0.5   
			mainPanel.transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);

			farmIconIcon.transform.localPosition = new Vector3 (70f, 350f, 0f);
			magicBallIconIcon.transform.localPosition = new Vector3 (70f, 500f, 0f);
			customizeIcon.transform.localPosition = new Vector3 (70f, 200f, 0f);
			territoryIcon.transform.localPosition = new Vector3 (195f, 200f, 0f);
			reputationIcon.transform.localPosition = new Vector3 (-65f, 200f, 0f);
			operationIcon.transform.localPosition = new Vector3 (63f, 200f, 0f);
			territoryIconTUT.transform.localPosition = new Vector3 (195f, 200f, 0f);
			reputationIconTUT.transform.localPosition = new Vector3 (-65f, 200f, 0f);
			operationIconTUT.transform.localPosition = new Vector3 (63f, 200f, 0f);

			storeIcon.transform.localPosition = new Vector3 (-195f, 200f, 0f);
			missionsIcon.transform.localPosition = new Vector3 (-70f, 350f, 0f);
			prestigeIcon.transform.localPosition = new Vector3 (-70f, 200f, 0f);
		}
		else if (mycamera.aspect > 0.4864 && mycamera.aspect < 0.487) {
			//0.48677
			mainPanel.transform.localScale = new Vector3 (0.675f, 0.675f, 0.675f);

			farmIconIcon.transform.localPosition = new Vector3 (70f, 350f, 0f);
			magicBallIconIcon.transform.localPosition = new Vector3 (70f, 500f, 0f);
			customizeIcon.transform.localPosition = new Vector3 (70f, 200f, 0f);
			territoryIcon.transform.localPosition = new Vector3 (195f, 200f, 0f);
			reputationIcon.transform.localPosition = new Vector3 (-65f, 200f, 0f);
			operationIcon.transform.localPosition = new Vector3 (63f, 200f, 0f);
			territoryIconTUT.transform.localPosition = new Vector3 (195f, 200f, 0f);
			reputationIconTUT.transform.localPosition = new Vector3 (-65f, 200f, 0f);
			operationIconTUT.transform.localPosition = new Vector3 (63f, 200f, 0f);

			storeIcon.transform.localPosition = new Vector3 (-195f, 200f, 0f);
			missionsIcon.transform.localPosition = new Vector3 (-70f, 350f, 0f);
			prestigeIcon.transform.localPosition = new Vector3 (-70f, 200f, 0f);

		}
		else {
			// Any aspect not matched above, such as 0.45 or a landscape 1.78, gets the 0.7 scale
			// and the same icon layout as the 0.5625 case.
			mainPanel.transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);

			farmIconIcon.transform.localPosition = new Vector3 (70f, 350f, 0f);
			magicBallIconIcon.transform.localPosition = new Vector3 (70f, 500f, 0f);
			customizeIcon.transform.localPosition = new Vector3 (70f, 200f, 0f);
			territoryIcon.transform.localPosition = new Vector3 (195f, 200f, 0f);
			reputationIcon.transform.localPosition = new Vector3 (-65f, 200f, 0f);
			operationIcon.transform.localPosition = new Vector3 (63f, 200f, 0f);
			territoryIconTUT.transform.localPosition = new Vector3 (195f, 200f, 0f);
			reputationIconTUT.transform.localPosition = new Vector3 (-65f, 200f, 0f);
			operationIconTUT.transform.localPosition = new Vector3 (63f, 200f, 0f);

			storeIcon.transform.localPosition = new Vector3 (-195f, 200f, 0f);
			missionsIcon.transform.localPosition = new Vector3 (-70f, 350f, 0f);
			prestigeIcon.transform.localPosition = new Vector3 (-70f, 200f, 0f);
		}
			


		//VIDEO SOUND 
		if (PlayerPrefs.GetInt ("music") == 0) {
			// A missing key reads as 0, so music plays on first launch. Values other than 0 or 1
			// leave the audio object as it was placed in the scene.
			mainaud.SetActive (true);
		} else if (PlayerPrefs.GetInt ("music") == 1) {
			mainaud.SetActive (false);
		}


		//SCREEN OVERLAY
		if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
			tutorial.SetActive (true);
			mainMenu.SetActive (true);
			weedpacket.SetActive (true);
			// While the tutorial is unfinished the bottom bar is hidden. Once it is finished, the
			// bar is not touched here and keeps its scene state.
			bottom.SetActive (false);
		} else {
			tutorial.SetActive (false);
			mainMenu.SetActive (true);
			weedpacket.SetActive (true);
		}

		//TUTORIAL HAND
		if (PlayerPrefs.GetInt ("tutorialHand") == 1 && PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
			// Wiping all preferences here, before the timer stages, makes the stage counter read 0
			// again, so every stage below re-seeds its timestamps in this same call.
			PlayerPrefs.DeleteAll ();
		}

		//TIMER
		if (PlayerPrefs.GetInt ("timeronlyonce") == 0) {
			// Each timestamp is stored as the decimal text of DateTime.ToBinary, which
			// DateTime.FromBinary can turn back into the same local time.
			PlayerPrefs.SetString ("sysString", System.DateTime.Now.ToBinary ().ToString ());  
			PlayerPrefs.SetString ("totalhrs", "60");
			PlayerPrefs.SetString ("totalcapacity", "100");
			PlayerPrefs.SetInt ("timeronlyonce", 1);  
			PlayerPrefs.SetString ("earnedvalue", "0");

			PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary ().ToString ());  
		} 

		// The stages are plain ifs, not else-ifs, so each one advances the counter and lets the
		// next run at once. A fresh install goes from 0 to 6 in a single Awake, while a save
		// stopped at stage 3 runs only stages 3 to 5. A new stage would test for 6 and set 7.
		if (PlayerPrefs.GetInt ("timeronlyonce") == 1) {
			PlayerPrefs.SetString ("sysStringwatchad", System.DateTime.Now.ToBinary ().ToString ());  
			PlayerPrefs.SetString ("sysStringcustomizewatchad", System.DateTime.Now.ToBinary ().ToString ());  
			PlayerPrefs.SetInt ("timeronlyonce", 2);  

			PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary ().ToString ());  
		}    

		if (PlayerPrefs.GetInt ("timeronlyonce") == 2) {
			PlayerPrefs.SetString ("sysStringautoclickeractivate", System.DateTime.Now.ToBinary ().ToString ());  
			PlayerPrefs.SetString ("sysStringmagicmoneyterrotries", System.DateTime.Now.ToBinary ().ToString ());  
			PlayerPrefs.SetString ("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary ().ToString ());  

			PlayerPrefs.SetString ("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary ().ToString ());  
			PlayerPrefs.SetString ("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary ().ToString ());  

			PlayerPrefs.SetInt ("timeronlyonce", 3);  
		}   

		if (PlayerPrefs.GetInt ("timeronlyonce") == 3) {
			PlayerPrefs.SetString ("sysStringwatchadbuffer", System.DateTime.Now.ToBinary ().ToString ());  
			PlayerPrefs.SetInt ("timeronlyonce", 4);
		}   

		if (PlayerPrefs.GetInt ("timeronlyonce") == 4) {
			PlayerPrefs.SetInt ("magicdoublebalance", 0);
			PlayerPrefs.SetString ("sysStringmagicdoublebalance", System.DateTime.Now.ToBinary ().ToString ());  
			PlayerPrefs.SetInt ("timeronlyonce", 5);   
		}   

		if (PlayerPrefs.GetInt ("timeronlyonce") == 5) {
			PlayerPrefs.SetString ("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary ().ToString ());  
			PlayerPrefs.SetInt ("missionNexttimerbuffer", 0);  
			PlayerPrefs.SetInt ("timeronlyonce", 6);   
		}   


		// This check runs on every launch until one of the 36 restart flags reads 1. Then
		// firstRestart and cheatdeathCheck are both set to 1, and the block is never entered
		// again.
		if (PlayerPrefs.GetInt ("cheatdeathCheck") == 0) {
			if (PlayerPrefs.GetInt ("restart1Click") == 1 || PlayerPrefs.GetInt ("restart2Click") == 1 || PlayerPrefs.GetInt ("restart3Click") == 1
			    || PlayerPrefs.GetInt ("restart4Click") == 1 || PlayerPrefs.GetInt ("restart5Click") == 1 || PlayerPrefs.GetInt ("restart6Click") == 1 
			    || PlayerPrefs.GetInt ("restart7Click") == 1 || PlayerPrefs.GetInt ("restart8Click") == 1 || PlayerPrefs.GetInt ("restart9Click") == 1 	
			    || PlayerPrefs.GetInt ("restart10Click") == 1 || PlayerPrefs.GetInt ("restart11Click") == 1 || PlayerPrefs.GetInt ("restart12Click") == 1 	
			    || PlayerPrefs.GetInt ("restart13Click") == 1 || PlayerPrefs.GetInt ("restart14Click") == 1 || PlayerPrefs.GetInt ("restart15Click") == 1 	   
			    || PlayerPrefs.GetInt ("restart16Click") == 1 || PlayerPrefs.GetInt ("restart17Click") == 1 || PlayerPrefs.GetInt ("restart18Click") == 1 
			    || PlayerPrefs.GetInt ("restart19Click") == 1 || PlayerPrefs.GetInt ("restart20Click") == 1 || PlayerPrefs.GetInt ("restart21Click") == 1
			    || PlayerPrefs.GetInt ("restart22Click") == 1 || PlayerPrefs.GetInt ("restart23Click") == 1 || PlayerPrefs.GetInt ("restart24Click") == 1
			    || PlayerPrefs.GetInt ("restart25Click") == 1 || PlayerPrefs.GetInt ("restart26Click") == 1 || PlayerPrefs.GetInt ("restart27Click") == 1
			    || PlayerPrefs.GetInt ("restart28Click") == 1 || PlayerPrefs.GetInt ("restart29Click") == 1 || PlayerPrefs.GetInt ("restart30Click") == 1
			    || PlayerPrefs.GetInt ("restart31Click") == 1 || PlayerPrefs.GetInt ("restart32Click") == 1 || PlayerPrefs.GetInt ("restart33Click") == 1
			    || PlayerPrefs.GetInt ("restart34Click") == 1 || PlayerPrefs.GetInt ("restart35Click") == 1 || PlayerPrefs.GetInt ("restart36Click") == 1) {
				PlayerPrefs.SetInt ("firstRestart", 1);
				PlayerPrefs.SetInt ("cheatdeathCheck", 1);
			}
		}


		//NOTIFICATION CONTROL
		Prime31.EtceteraAndroid.cancelAllNotifications ();

		//SLEEP MODE
		Screen.sleepTimeout = -1;

		// The two autoclicker preferences are read separately. One shows or hides the autoclicker
		// item, and the other picks which of its on and off objects is visible, so exactly one of
		// those two is active afterwards.
		if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 1) {
			autoClickLife.SetActive (true);
		} else {
			autoClickLife.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("autoclickerlifeon") == 1) {
			autoClickLifeOn.SetActive (true);
			autoClickLifeOff.SetActive (false);
		} else {
			autoClickLifeOn.SetActive (false);
			autoClickLifeOff.SetActive (true);
		}

		// Every launch starts with the territory flag set and the other two cleared, whatever was
		// selected in the previous session.
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
			
		if (PlayerPrefs.GetInt ("rewardfirsttime") == 1) {
			// Only a stored value of 1 shows the missions icon. Its position was already set above
			// for the tall layouts.
			missionsIcon.SetActive (true);
		} else {
			missionsIcon.SetActive (false);
		}
	}
		 
	/// <summary>
	/// Clears every stored preference, including the timer stage counter, so the next launch runs
	/// all Awake stages from 0. Application.Quit has no effect in the editor, where play continues
	/// with the wiped data.
	/// </summary>
	public void reset ()
	{
		PlayerPrefs.DeleteAll ();
		Application.Quit ();
	}
}

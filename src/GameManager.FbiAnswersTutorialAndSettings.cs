/*
 * Handles the button callbacks on GameManager for the card dialogs keyed by fbiCardvalue, the
 * bonus text on several stat labels, the special-deal offer, the tutorial pages and the settings
 * menu (music, share, feedback, rating, other games, quit). Nearly all state lives in PlayerPrefs.
 * The values gamescore and levelindicate are decimal strings worked as BigInteger, while
 * wildcards, bongBarValue0 to bongBarValue3 and the flags are ints. Each card branch that settles
 * a card writes the new score back before formatting it, then clears trackfbi1 to trackfbi5.
 * Settings actions hide every rankingTransperntBox entry and then show only the one tied to that
 * action.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
/// <summary>
/// Resolves the accept choice for the current card; the if blocks are not chained with else, but
/// fbiCardvalue is not changed inside, so at most one runs. Cards 1, 4 and 5 cost 5, 2 and 4
/// wildcards; card 2 pays a score bonus; card 3 only closes the panel. When wildcards are short,
/// nothing is spent and the view moves from fbiScene2 to fbiScene3.
/// </summary>
public void fbicardGreenBtnclick()
 {
       if(fbiCardvalue == 1 )
		{

			// The check comes before the subtraction, so the wildcard count never goes below zero
			// here.
			if(PlayerPrefs.GetInt("wildcards") >= 5)
			{
				// The stored count is read twice, but nothing writes it in between, so both reads
				// agree.
				int wild = PlayerPrefs.GetInt("wildcards") - 5; 
				PlayerPrefs.SetInt("wildcards", wild);
				wildcardLabel.text = "X "+ PlayerPrefs.GetInt("wildcards");
                fbiGreen.SetActive(true);
				
							// Clears trackfbi1 to trackfbi5 (i runs 1 to 5) only on success; the
							// shortfall branch leaves them set.
							for (int i =1; i<6 ;i++)
							{
									PlayerPrefs.SetInt("trackfbi"+i,0);
							}
			}
		else
		{
			fbiScene2.SetActive(false);
			fbiScene3.SetActive(true);
		}
		}
		
		if(fbiCardvalue == 2 )
		{
				// Bonus is 25% of gamescore, using integer division that truncates. For example,
				// 1000003 * 25 = 25000075, divided by 100 gives 250000, so the new score is
				// 1250003.
				BigInteger wek = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("25"));
				
				BigInteger wekfinal = BigInteger.Divide(wek, BigInteger.Parse("100"));
				
				// Parses gamescore again instead of reusing the first parse; the value is the same
				// because nothing has written it yet.
				BigInteger wekfin = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + wekfinal;
				
				PlayerPrefs.SetString("gamescore",wekfin.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			    {
  					gameScoreLabel .text = "=W " +CalculationBelow(PlayerPrefs.GetString("gamescore"));
			    }
			    else
			    {
  					gameScoreLabel .text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			    }
			
				// The same truncated bonus is also added to levelindicate, so both totals rise by
				// the same amount.
				BigInteger ballGain = wekfinal + BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
				PlayerPrefs.SetString("levelindicate", ballGain.ToString()); 
				// Shows the claim panel; greenOkayClaimClick later hides it together with fbi.
				fbiclaimReward.SetActive(true);
				
							for (int i =1; i<6 ;i++)
							{
									PlayerPrefs.SetInt("trackfbi"+i,0);
							}
				
		}
		
		if(fbiCardvalue == 3 )
		{
		 
			// Card 3 only closes the card panel, with no wildcard or score change.
			fbi.SetActive(false);
								for (int i =1; i<6 ;i++)
							{
									PlayerPrefs.SetInt("trackfbi"+i,0);
							}
		}
		
		if(fbiCardvalue == 4)
		{
			// Same flow as card 1 but with a cost of 2 wildcards.
			if(PlayerPrefs.GetInt("wildcards") >= 2)
			{
				int wild = PlayerPrefs.GetInt("wildcards") - 2; 
				PlayerPrefs.SetInt("wildcards", wild);
				wildcardLabel.text = "X "+ PlayerPrefs.GetInt("wildcards");
                fbiGreen.SetActive(true);
				
							for (int i =1; i<6 ;i++)
							{
									PlayerPrefs.SetInt("trackfbi"+i,0);
							}
			}
			else
			{
				fbiScene2.SetActive(false);
				fbiScene3.SetActive(true);
			}
		}
		if(fbiCardvalue == 5 )
		{
			// Same flow as card 1 but with a cost of 4 wildcards.
			if(PlayerPrefs.GetInt("wildcards") >= 4)
			{
				int wild = PlayerPrefs.GetInt("wildcards") - 4; 
				PlayerPrefs.SetInt("wildcards", wild);
				wildcardLabel.text = "X "+ PlayerPrefs.GetInt("wildcards");
                fbiGreen.SetActive(true);
				
							for (int i =1; i<6 ;i++)
							{
									PlayerPrefs.SetInt("trackfbi"+i,0);
							}
			}
		else
		{
			fbiScene2.SetActive(false);
			fbiScene3.SetActive(true);
		}
		
		}
}
/// <summary>
/// Resolves the decline choice as a percentage penalty on gamescore: card 1 loses 70%, card 4 loses
/// 20% and card 5 loses 40%. For cards 2 and 3 (or any other value) this method changes nothing.
/// </summary>
public void fbicardRedBtnclick()
 {
   if(fbiCardvalue == 1 )
		{		
					// The deducted part is truncated by the division, so the remaining score
					// rounds up. For example, a score of 7 loses 490/100 = 4 and keeps 3.
					BigInteger wek = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("70"));
				
				BigInteger wekfinal = BigInteger.Divide(wek, BigInteger.Parse("100"));
				
				// The result stays non-negative for a non-negative score because at most 70% is
				// taken.
				BigInteger wekfin = BigInteger.Parse (PlayerPrefs.GetString("gamescore"))- wekfinal;
				
				PlayerPrefs.SetString("gamescore",wekfin.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			    {
  					gameScoreLabel .text = "=W " +CalculationBelow(PlayerPrefs.GetString("gamescore"));
			    }
			    else
			    {
  					gameScoreLabel .text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			    }
				// Shows the penalty panel; RedOkayClick hides it along with fbi.
				fbiRed.SetActive(true);
								for (int i =1; i<6 ;i++)
							{
									PlayerPrefs.SetInt("trackfbi"+i,0);
							}
		}
		
		if(fbiCardvalue == 4)
		{
				// 20% penalty: 1000 * 20 / 100 = 200, leaving 800.
				BigInteger wek = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("20"));
				
				BigInteger wekfinal = BigInteger.Divide(wek, BigInteger.Parse("100"));
				
				BigInteger wekfin = BigInteger.Parse (PlayerPrefs.GetString("gamescore"))- wekfinal;
				
				PlayerPrefs.SetString("gamescore",wekfin.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			    {
  					gameScoreLabel .text = "=W " +CalculationBelow(PlayerPrefs.GetString("gamescore"));
			    }
			    else
			    {
  					gameScoreLabel .text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			    }
				fbiRed.SetActive(true);
												for (int i =1; i<6 ;i++)
							{
									PlayerPrefs.SetInt("trackfbi"+i,0);
							}
		}
		if(fbiCardvalue == 5 )
		{
				// 40% penalty: 1000 * 40 / 100 = 400, leaving 600.
				BigInteger wek = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")),BigInteger.Parse("40"));
				
				BigInteger wekfinal = BigInteger.Divide(wek, BigInteger.Parse("100"));
				
				BigInteger wekfin = BigInteger.Parse (PlayerPrefs.GetString("gamescore"))- wekfinal;
				
				PlayerPrefs.SetString("gamescore",wekfin.ToString());
			if(PlayerPrefs.GetString("gamescore").Length <= 6)
			    {
  					gameScoreLabel .text = "=W " +CalculationBelow(PlayerPrefs.GetString("gamescore"));
			    }
			    else
			    {
  					gameScoreLabel .text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			    }
				fbiRed.SetActive(true);
												for (int i =1; i<6 ;i++)
							{
									PlayerPrefs.SetInt("trackfbi"+i,0);
							}
		}	
}
/// <summary>
/// Closes both the card panel and the penalty result panel in one tap.
/// </summary>
public void RedOkayClick()
{
  fbi.SetActive(false);
   fbiRed.SetActive(false);
}
public void greenOkayClick()
{
  fbi.SetActive(false);
   fbiGreen.SetActive(false);
}
public void greenOkayClaimClick()
{
  fbi.SetActive(false);
   fbiclaimReward.SetActive(false);
}
/// <summary>
/// Shows the wildcard screen (fbiScene3) in place of the card choice screen; fbicardgobackclick
/// reverses it.
/// </summary>
public void fbicardwildCardclick()
{
  fbiScene2.SetActive(false);
   fbiScene3.SetActive(true);
}
public void fbicardgobackclick()
{
  fbiScene3.SetActive(false);
   fbiScene2.SetActive(true);
}
/// <summary>
/// Rebuilds two labels from stored strings; only text changes here, not the stored values. A
/// bongBarValue1 level from 1 to 4 appends 5, 10, 15 or 20 percent, and any other level shows no
/// bonus.
/// </summary>
public void commonlabeloperationvalues()
{
// The level is read again for each else-if, and each read returns the same value.
if(PlayerPrefs.GetInt("bongBarValue1") == 4)
  			     {       farmTotalCapacity.text = "=W "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " +Calculations(PlayerPrefs.GetString("totalcapacity")) +" + 20 % ";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue1")== 3)
  			     {farmTotalCapacity.text = "=W "+Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) +" + 15 % ";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue1")== 2)
  			     {farmTotalCapacity.text = "=W "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " +Calculations(PlayerPrefs.GetString("totalcapacity")) +" + 10 % ";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue1")== 1)
  			     {farmTotalCapacity.text = "=W "+ Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " +Calculations(PlayerPrefs.GetString("totalcapacity")) +" + 5 % ";
  			     }
  			     else
  			     {farmTotalCapacity.text = "=W "+  Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity"));
  			     }
  			     
  			     
  			     // Same mapping for the per-hour label, driven by bongBarValue2.
  			     if(PlayerPrefs.GetInt("bongBarValue2") == 4)
  			     {farmTotalHours.text = "=W " + Calculations (PlayerPrefs.GetString("totalhrs")) +"/Hr\n+ 20 %" ;
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue2") == 3)
  			     {farmTotalHours.text = "=W " + Calculations (PlayerPrefs.GetString("totalhrs")) +"/Hr\n+ 15 %";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue2") == 2)
  			     {farmTotalHours.text = "=W " + Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 10 %";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue2") == 1)
  			     {farmTotalHours.text = "=W " + Calculations (PlayerPrefs.GetString("totalhrs")) +"/Hr\n+ 5 %";
  			     }
  			     else
  			     {farmTotalHours.text = "=W "+ Calculations (PlayerPrefs.GetString("totalhrs")) + "/Hr";
  			     }
}

/// <summary>
/// Builds the per-click label from tatalreput and bongBarValue0. When magicmoneyperclicktwohours is
/// 1, every level shows 25 percent more: levels 1 to 4 show 30 to 45, and any other level shows 25.
/// </summary>
public void commonlabelterrotriesvalues()
{
//---------------------click value based on acvhievement and magic ball-------------
				if(PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
			    {
			     if(PlayerPrefs.GetInt("bongBarValue0") == 4)
  			     {	 weedPerClickLabel .text = "=W " + Calculations(PlayerPrefs.GetString("tatalreput"))+ " + 45%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
  			     {
  				      weedPerClickLabel .text = "=W " + Calculations(PlayerPrefs.GetString("tatalreput"))+ " + 40%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
  			     {
  				     weedPerClickLabel .text = "=W " + Calculations(PlayerPrefs.GetString("tatalreput"))+ " + 35%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
  			     {
  				    weedPerClickLabel .text = "=W " + Calculations(PlayerPrefs.GetString("tatalreput"))+ " + 30%";
  			     }
  			     else
  			     {
  				     weedPerClickLabel .text = "=W " + Calculations(PlayerPrefs.GetString("tatalreput"))+ " + 25%";
  			     }
                }
                else
                {
  				      // Without that flag, levels 1 to 4 show 5 to 20 percent, and other levels
  				      // show no bonus text.
  				      if(PlayerPrefs.GetInt("bongBarValue0") == 4)
  			     {	 weedPerClickLabel .text = "=W " + Calculations(PlayerPrefs.GetString("tatalreput"))+ " + 20%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
  			     {
  				      weedPerClickLabel .text = "=W " + Calculations(PlayerPrefs.GetString("tatalreput"))+ " + 15%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
  			     {
  				     weedPerClickLabel .text = "=W " + Calculations(PlayerPrefs.GetString("tatalreput"))+ " + 10%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
  			     {
  				    weedPerClickLabel .text = "=W " + Calculations(PlayerPrefs.GetString("tatalreput"))+ " + 5%";
  			     }
  			     else 
  			     {
  				     weedPerClickLabel .text = "=W " + Calculations(PlayerPrefs.GetString("tatalreput"));
  			     }
                }
}

/// <summary>
/// Same scheme as the per-click label but for territorytotal per second, driven by bongBarValue3
/// and magicmoneyterrotriestwohours.
/// </summary>
public void commonlabelterritoryvalues()
{
//----------------territory value based on achievemnet and magic ball ----------
				if(PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
			    {
			      if(PlayerPrefs.GetInt("bongBarValue3") == 4)
  			     {	 territoryLabel .text = "=W " + Calculations(PlayerPrefs.GetString("territorytotal"))+ " / Sec + 45%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue3") == 3)
  			     {
  				      territoryLabel .text = "=W " + Calculations(PlayerPrefs.GetString("territorytotal"))+ " / Sec + 40%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue3") == 2)
  			     {
  				     territoryLabel .text = "=W " +Calculations(PlayerPrefs.GetString("territorytotal"))+ " / Sec + 35%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue3") == 1)
  			     {
  				    territoryLabel .text = "=W " + Calculations(PlayerPrefs.GetString("territorytotal"))+ " / Sec + 30%";
  			     }
  			     else 
  			     {
  				     territoryLabel .text = "=W " + Calculations(PlayerPrefs.GetString("territorytotal"))+ " / Sec + 25%";
  			     }
                }
                else{
				      // Without the flag, levels 1 to 4 append 5 to 20 percent after the
				      // per-second unit; any other level shows only the rate.
				      if(PlayerPrefs.GetInt("bongBarValue3") == 4)
  			     {	 territoryLabel .text = "=W " + Calculations(PlayerPrefs.GetString("territorytotal"))+ " / Sec + 20%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue3") == 3)
  			     {
  				      territoryLabel .text = "=W " + Calculations(PlayerPrefs.GetString("territorytotal"))+ " / Sec + 15%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue3") == 2)
  			     {
  				     territoryLabel .text = "=W " + Calculations(PlayerPrefs.GetString("territorytotal"))+ " / Sec + 10%";
  			     }
  			     else if(PlayerPrefs.GetInt("bongBarValue3") == 1)
  			     {
  				    territoryLabel .text = "=W " + Calculations(PlayerPrefs.GetString("territorytotal"))+ " / Sec + 5%";
  			     }
  			     else 
  			     {
  				     territoryLabel .text = "=W " + Calculations(PlayerPrefs.GetString("territorytotal"))+ " / Sec";
  			     }
                }
        
}
//-----------------IAP Special Deal Popup-----------------------------
public void specialDealPopUpIAPClose()
{
     specialDealPopUpIAP.SetActive(false);
}

//-----------------special deal calculation-------------------
public void CommonDeal()
{
       // Shows d1 and then sets both deal labels from the score tier.
       d1.SetActive(true);  
				 
			  // Tiers are closed at the top: 0 to 20000000000, then up to 20000000000000000, then
			  // up to 20000000000000000000000, then up to 20000000000000000000000000000, then
			  // anything above. A score of exactly 20000000000 stays in the first tier, and
			  // 5000000000000000 falls in the second. A negative score matches no tier and leaves
			  // the labels unchanged.
			  if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  <= BigInteger.Parse("20000000000"))
			   {
								 specialDeal1Deal1Label.text = "Get\n6M\nCoins";
								  specialDeal1Deal2Label.text = "Get\n1B\nCoins";   
			   }
			   else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  <= BigInteger.Parse("20000000000000000"))
			   {
								 specialDeal1Deal1Label.text = "Get\n600B\nCoins";
								  specialDeal1Deal2Label.text = "Get\n1AA\nCoins";  
			   }
			    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  <= BigInteger.Parse("20000000000000000000000"))
			   {
								 specialDeal1Deal1Label.text = "Get\n600AA\nCoins";
								  specialDeal1Deal2Label.text = "Get\n100AB\nCoins";  
			   }
			   
			    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  >  BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  <= BigInteger.Parse("20000000000000000000000000000"))
			   {
								 specialDeal1Deal1Label.text = "Get\n600AC\nCoins";
								  specialDeal1Deal2Label.text = "Get\n100AD\nCoins";  
			   }
			    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  >  BigInteger.Parse("20000000000000000000000000000") )
			   {
								 specialDeal1Deal1Label.text = "Get\n600AE\nCoins";
								  specialDeal1Deal2Label.text = "Get\n100AF\nCoins";  
			   }
}


//---------------------application quit screen--------------------
public void applicationQuitYesClick()
{
  // Has no effect in the Unity editor; it closes the player in built apps.
  Application.Quit();
}
public void applicationQuitYesClose()
{
 QuitApplication.SetActive(false);
}
/// <summary>
/// Ends the first tutorial page by showing the main menu, weedpacket and the pointing hand, with
/// bottom kept hidden until tutorial2CloseClick turns it back on.
/// </summary>
public void tutorialCloseClick()
{
	tutorial.SetActive(false);
	mainMenu.SetActive(true);
	weedpacket.SetActive(true);
	bottom.SetActive(false);
	tutorialHand.SetActive(true);
}
/// <summary>
/// Pages advance strictly from tutorial1 to tutorial2.
/// </summary>
public void tutorial1CloseClick()
{
   tutorial1.SetActive(false);
   tutorial2.SetActive(true);
}
public void tutorial2CloseClick()
{
   bottom.SetActive(true);
   tutorial2.SetActive(false);
		// tutoria3 appears only when the tutorial was reopened through tutorialPopUpClick (flag 1)
		// and operations are unlocked; on first play the flag is not set by anything shown here,
		// so the tutorial ends after page two.
		if(PlayerPrefs.GetInt("tutorialPopUpClick") == 1 && PlayerPrefs.GetInt("operationsunlock") == 1)
		{
			tutoria3.SetActive(true);
		}
		// Set on every close of page two, including repeat viewings.
		PlayerPrefs.SetInt("didtutorialfinish",1);
}
public void tutoria3CloseClick()
{
     tutoria3.SetActive(false);
		  // Clears the flag so a later pass does not show page three unless tutorialPopUpClick
		  // runs again.
		  PlayerPrefs.SetInt("tutorialPopUpClick",0);
}
/// <summary>
/// Advances changeBGtimer by one on each call and tints bg's SpriteRenderer with the colour for the
/// new step from 2 to 7. On reaching 8 the counter goes back to 1 and that call changes no colour.
/// </summary>
void changeBg()
{
  	     changeBGtimer ++;
  	     if(changeBGtimer == 1)
  	     {
  	     bg.GetComponent <SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f);
  	     }
  	     else if(changeBGtimer == 1)
  	     {
  	     bg.GetComponent <SpriteRenderer>().color = new Color(0.4f,0.18f,0.57f);
  	     }
  	     else if(changeBGtimer == 2)
  	     {
  	     bg.GetComponent <SpriteRenderer>().color = new Color(0f,0.46f,0.64f);
  	     }
  	     else if(changeBGtimer == 3)
  	     {
  	     bg.GetComponent <SpriteRenderer>().color = new Color(0f,0.72f,0.75f);
  	     }
  	     else if(changeBGtimer == 4)
  	     {
  	     bg.GetComponent <SpriteRenderer>().color = new Color(0.62f,0.04f,0.06f);
  	     }
  	     else if(changeBGtimer == 5)
  	     {
  	     bg.GetComponent <SpriteRenderer>().color = new Color(0.77f,0.46f,0.09f);
  	     }
  	     else if(changeBGtimer == 6)
  	     {
  	     bg.GetComponent <SpriteRenderer>().color = new Color(0.39f,0.55f,0.17f);
  	     }
  	     else if(changeBGtimer == 7)
  	     {
  	     bg.GetComponent <SpriteRenderer>().color = new Color(0.0f,0.65f,0.32f);
  	     }
  	     else if(changeBGtimer == 8)
  	     {
  	     changeBGtimer =1;
  	     }
  	 }
  	 
  	 public void connectfb()
  	 {
  	 	// The loop is fixed at 8, so rankingTransperntBox must hold at least 8 entries or this
  	 	// throws IndexOutOfRangeException.
  	 	for(int i = 0; i < 8; i++)
  	 	{
  	 	   rankingTransperntBox[i].gameObject.SetActive(false);
  	 	}
  	 	// Index 5 marks this action; the other actions use 0, 1, 2, 3, 4 and 7.
  	 	rankingTransperntBox[5].gameObject.SetActive(true);
     // Opens the page in the external browser; the game keeps running behind it.
     Application.OpenURL("https://www.facebook.com/examplegamestudio/"); 
     
  	 }
  	 

  	 public void MusicOn()
  	 {
        // The stored value is 0 while music is playing and 1 while it is off; the shown button is
        // the opposite action (off while playing).
        PlayerPrefs.SetInt("music",0);
         musicon.SetActive (false);
         musicoff.SetActive (true);
         // Turning the mainaud object on or off is what starts or stops the audio.
         mainaud.SetActive(true);
           for(int i = 0; i < 8; i++)
  	 	{
  	 	   rankingTransperntBox[i].gameObject.SetActive(false);
  	 	}
  	 	rankingTransperntBox[3].gameObject.SetActive(true);
  	 }
  	 	 public void MusicOff()
  	 {
       PlayerPrefs.SetInt("music",1);
         musicon.SetActive (true);
         musicoff.SetActive (false);
          mainaud.SetActive(false);
            for(int i = 0; i < 8; i++)
  	 	{
  	 	   rankingTransperntBox[i].gameObject.SetActive(false);
  	 	}
  	 	rankingTransperntBox[2].gameObject.SetActive(true);
  	 }
  	 
  	 /// <summary>
  	 /// Raised by share(); the platform's share service subscribes to it.
  	 /// </summary>
  	 public event System.Action ScreenshotFinishedSaving;

  	 /// <summary>
  	 /// The event is raised first, before the menu boxes are updated, so subscribers run while the
  	 /// old selection is still visible.
  	 /// </summary>
  	 public void share()
  	 {
  	  ScreenshotFinishedSaving.Invoke();
            for(int i = 0; i < 8; i++)
  	 	{
  	 	   rankingTransperntBox[i].gameObject.SetActive(false);
  	 	}
  	 	rankingTransperntBox[7].gameObject.SetActive(true);
  	 }
  	 public void rateUs()
  	 {
  	   // Opens the store review page through the Android plugin call; no menu box is updated here.
  	   Prime31.EtceteraAndroid.openReviewPageInPlayStore(false);
  	 
  	 }
  	 public void feedback()
  	 {
  	    // Opens the form in the external browser, marks box 4, and starts an 8 second delayed
  	    // mission check.
  	    Application.OpenURL("https://feedback.example/form"); 
  	    for(int i = 0; i < 8; i++)
  	 	{
  	 	   rankingTransperntBox[i].gameObject.SetActive(false);
  	 	}
  	 	rankingTransperntBox[4].gameObject.SetActive(true);
  	 	StartCoroutine (waitSuggestionFeedback(8.0f));
  	 	
  	 }
  	 
  	 /// <summary>
  	 /// After the delay, completes a mission task only if mission 20 is done, completed62 is still
  	 /// 0 and missionNexttimerbuffer is at or below 0.
  	 /// </summary>
  	 IEnumerator waitSuggestionFeedback(float wait)
  	 {
  	 			yield return new WaitForSeconds (wait);
  	   if(PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completed62") ==0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<= 0)
  	 	{
  		 	// Records the task before showing its popup.
  		 	PlayerPrefs.SetInt("completedmission21task3" ,1);
               missionPopup.SetActive(true);
               
               missionPopupLabel.text = mission21task3;
		       StartCoroutine (missionPopupClose(3.0f));
  	 		// Setting completed62 makes this block run at most once, however many times feedback
  	 		// is pressed.
  	 		PlayerPrefs.SetInt("completed62",1);
  	 	}
  	 }
  	 
  	 public void feedbackClose()
  	 {
  	 // Closes the plugin's inline web view and then hides its UI panel, so both are shut together.
  	 Prime31.EtceteraAndroid.inlineWebViewClose();
  	 inlinewebView.SetActive(false);
  	 }
  	 
  	 
  	  public void MoreGames()
  	  {
  	  	// Swaps the store for the other-games popup; closing that popup does not bring the store
  	  	// back.
  	  	store.SetActive(false);
  	  	moreGamesPopup. SetActive(true);
  	  	  	 for(int i = 0; i < 8; i++)
  	 	{
  	 	   rankingTransperntBox[i].gameObject.SetActive(false);
  	 	}
  	 	rankingTransperntBox[0].gameObject.SetActive(true);
  	  }
  	  public void moreGamesPopupClose()
  	  {
  	  	moreGamesPopup. SetActive(false);
  	  }
  	  
  	  /// <summary>
  	  /// Each of these opens a fixed external page and leaves the popup open.
  	  /// </summary>
  	  public void moreGamesgamedev()
  	  {
  	  	Application.OpenURL("https://games.example/gamedev"); 
  	  }
  	  public void moreGamesoil()
  	  {
  	  	Application.OpenURL("https://games.example/oil"); 
  	  }
  	  public void moreGamestubetycoon()
  	  {
  	  	Application.OpenURL("https://games.example/tubetycoon"); 
  	  }
  	  public void moreGamesdiamond()
  	  {
  	  	Application.OpenURL("https://games.example/diamond"); 
  	  }
  	  public void moreGamessocialnetwork()
  	  {
  	  	Application.OpenURL("https://games.example/socialnetwork"); 
  	  }
  	  public void moreGamespetpugs()
  	  {
  	  	Application.OpenURL("https://games.example/petpugs"); 
  	  }
  	  public void moreGameshomeDesign()
  	  {
  	  	Application.OpenURL("https://games.example/homedesign"); 
  	  }
  	  
/// <summary>
/// Opens the special deal only when none of the listed panels is active; if any is open, the call
/// does nothing, not even showing the popup.
/// </summary>
public void specialDealPopupClick()
{
  	    if(!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !moreGamesPopup.activeSelf && !store.activeSelf && !ClaimGift.activeSelf &&  !fbi.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutoria3.activeSelf && !QuitApplication.activeSelf&& !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !noAdsPopup.activeSelf && !noAdsPopupsingle.activeSelf&& !prestigeCompletePopup.activeSelf && !missionsPopup.activeSelf)
  	  	{
  	  		specialDealPopup.SetActive(true);
// The tier labels below follow the same thresholds as CommonDeal.
d1.SetActive(true);
			 
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  <= BigInteger.Parse("20000000000"))
			   {
								 specialDeal1Deal1Label.text = "Get\n6M\nCoins";
								  specialDeal1Deal2Label.text = "Get\n1B\nCoins";   
			   }
			   else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  <= BigInteger.Parse("20000000000000000"))
			   {
								 specialDeal1Deal1Label.text = "Get\n600B\nCoins";
								  specialDeal1Deal2Label.text = "Get\n1AA\nCoins";  
			   }
			    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  <= BigInteger.Parse("20000000000000000000000"))
			   {
								 specialDeal1Deal1Label.text = "Get\n600AA\nCoins";
								  specialDeal1Deal2Label.text = "Get\n100AB\nCoins";  
			   }
			   
			    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  >  BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  <= BigInteger.Parse("20000000000000000000000000000"))
			   {
								 specialDeal1Deal1Label.text = "Get\n600AC\nCoins";
								  specialDeal1Deal2Label.text = "Get\n100AD\nCoins";  
			   }
			    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  >  BigInteger.Parse("20000000000000000000000000000") )
			   {
								 specialDeal1Deal1Label.text = "Get\n600AE\nCoins";
								  specialDeal1Deal2Label.text = "Get\n100AF\nCoins";  
			   }
  	  }
}
/// <summary>
/// Closing always leaves specialDealObject visible so the offer can be reopened.
/// </summary>
public void specialDealPopupClose()
{ 
    specialDealPopup.SetActive(false);
         specialDealObject.SetActive(true);
            // Only the first close, and only while blackfriday is 0, starts the countdown;
            // specialdealoffercloseonce then blocks later restarts.
            if (PlayerPrefs.GetInt("specialdealoffercloseonce") == 0 && PlayerPrefs.GetInt("blackfriday") == 0)
			{
			    // 259200 seeds cdtr's counter and is also saved under specialfoodtimer so the same
			    // value is stored as well as set on the live timer.
			    cdtr.counterValue = 259200;
				cdtr.activatetimer = true;
				PlayerPrefs.SetInt("specialfoodtimer", 259200);
				// Saves the current local time as DateTime.ToBinary text; DateTime.FromBinary can
				// turn it back.
				PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
				PlayerPrefs.SetInt("specialdealoffercloseonce", 1);
			}
}

/// <summary>
/// Reopens the tutorial from the store at page one and sets tutorialPopUpClick, which lets
/// tutorial2CloseClick go on to tutoria3.
/// </summary>
public void tutorialPopUpClick()
{
    store.SetActive(false);
    			tutorial1.SetActive (true);
    			PlayerPrefs.SetInt("tutorialPopUpClick",1);
    			// Uses the array length rather than a fixed 8, then marks box 1.
    			for(int i = 0; i < rankingTransperntBox.Length;i++)
		        {
		        	rankingTransperntBox[i].gameObject.SetActive(false);
		        }
    			rankingTransperntBox[1].gameObject.SetActive(true);
}
}

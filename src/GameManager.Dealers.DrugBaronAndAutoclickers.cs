/*
 * Runs the purchase flow for reputation item 28 ("Drug Baron") and the countdowns of three timed
 * auto clicker modes. The purchase is a three-step progression stored in PlayerPrefs under
 * DrugBaronClick (0, 1, 2, then 3). Each step charges the current price from gamescore, updates
 * the level, price and benefit labels, overwrites tatalreput with a fixed value, and refreshes
 * shared displays through commonReputation and commonlabelterrotriesvalues. The auto clicker
 * handlers set a PlayerPrefs flag and show the timer widget. Each tick method advances a counter,
 * turns a clock hand, and on its last tick clears its flag, cancels its own invoke and fades the
 * timer out through autoclickertimefunction.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
      /// <summary>
      /// Handles one click on reputation item 28. It does nothing unless reputationlock28 is 1,
      /// which PlayerPrefs also reports as 0 when the key was never stored. DrugBaronClick picks
      /// the step to buy, and each step succeeds only when the stored score covers
      /// reputationPrice28. Otherwise it only opens storePopUp and changes no saved value. All
      /// amounts are decimal strings parsed as BigInteger, so they never overflow, but each key
      /// read must hold a number.
      /// </summary>
      public void DrugBaronClick()
       {   
           //reputation 28
           if (PlayerPrefs.GetInt("reputationlock28") == 1)
           {
               
               // Step 0 covers the first purchase. Only this step runs the one-time mission check
               // and doubles the price.
               if (PlayerPrefs.GetInt("DrugBaronClick") == 0)
               {
                   // Score and price are re-parsed from PlayerPrefs on every read, so the
                   // comparison always uses the saved values and not a cached copy.
                   if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                       {
                             // commonCashMission runs before the price is deducted, so it still
                             // sees the score as it was before payment.
                             commonCashMission(); 

                             // The subtraction cannot go negative, because the branch is only
                             // entered when gamescore is at least the price.
                             scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")); 

                             PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                       
                       // The score string's length picks the formatter. "999999" has six
                       // characters and goes to CalculationBelow, while "1000000" has seven and
                       // goes to Calculations.
                       if (PlayerPrefs.GetString("gamescore").Length <= 6)
                       {
                           gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                       }
                       else
                       {
                           gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                       }
   
                        // belowPacketLabel is stored only as a string here, for other code to
                        // read.
                        PlayerPrefs.SetString("belowPacketLabel", "Drug Baron"); 

                        // The level is stored as a string and copied straight into the label text,
                        // so the label shows exactly "1".
                        PlayerPrefs.SetString("reputationLevel28", "1"); 

                        reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");

                      // After the first purchase the next price is twice the old one. A price of
                      // 1000 becomes 2000.
                      BigInteger checknumber1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;

                       PlayerPrefs.SetString("reputationPrice28", checknumber1.ToString());
                       // The price label always goes through Calculations, whatever the string's
                       // length, unlike the score label.
                       reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));

                          // The benefit text is saved first, and then the label is rebuilt from it
                          // using the bonus tier in bongBarValue0.
                          PlayerPrefs.SetString("reputationBenifit28", "20AE");
                          // bongBarValue0 maps 4, 3, 2 and 1 to a "+ 20 %", "+ 15 %", "+ 10 %" or
                          // "+ 5 %" suffix. Any other value, including an unset key read as 0,
                          // gets no percentage.
                          if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                          {
                              // A stored benefit containing "Completed" replaces the whole label
                              // with "Completed" in every tier.
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /Click";
                              }

                          }
                          else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /Click";
                              }
                          }
                          else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /Click";
                              }
                          }
                          else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /Click";
                              }
                          }
                          else
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  // This is the fallback tier: the benefit text followed only by
                                  // the per-click suffix.
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /Click";
                              }

                          }

                          // completed109 guards a block that runs once per save. It is set to 1
                          // just after the block, so later first-step purchases skip it.
                          if (PlayerPrefs.GetInt("completed109") == 0)
                          {
                              // Task 2 of mission 37 is marked done before any other check, so the
                              // flag is saved even when the popup below is not shown.
                              PlayerPrefs.SetInt("completedmission37task2", 1);

                              // The popup appears only while mission 37 itself is still open and
                              // missions 36 down to 1 are each stored as exactly 1. A single
                              // missing mission stops the chain silently.
                              if (PlayerPrefs.GetInt("completedmission37") == 0)
                              {
                              if (PlayerPrefs.GetInt("completedmission36") == 1)
                              {
                                  if (PlayerPrefs.GetInt("completedmission35") == 1)
                                  {
                                      if (PlayerPrefs.GetInt("completedmission34") == 1)
                                      {
                                          if (PlayerPrefs.GetInt("completedmission33") == 1)
                                          {
                                              if (PlayerPrefs.GetInt("completedmission32") == 1)
                                              {
                                                  if (PlayerPrefs.GetInt("completedmission31") == 1)
                                                  {
                                                      if (PlayerPrefs.GetInt("completedmission30") == 1)
                                                      {
                                                          if (PlayerPrefs.GetInt("completedmission29") == 1)
                                                          {
                                                              if (PlayerPrefs.GetInt("completedmission28") == 1)
                                                              {
                                                                  if (PlayerPrefs.GetInt("completedmission27") == 1)
                                                                  {
                                                                      if (PlayerPrefs.GetInt("completedmission26") == 1)
                                                                      {
                                                                          if (PlayerPrefs.GetInt("completedmission25") == 1)
                                                                          {
                                                                              if (PlayerPrefs.GetInt("completedmission24") == 1)
                                                                              {
                                                                                  if (PlayerPrefs.GetInt("completedmission23") == 1)
                                                                                  {
                                                                                      if (PlayerPrefs.GetInt("completedmission22") == 1)
                                                                                      {
                                                                                          if (PlayerPrefs.GetInt("completedmission21") == 1)
                                                                                          {
                                                                                              if (PlayerPrefs.GetInt("completedmission20") == 1)
                                                                                              {
                                                                                                  if (PlayerPrefs.GetInt("completedmission19") == 1)
                                                                                                  {
                                                                                                      if (PlayerPrefs.GetInt("completedmission18") == 1)
                                                                                                      {
                                                                                                          if (PlayerPrefs.GetInt("completedmission17") == 1)
                                                                                                          {
                                                                                                              if (PlayerPrefs.GetInt("completedmission16") == 1)
                                                                                                              {
                                                                                                                  if (PlayerPrefs.GetInt("completedmission15") == 1)
                                                                                                                  {
                                                                                                                      if (PlayerPrefs.GetInt("completedmission14") == 1)
                                                                                                                      {
                                                                                                                          if (PlayerPrefs.GetInt("completedmission13") == 1)
                                                                                                                          {
                                                                                                                              if (PlayerPrefs.GetInt("completedmission12") == 1)
                                                                                                                              {
                                                                                                                                  if (PlayerPrefs.GetInt("completedmission11") == 1)
                                                                                                                                  {
                                                                                                                                      if (PlayerPrefs.GetInt("completedmission10") == 1)
                                                                                                                                      {
                                                                                                                                          if (PlayerPrefs.GetInt("completedmission9") == 1)
                                                                                                                                          {
                                                                                                                                              if (PlayerPrefs.GetInt("completedmission8") == 1)
                                                                                                                                              {
                                                                                                                                                  if (PlayerPrefs.GetInt("completedmission7") == 1)
                                                                                                                                                  {
                                                                                                                                                      if (PlayerPrefs.GetInt("completedmission6") == 1)
                                                                                                                                                      {
                                                                                                                                                          if (PlayerPrefs.GetInt("completedmission5") == 1)
                                                                                                                                                          {
                                                                                                                                                              if (PlayerPrefs.GetInt("completedmission4") == 1)
                                                                                                                                                              {
                                                                                                                                                                  if (PlayerPrefs.GetInt("completedmission3") == 1)
                                                                                                                                                                  {
                                                                                                                                                                      if (PlayerPrefs.GetInt("completedmission2") == 1)
                                                                                                                                                                      {
                                                                                                                                                                          if (PlayerPrefs.GetInt("completedmission1") == 1)
                                                                                                                                                                          {
                                                                                                                                                                              // A positive missionNexttimerbuffer holds back the
                                                                                                                                                                              // popup, although the task flag above stays set.
                                                                                                                                                                              if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                                                                                                                                                              {
                                                                                                                                                                                  // The popup shows the mission37task2 text, and
                                                                                                                                                                                  // missionPopupClose is started with the argument 3.
                                                                                                                                                                                  missionPopup.SetActive(true);
                                                                                                                                                                                  missionPopupLabel.text = mission37task2;
                                                                                                                                                                                  StartCoroutine(missionPopupClose(3));
                                                                                                                                                                              }
                                                                                                                                                                          }
                                                                                                                                                                      }
                                                                                                                                                                  }
                                                                                                                                                              }
                                                                                                                                                          }
                                                                                                                                                      }
                                                                                                                                                  }
                                                                                                                                              }
                                                                                                                                          }
                                                                                                                                      }
                                                                                                                                  }
                                                                                                                              }
                                                                                                                          }
                                                                                                                      }
                                                                                                                  }
                                                                                                              }
                                                                                                          }
                                                                                                      }
                                                                                                  }
                                                                                              }
                                                                                          }
                                                                                      }
                                                                                  }
                                                                              }
                                                                          }
                                                                      }
                                                                  }
                                                              }
                                                          }
                                                      }
                                                  }
                                              }
                                          }
                                      }
                                  }
                                  }
                              }

                              // The block is marked as done whether or not the popup was shown.
                              PlayerPrefs.SetInt("completed109", 1);

                          }

                        // Every box from index 0 to 28 is hidden first, so the
                        // reputationTransperntBox array needs at least 29 entries. Only index 28
                        // is then shown again.
                        for (int b = 0; b < 29; b++)
                        {
                            reputationTransperntBox[b].gameObject.SetActive(false);
                        }
                            reputationTransperntBox[28].gameObject.SetActive(true);

                        // tatalreput is overwritten with a fixed value for this level rather than
                        // added to. Any earlier value, including one doubled by the third auto
                        // clicker, is replaced.
                        PlayerPrefs.SetString("tatalreput", "10000000000000000000000000000");

                        // Moving the state to 1 is what sends the next click into the second-step
                        // branch.
                        PlayerPrefs.SetInt("DrugBaronClick", 1);

                        // The shared refreshes run last, after score, price, level and tatalreput
                        // have all been saved, so they read the new values.
                        commonReputation();  
                        commonlabelterrotriesvalues();  
                    }
               
                      else
                      {
                        // When the player cannot afford it, the store popup opens and neither the
                        // state nor the price changes.
                        storePopUp.SetActive(true);
                    }
               }
               else if (PlayerPrefs.GetInt("DrugBaronClick") == 1)
               {
                   // Step 1 covers the second purchase. It charges the doubled price set by step
                   // 0, using the same check and score-label update.
                   if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                       {
                           commonCashMission();
                           scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));

                        PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                       
                       if (PlayerPrefs.GetString("gamescore").Length <= 6)
                       {
                           gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                       }
                       else
                       {
                           gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                       }
                        
                        PlayerPrefs.SetString("belowPacketLabel", "Drug Baron");   

                        // The stored level becomes "2".
                        PlayerPrefs.SetString("reputationLevel28", "2"); 

                        reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");

                      // The next price is the current price times 25, divided by 10 with integer
                      // truncation, which is 2.5 times. A price of 2000 becomes 5000, and 2001
                      // becomes 50025 / 10 = 5002.
                      BigInteger checknumber2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25"));
                      BigInteger checknumber1 = BigInteger.Divide(checknumber2, BigInteger.Parse("10"));

                       PlayerPrefs.SetString("reputationPrice28", checknumber1.ToString());
                       reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));

                          // The second step's benefit text replaces the first one, and the label
                          // is rebuilt from it with the same bongBarValue0 tiers.
                          PlayerPrefs.SetString("reputationBenifit28", "50AE");
                          if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /Click";
                              }

                          }
                          else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /Click";
                              }

                          }
                          else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /Click";
                              }
                          }
                          else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /Click";
                              }
                          }
                          else
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /Click";
                              }

                          }

                        // Same reset as in the first step: all 29 boxes are hidden and box 28 is
                        // shown again.
                        for (int g = 0; g < 29; g++)
                        {
                            reputationTransperntBox[g].gameObject.SetActive(false);
                        }
                        reputationTransperntBox[28].gameObject.SetActive(true);

                        // tatalreput is again set to a fixed, larger constant, replacing whatever
                        // it held.
                        PlayerPrefs.SetString("tatalreput", "20000000000000000000000000000");
                       
                        // State 2 routes the next click to the final step.
                        PlayerPrefs.SetInt("DrugBaronClick", 2);
                        
                        commonReputation();
                        commonlabelterrotriesvalues();   
                    }
               
                       else
                       {
                            // Not enough score: only the store popup opens.
                            storePopUp.SetActive(true);
                    }
                  
                   }
               else if (PlayerPrefs.GetInt("DrugBaronClick") == 2)
               {
                   // Step 2 covers the final purchase at the price set by step 1. It has no price
                   // increase and no mission check.
                   if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")))
                       {
                           commonCashMission();
                           scoreAfterPayment = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));

                           PlayerPrefs.SetString("gamescore", scoreAfterPayment.ToString());
                       
                       if (PlayerPrefs.GetString("gamescore").Length <= 6)
                       {
                           gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                       }
                       else
                       {
                           gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
                       }

                        PlayerPrefs.SetString("belowPacketLabel", "Drug Baron");   

                        // The stored level becomes "3".
                        PlayerPrefs.SetString("reputationLevel28", "3"); 
                        
                        reputationLevel[28].text = PlayerPrefs.GetString("reputationLevel28");

                       // The price is replaced by the string "-" and shown as it is, without
                       // Calculations.
                       PlayerPrefs.SetString("reputationPrice28", "-");
                       reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");

                          // With "Completed" stored, every bongBarValue0 tier below takes its
                          // "Completed" branch, so the label reads "Completed" whatever the tier.
                          PlayerPrefs.SetString("reputationBenifit28", "Completed");
                          if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % \n /Click";
                              }

                          }
                          else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % \n /Click";
                              }
                          }
                          else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % \n /Click";
                              }
                          }
                          else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % \n /Click";
                              }
                          }
                          else
                          {
                              if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed"))
                              {
                                  reputationBenifit[28].text = "Completed";
                              }
                              else
                              {
                                  reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + "\n /Click";
                              }

                          }

                        // In this final step every box is hidden and box 28 is not shown again.
                        for (int h = 0; h < 29; h++)
                        {
                            reputationTransperntBox[h].gameObject.SetActive(false);
                        }

                        // tatalreput gets the last and largest of the three fixed constants.
                        PlayerPrefs.SetString("tatalreput", "50000000000000000000000000000");

                        // State 3 matches none of the branches, so after this, clicks on item 28
                        // change nothing.
                        PlayerPrefs.SetInt("DrugBaronClick", 3);
                      
                        commonReputation();
                        commonlabelterrotriesvalues();   
                    }
                
                   else
                       {
                           // Not enough score for the final step: only the store popup opens.
                           storePopUp.SetActive(true);
                       }
               }
           }
      }


////================ automatic clicker

      public void autoClickerOnClick()
      {
          // The On handler stores 0 in autoclickerlifeon and shows the Off object. The Off handler
          // below does the reverse, so each press swaps which of the two objects is visible.
          PlayerPrefs.SetInt("autoclickerlifeon", 0);

          autoClickLifeOn.SetActive(false);
          autoClickLifeOff.SetActive(true);
      }


      /// <summary>
      /// This stores 1 in autoclickerlifeon and shows autoClickLifeOn while hiding
      /// autoClickLifeOff.
      /// </summary>
      public void autoClickerOffClick()
      {
          PlayerPrefs.SetInt("autoclickerlifeon", 1);

          autoClickLifeOn.SetActive(true);
          autoClickLifeOff.SetActive(false);
      }

      /// <summary>
      /// One tick of the basic auto clicker timer. It ends after 60 calls; how often it is called
      /// is set wherever the invoke is scheduled.
      /// </summary>
      private void tapautoclicker()
      {
          tapautoclickertimer++;

          // Each tick turns the clock hand 6 degrees clockwise, so 60 ticks give 60 * -6 = -360, a
          // full turn.
          clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimer * -6);

          // On the 60th tick the mode shuts down: its flag is cleared, the invoke is cancelled and
          // the counter is reset to 0 for the next run.
          if (tapautoclickertimer >= 60)
          {

              PlayerPrefs.SetInt("autoclicker", 0);
              // CancelInvoke works by method name, so the string must match the method name
              // exactly, or the ticks would keep coming.
              CancelInvoke("tapautoclicker");
              tapautoclickertimer = 0;
              autoClickerBool = false;
              // Only this mode also stops changeBg, clears onlyOnce and resets the background
              // sprite to white.
              CancelInvoke("changeBg");
              onlyOnce = false;
              bg.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1);
              // A fresh TweenAlpha is added and set up to fade the timer from 0.99 to 0 over 2
              // seconds with no delay.
              autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0;
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2;
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;

              // The coroutine hides the widget and removes the tween once the fade has had time to
              // finish.
              StartCoroutine(autoclickertimefunction());
          }
      }

       /// <summary>
       /// One tick of the "auto" variant. It runs for 30 ticks instead of 60.
       /// </summary>
       private void tapautoclickerauto()
      {
          tapautoclickertimerAuto++;

          // The hand turns 12 degrees per tick, so 30 ticks give 30 * -12 = -360, the same full
          // turn in half the ticks.
          clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimerAuto * -12);

          // At 30 ticks it clears autoclickerauto, cancels itself and resets its own counter. It
          // clears the same autoClickerBool as the basic mode.
          if (tapautoclickertimerAuto >= 30)
          {

              PlayerPrefs.SetInt("autoclickerauto", 0);
              CancelInvoke("tapautoclickerauto");
              tapautoclickertimerAuto = 0;
              autoClickerBool = false;
              // Unlike the basic mode, this one leaves changeBg and the background colour as they
              // are and only fades the timer.
              autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0;
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2;
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;

              StartCoroutine(autoclickertimefunction());
          }
      }

      /// <summary>
      /// Shared by all three end-of-timer paths. It hides the timer widget and the 2x label, then
      /// removes the TweenAlpha added before it started.
      /// </summary>
      private IEnumerator autoclickertimefunction()
      {
         
          // The 3-second wait is longer than the 2-second fade, so the widget is already
          // transparent when it is turned off.
          yield return new WaitForSeconds(3);
          autoclickertime.SetActive(false);
          Label2xTimerImage.SetActive(false);

          // Removing the tween here keeps a later end-of-timer AddComponent from stacking a second
          // TweenAlpha on the object. Otherwise GetComponent would set up only the first one
          // found.
          Destroy(autoclickertime.GetComponent<TweenAlpha>());
      }

      /// <summary>
      /// Confirms the third auto clicker mode. It sets the autoclickerthree flag, shows the timer
      /// together with the 2x label, hides six panels and doubles tatalreput.
      /// </summary>
      public void autoclickerthreeOkayClick()
      {
          autoclickerPopUpthree.SetActive(false);
          PlayerPrefs.SetInt("autoclickerthree", 1);

          autoclickertime.SetActive(true);
          Label2xTimerImage.SetActive(true);
          // The starting alpha is 0.99, the same value the end-of-timer fade starts from, so the
          // fade begins without a visible jump.
          autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
          // The Reputation, Territory, Operations, store, customization and farm panels are all
          // hidden while this mode starts.
          Reputation.SetActive(false);
          Territory.SetActive(false);
          Operations.SetActive(false);
          store.SetActive(false);
          customization.SetActive(false);
          farm.SetActive(false);

          // tatalreput is doubled, for example 5 becomes 10. tapautoclickerthree halves it again
          // when the mode ends.
          BigInteger checknumber1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("2"));

           PlayerPrefs.SetString("tatalreput", checknumber1.ToString());

          // The territory labels are refreshed right away so they read the doubled value.
          commonlabelterrotriesvalues();
      }

      /// <summary>
      /// One tick of the third mode's timer. It ends after 10 ticks.
      /// </summary>
      private void tapautoclickerthree()
      {
          tapautoclickertimerthree++;

          // Each tick turns the hand 36 degrees, so 10 ticks give 10 * -36 = -360, one full turn.
          clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimerthree * -(36));

          // At 10 ticks it clears its flag, cancels its own invoke, resets the counter and
          // autoClickerBoolthree, and starts the fade.
          if (tapautoclickertimerthree >= 10)
          {
              
              PlayerPrefs.SetInt("autoclickerthree", 0);
              CancelInvoke("tapautoclickerthree");
              tapautoclickertimerthree = 0;
              autoClickerBoolthree = false;
              autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0;
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2;
              autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;

              StartCoroutine(autoclickertimefunction());
              // ontimeoncethree is cleared, and the income invoke commonclickereffectthree is
              // cancelled so the extra score stops together with the timer.
              ontimeoncethree = false;

              CancelInvoke("commonclickereffectthree");

              // Halving undoes the doubling from autoclickerthreeOkayClick using integer division.
              // It divides whatever tatalreput holds at this moment: if it was 10 it becomes 5
              // again, and if it was overwritten in between, the new value is halved.
              BigInteger checknumber1 = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("2"));

               PlayerPrefs.SetString("tatalreput", checknumber1.ToString());
              // The labels are refreshed after the halving so they show the restored value.
              commonlabelterrotriesvalues();
          }
      }

      /// <summary>
      /// Income for the third mode. Each call adds tatalreput twice to both gamescore and
      /// levelindicate, and it stops only when tapautoclickerthree cancels it.
      /// </summary>
      public void commonclickereffectthree()
      {

          // The sum is tatalreput + gamescore + tatalreput. With tatalreput 5 and gamescore 100,
          // the score becomes 110.
          BigInteger checknumber2 = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));

          PlayerPrefs.SetString("gamescore", checknumber2.ToString());
          // The same six-character rule as the purchase code picks the formatter for the updated
          // score label.
          if (PlayerPrefs.GetString("gamescore").Length <= 6)
          {
              gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
          }
          else
          {
              gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
          }

          // levelindicate grows by the same 2 * tatalreput: 40 becomes 50 with tatalreput 5. It is
          // saved but not shown here.
          BigInteger checknumber3 = BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput"));

          PlayerPrefs.SetString("levelindicate", checknumber3.ToString());

      }

      /// <summary>
      /// Confirms the basic auto clicker. It sets the autoclicker flag and shows the timer at alpha
      /// 0.99 with the 2x label hidden. It does not change tatalreput and does not hide any panels.
      /// </summary>
      public void autoclickerOkayClick()
      {
          autoclickerPopUp.SetActive(false);
          PlayerPrefs.SetInt("autoclicker", 1);

          autoclickertime.SetActive(true);
          // The 2x label is hidden here because only the third mode doubles tatalreput.
          Label2xTimerImage.SetActive(false);

          autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
      }


       /// <summary>
       /// Confirms the "auto" variant. It sets autoclickerauto and shows the timer the same way as
       /// the basic mode, with no 2x label and no change to tatalreput.
       /// </summary>
       public void autoclickerOkayAutoClick()
      {
          autoclickerPopUpAuto.SetActive(false);
          PlayerPrefs.SetInt("autoclickerauto", 1);

          autoclickertime.SetActive(true);
          Label2xTimerImage.SetActive(false);

          // The same starting alpha as in the other modes, matching the 0.99 the fade starts from.
          autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;

      }

}

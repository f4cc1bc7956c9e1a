/*
 * Two click handlers buy the next level of operation slots 27 and 28. All values are kept as
 * decimal strings in PlayerPrefs and handled as BigInteger. Each handler checks that "gamescore"
 * covers the slot's price, deducts it and refreshes the score label, then raises the level and may
 * record a mission task once, with an optional popup. It then adds the slot's current benefit to a
 * running total, grows the benefit by a fixed step, doubles the price and highlights only that
 * slot's box. If the score falls short, the store popup opens instead.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Every key parsed here must already hold a decimal integer string, or BigInteger.Parse throws
	/// FormatException before any change is saved.
	/// </summary>
	public void MultiNationConglomerateLSDClick(){
// A score exactly equal to the price is enough to buy.
if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"))){
            // This runs before the deduction, so anything it reads from "gamescore" still sees the
            // score before payment.
            commonCashMission();
            // The earlier check keeps scoreAfterPayment at zero or above.
            scoreAfterPayment=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
            PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			// This checks string length, not value: scores up to 999999 (six characters) go to
			// CalculationBelow, and "1000000" (seven characters) goes to Calculations.
			if((PlayerPrefs.GetString("gamescore").Length)<=6)
			{ 
				gameScoreLabel.text="=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text="=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
            // Despite its name, tprice holds the new level, for example 4 to 5.
            BigInteger tprice=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27"))+BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel27",tprice.ToString());
            // The level label shows the raw stored string, unlike the price and benefit labels,
            // which go through Calculations.
            OperationsLevel[27].text=PlayerPrefs.GetString("operationsLevel27");   
                 
            // completed92 is a one-time latch. The task flag is set on the first purchase while
            // the latch is clear, and the latch is then set whether or not the popup appeared, so
            // this block never runs again.
            if((PlayerPrefs.GetInt("completed92")==0))
            {
                PlayerPrefs.SetInt("completedmission31task3",1);
             // The popup appears only if mission 31 is not yet complete, missions 1 to 30 all are,
             // and missionNexttimerbuffer is zero or below. If any of these fails, the task is
             // still recorded but the popup is skipped for good.
             if( PlayerPrefs.GetInt("completedmission31")==0 && PlayerPrefs.GetInt("completedmission30")==1 &&
                 PlayerPrefs.GetInt("completedmission29")==1 &&
                PlayerPrefs.GetInt("completedmission28")==1 &&
                PlayerPrefs.GetInt("completedmission27")==1 &&
                PlayerPrefs.GetInt("completedmission26")==1 &&
                PlayerPrefs.GetInt("completedmission25")==1 &&
                PlayerPrefs.GetInt("completedmission24")==1 &&
                PlayerPrefs.GetInt("completedmission23")==1 &&
                PlayerPrefs.GetInt("completedmission22")==1 &&
                PlayerPrefs.GetInt("completedmission21")==1 &&
                PlayerPrefs.GetInt("completedmission20")==1 &&
                PlayerPrefs.GetInt("completedmission19")==1 &&
                PlayerPrefs.GetInt("completedmission18")==1 &&
                PlayerPrefs.GetInt("completedmission17")==1 &&
                PlayerPrefs.GetInt("completedmission16")==1 &&
                PlayerPrefs.GetInt("completedmission15")==1 &&
                PlayerPrefs.GetInt("completedmission14")==1 &&
                PlayerPrefs.GetInt("completedmission13")==1 &&
                PlayerPrefs.GetInt("completedmission12")==1 &&
                PlayerPrefs.GetInt("completedmission11")==1 &&
                PlayerPrefs.GetInt("completedmission10")==1 &&
                PlayerPrefs.GetInt("completedmission9")==1 &&
                PlayerPrefs.GetInt("completedmission8")==1 &&
                PlayerPrefs.GetInt("completedmission7")==1 &&
                PlayerPrefs.GetInt("completedmission6")==1 &&
                PlayerPrefs.GetInt("completedmission5")==1 &&
                PlayerPrefs.GetInt("completedmission4")==1 &&
                PlayerPrefs.GetInt("completedmission3")==1 &&
                PlayerPrefs.GetInt("completedmission2")==1 &&
                PlayerPrefs.GetInt("completedmission1")==1 &&
                PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
                
            {
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission31task3;
                // Because this is started as a coroutine, the click handler carries on without
                // waiting for the 3.0 second argument.
                StartCoroutine(missionPopupClose(3.0f));
            }
                PlayerPrefs.SetInt("completed92",1);
            }
            
            // The level compared here has already been raised on this click. With
            // missiontocomplete352 at 10, the purchase that takes the level from 9 to 10 meets the
            // condition, provided mission 34 is complete. The int threshold is widened to
            // BigInteger for the comparison.
            if((PlayerPrefs.GetInt("completedmission34")==1) && ((BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")))>=PlayerPrefs.GetInt("missiontocomplete352")) && (PlayerPrefs.GetInt("completed103")==0))
            {
                PlayerPrefs.SetInt("completedmission35task2",1);
             // This needs missions 1 to 34 complete and mission 35 not yet complete, plus the same
             // timer rule as the first popup.
             if( PlayerPrefs.GetInt("completedmission35")==0 && PlayerPrefs.GetInt("completedmission34")==1 &&
                 PlayerPrefs.GetInt("completedmission33")==1 &&
                 PlayerPrefs.GetInt("completedmission32")==1 &&
                PlayerPrefs.GetInt("completedmission31")==1 &&
                PlayerPrefs.GetInt("completedmission30")==1 &&
                PlayerPrefs.GetInt("completedmission29")==1 &&
                PlayerPrefs.GetInt("completedmission28")==1 &&
                PlayerPrefs.GetInt("completedmission27")==1 &&
                PlayerPrefs.GetInt("completedmission26")==1 &&
                PlayerPrefs.GetInt("completedmission25")==1 &&
                PlayerPrefs.GetInt("completedmission24")==1 &&
                PlayerPrefs.GetInt("completedmission23")==1 &&
                PlayerPrefs.GetInt("completedmission22")==1 &&
                PlayerPrefs.GetInt("completedmission21")==1 &&
                PlayerPrefs.GetInt("completedmission20")==1 &&
                PlayerPrefs.GetInt("completedmission19")==1 &&
                PlayerPrefs.GetInt("completedmission18")==1 &&
                PlayerPrefs.GetInt("completedmission17")==1 &&
                PlayerPrefs.GetInt("completedmission16")==1 &&
                PlayerPrefs.GetInt("completedmission15")==1 &&
                PlayerPrefs.GetInt("completedmission14")==1 &&
                PlayerPrefs.GetInt("completedmission13")==1 &&
                PlayerPrefs.GetInt("completedmission12")==1 &&
                PlayerPrefs.GetInt("completedmission11")==1 &&
                PlayerPrefs.GetInt("completedmission10")==1 &&
                PlayerPrefs.GetInt("completedmission9")==1 &&
                PlayerPrefs.GetInt("completedmission8")==1 &&
                PlayerPrefs.GetInt("completedmission7")==1 &&
                PlayerPrefs.GetInt("completedmission6")==1 &&
                PlayerPrefs.GetInt("completedmission5")==1 &&
                PlayerPrefs.GetInt("completedmission4")==1 &&
                PlayerPrefs.GetInt("completedmission3")==1 &&
                PlayerPrefs.GetInt("completedmission2")==1 &&
                PlayerPrefs.GetInt("completedmission1")==1 &&
                PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
                
            {
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission35task2;
                StartCoroutine(missionPopupClose(3.0f));
            }
                // This latch makes task 2 of mission 35 fire at most once from this handler.
                PlayerPrefs.SetInt("completed103",1);
            }
            // The benefit added to totalcapacity is the value before this click's growth. With a
            // total T and a benefit B, the total becomes T+B, and only then does the benefit
            // become B plus 4×10^23.
            BigInteger tcapacity=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"));
            PlayerPrefs.SetString("totalcapacity",tcapacity.ToString());
            // The benefit grows by the same fixed step on every purchase, so it rises linearly
            // while the price doubles.
            BigInteger tbenifits=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27")) + BigInteger.Parse("400000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit27",tbenifits.ToString());
            OperationsBenifit[27].text=Calculations(PlayerPrefs.GetString("operationsBenifit27"));
   
            // Doubling compounds: a starting price P becomes 2P, then 4P, so after n purchases it
            // is P·2^n.
            BigInteger bprice=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice27",bprice.ToString());
            OperationsPrice[27].text=Calculations(PlayerPrefs.GetString("operationsPrice27"));
            
            // This runs after every PlayerPrefs write above, so it sees the new score, level,
            // benefit and price.
            commonOperations();
            // Boxes 0 to 28 are hidden and then only box 27 is shown, so OperationsTransperntBox
            // needs at least 29 entries.
            for(int i=0;i<29;i++){
            OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[27].gameObject.SetActive(true);
        }
else{storePopUp.SetActive(true); }
}
/// <summary>
/// This follows the same purchase sequence for slot 28, but it adds the benefit to "totalhrs"
/// rather than "totalcapacity", calls commonlabeloperationvalues, and uses a step of 6×10^23.
/// </summary>
public void MoonBaseMauiWauiClick(){
	
if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"))){
            commonCashMission();
            scoreAfterPayment=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"));
            PlayerPrefs.SetString("gamescore",scoreAfterPayment.ToString());
			if((PlayerPrefs.GetString("gamescore").Length)<=6)
			{ 
				gameScoreLabel.text="=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text="=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
            BigInteger tprice=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28"))+BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel28",tprice.ToString());
            OperationsLevel[28].text=PlayerPrefs.GetString("operationsLevel28");   
                 
            // Unlike slot 27's second task, this latch has no level threshold, so the first
            // purchase while completed106 is clear records task 2 of mission 36.
            if((PlayerPrefs.GetInt("completed106")==0))
            {
                PlayerPrefs.SetInt("completedmission36task2",1);
             // This needs missions 1 to 35 complete, mission 36 not yet complete, and the timer
             // buffer at zero or below.
             if( PlayerPrefs.GetInt("completedmission36")==0 && PlayerPrefs.GetInt("completedmission35")==1 &&
                PlayerPrefs.GetInt("completedmission34")==1 &&
                 PlayerPrefs.GetInt("completedmission33")==1 &&
                 PlayerPrefs.GetInt("completedmission32")==1 &&
                PlayerPrefs.GetInt("completedmission31")==1 &&
                PlayerPrefs.GetInt("completedmission30")==1 &&
                PlayerPrefs.GetInt("completedmission29")==1 &&
                PlayerPrefs.GetInt("completedmission28")==1 &&
                PlayerPrefs.GetInt("completedmission27")==1 &&
                PlayerPrefs.GetInt("completedmission26")==1 &&
                PlayerPrefs.GetInt("completedmission25")==1 &&
                PlayerPrefs.GetInt("completedmission24")==1 &&
                PlayerPrefs.GetInt("completedmission23")==1 &&
                PlayerPrefs.GetInt("completedmission22")==1 &&
                PlayerPrefs.GetInt("completedmission21")==1 &&
                PlayerPrefs.GetInt("completedmission20")==1 &&
                PlayerPrefs.GetInt("completedmission19")==1 &&
                PlayerPrefs.GetInt("completedmission18")==1 &&
                PlayerPrefs.GetInt("completedmission17")==1 &&
                PlayerPrefs.GetInt("completedmission16")==1 &&
                PlayerPrefs.GetInt("completedmission15")==1 &&
                PlayerPrefs.GetInt("completedmission14")==1 &&
                PlayerPrefs.GetInt("completedmission13")==1 &&
                PlayerPrefs.GetInt("completedmission12")==1 &&
                PlayerPrefs.GetInt("completedmission11")==1 &&
                PlayerPrefs.GetInt("completedmission10")==1 &&
                PlayerPrefs.GetInt("completedmission9")==1 &&
                PlayerPrefs.GetInt("completedmission8")==1 &&
                PlayerPrefs.GetInt("completedmission7")==1 &&
                PlayerPrefs.GetInt("completedmission6")==1 &&
                PlayerPrefs.GetInt("completedmission5")==1 &&
                PlayerPrefs.GetInt("completedmission4")==1 &&
                PlayerPrefs.GetInt("completedmission3")==1 &&
                PlayerPrefs.GetInt("completedmission2")==1 &&
                PlayerPrefs.GetInt("completedmission1")==1 &&
                PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
                
            {
                missionPopup.SetActive(true);
                missionPopupLabel.text = mission36task2;
                StartCoroutine(missionPopupClose(3.0f));
            }
                // The latch is set even when the popup was skipped, so no later purchase here can
                // show it.
                PlayerPrefs.SetInt("completed106",1);
            }
            // tcapacity here holds the new "totalhrs" value, made from the benefit before growth.
            BigInteger tcapacity=BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"));
            PlayerPrefs.SetString("totalhrs",tcapacity.ToString());
           // This is called after "totalhrs" is saved but before the benefit grows, so it reads
           // the updated total and the old benefit.
           commonlabeloperationvalues(); 
            // The fixed step is 6×10^23, compared with slot 27's 4×10^23.
            BigInteger tbenifits=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28")) + BigInteger.Parse("600000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit28",tbenifits.ToString());
            OperationsBenifit[28].text=Calculations(PlayerPrefs.GetString("operationsBenifit28"));
   
            // The price doubles on each purchase, just as for slot 27.
            BigInteger bprice=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice28",bprice.ToString());
            OperationsPrice[28].text=Calculations(PlayerPrefs.GetString("operationsPrice28"));
            
            commonOperations();
            // All 29 boxes are hidden and then only box 28 is shown, so the just-bought slot is
            // the only one highlighted.
            for(int i=0;i<29;i++){
            OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[28].gameObject.SetActive(true);
        }
        else{storePopUp.SetActive(true);}

		}
}

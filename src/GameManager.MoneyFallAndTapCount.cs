/*
 * Holds three GameManager coroutines. moneyfallfunction waits 0.75 s, drops one of two money
 * prefabs from above the play area and clears moneybool. TapCountfunction turns the current
 * tapCount into score: each tap, counting at most three, adds tatalreput plus two optional bonuses
 * to gamescore, FBIscore and levelindicate, and two or more taps spawn a popup label; one second
 * later tapCount is reset to zero. missioniconfunction reveals the mission icon popup five seconds
 * after it starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using System.Numerics;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;


using UnityEngine.SceneManagement;


public partial class GameManager: MonoBehaviour
{

	IEnumerator moneyfallfunction()
	{
        yield return new WaitForSeconds(0.75f);


        // The integer Random.Range excludes its upper bound, so the index is 0 or 1 and
        // bigMoneyFall needs at least two entries.
        int bigMoneyFallvalue = UnityEngine.Random.Range(0, 2);
        GameObject myObject3 = Instantiate(bigMoneyFall[bigMoneyFallvalue], transform.position, Quaternion.identity);
        myObject3.transform.parent = myobjectpos1.transform;
        myObject3.transform.localScale = new Vector3(1, 1, 1);
        // Starts at a random x from -200 to 199, 1000 units up, in myobjectpos1's local space.
        myObject3.transform.localPosition = new Vector3(Random.Range(-200, 200), 1000f, 0f);

        moneybool = false;
	}


	IEnumerator TapCountfunction()
	{





		// mytatalreputmumberone is a field updated only here, as tatalreput × bongPercentageValue0
		// / 100, e.g. 50 × 20 / 100 = 10.
		if (PlayerPrefs.GetInt("bongBarValue0") > 0)
		{
			BigInteger tempmynumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
			mytatalreputmumberone = BigInteger.Divide(tempmynumber, BigInteger.Parse("100"));
		}


		BigInteger tempmynumber4;
		// A 25% bonus by integer division, e.g. 50 gives 1250 / 100 = 12; otherwise it is 0.
		if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
		{
			BigInteger tempmynumber3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("25"));
			tempmynumber4 = BigInteger.Divide(tempmynumber3, BigInteger.Parse("100"));
		}
		else {tempmynumber4 = 0;}






		// One tap adds a single gain of tatalreput + bong bonus + 25% bonus, e.g. 50 + 10 + 12 =
		// 72; a tapCount of 0 adds nothing.
		if (tapCount == 1)
		{
          
			PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + mytatalreputmumberone + tempmynumber4).ToString());
			PlayerPrefs.SetString("FBIscore", (BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + mytatalreputmumberone + tempmynumber4).ToString());
			// Scores of up to six characters go through CalculationBelow, and longer ones through
			// Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			PlayerPrefs.SetString("levelindicate", (BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + mytatalreputmumberone + tempmynumber4).ToString());

		}
		// Two taps add the gain twice, 144 in the example, and spawn labels[0].
		if (tapCount == 2)
		{
			
			PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumberone + mytatalreputmumberone + tempmynumber4 + tempmynumber4 + BigInteger.Parse(PlayerPrefs.GetString("gamescore"))).ToString());
			PlayerPrefs.SetString("FBIscore", (BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumberone + mytatalreputmumberone + tempmynumber4 + tempmynumber4 + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"))).ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			PlayerPrefs.SetString("levelindicate", (BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumberone + mytatalreputmumberone + tempmynumber4 + tempmynumber4 + BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))).ToString());
			GameObject myObject3 = Instantiate(labels[0], transform.position, Quaternion.identity);
			myObject3.transform.parent = myobjectpos1.transform;
			myObject3.transform.localScale = new Vector3(1, 1, 1);
			myObject3.transform.localPosition = new Vector3(315, 189, 0);
		}
		// Three or more taps are capped at three gains, 216 in the example, and spawn labels[1].
		if (tapCount >= 3)
		{
			
			PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumberone + mytatalreputmumberone + mytatalreputmumberone + tempmynumber4 + tempmynumber4 + tempmynumber4 + BigInteger.Parse(PlayerPrefs.GetString("gamescore"))).ToString());
			PlayerPrefs.SetString("FBIscore", (BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumberone + mytatalreputmumberone + mytatalreputmumberone + tempmynumber4 + tempmynumber4 + tempmynumber4 + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"))).ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "=W " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "=W " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			PlayerPrefs.SetString("levelindicate", (BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + mytatalreputmumberone + mytatalreputmumberone + mytatalreputmumberone + tempmynumber4 + tempmynumber4 + tempmynumber4 + BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))).ToString());
			GameObject myObject3 = Instantiate(labels[1], transform.position, Quaternion.identity);
			myObject3.transform.parent = myobjectpos1.transform;
			myObject3.transform.localScale = new Vector3(1, 1, 1);
			// The popup sits at a fixed local position under myobjectpos1.
			myObject3.transform.localPosition = new Vector3(315, 189, 0);

		}

		yield return new WaitForSeconds(1);


		// tapCount is cleared only after the one-second wait.
		tapCount = 0;
	}


	IEnumerator missioniconfunction()
    {
        yield return new WaitForSeconds(5);
        // Activated after a five-second delay.
        missioniconPopup.SetActive(true);
    }



}

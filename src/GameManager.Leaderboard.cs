using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
#if (UNITY_ANDROID || UNITY_IOS)
using UnityEngine.Advertisements;
#endif
using P31RestKit;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.Rendering;
public partial class GameManager : MonoBehaviour
{

////-------------------------RANKING CALCULATION----------------------////
	void leaderBoardCalculation()
	{ 
		

		
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820100000000000000000000000000000000000000000000"))
		{
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, 0f, 0);
			leaderBoardRankLabels [60].text = "# 1"; 
		for (int i = 0 ; i < 60 ; i++ )
		{ 
			LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
			leaderBoardRankLabels [i].text = "# "+(i+2); 
		}
		}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25470000000000000000000000000000000000000000"))
			{
				for (int i = 0 ; i < 1 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(1), 0);
				leaderBoardRankLabels [60].text = "# "+2; 
				for (int i = 1 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1460000000000000000000000000000000"))
			{
				for (int i = 0 ; i < 2 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(2), 0);
				leaderBoardRankLabels [60].text = "# "+3; 
				for (int i = 2 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000"))
			{
				for (int i = 0 ; i < 3 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(3), 0);
				leaderBoardRankLabels [60].text = "# "+4; 
				for (int i = 3 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25070000000000000000000000000000"))
			{
				for (int i = 0 ; i < 4 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(4), 0);
				leaderBoardRankLabels [60].text = "# "+5; 
				for (int i = 4 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12300000000000000000000000000000"))
			{
				for (int i = 0 ; i < 5 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(5), 0);
				leaderBoardRankLabels [60].text = "# "+6; 
				for (int i = 5 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1250000000000000000000000000000"))
			{
				for (int i = 0 ; i < 6 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(6), 0);
				leaderBoardRankLabels [60].text = "# "+7; 
				for (int i = 6 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000000000"))
			{
				for (int i = 0 ; i < 7 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(7), 0);
				leaderBoardRankLabels [60].text = "# "+8; 
				for (int i = 7 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("280000000000000000000"))
			{
				for (int i = 0 ; i < 8 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(8), 0);
				leaderBoardRankLabels [60].text = "# "+9; 
				for (int i = 8 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
				else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("150000000000"))
			{
				for (int i = 0 ; i < 9 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(9), 0);
				leaderBoardRankLabels [60].text = "# "+10; 
				for (int i = 9 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("77100000000"))
			{
				for (int i = 0 ; i < 10 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(10), 0);
				leaderBoardRankLabels [60].text = "# "+11; 
				for (int i = 10 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("64000000000"))
			{
				for (int i = 0 ; i < 11 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(11), 0);
				leaderBoardRankLabels [60].text = "# "+12; 
				for (int i = 11 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("53800000000"))
			{
				for (int i = 0 ; i < 12 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(12), 0);
				leaderBoardRankLabels [60].text = "# "+13; 
				for (int i = 12 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("46000000000"))
			{
				for (int i = 0 ; i < 13 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(13), 0);
				leaderBoardRankLabels [60].text = "# "+14; 
				for (int i = 13 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("40600000000"))
			{
				for (int i = 0 ; i < 14 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(14), 0);
				leaderBoardRankLabels [60].text = "# "+15; 
				for (int i = 14 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("35000000000"))
			{
				for (int i = 0 ; i < 15 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(15), 0);
				leaderBoardRankLabels [60].text = "# "+16; 
				for (int i = 15 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("32400000000"))
			{
				for (int i = 0 ; i < 16 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(16), 0);
				leaderBoardRankLabels [60].text = "# "+17; 
				for (int i = 16 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("29900000000"))
			{
				for (int i = 0 ; i < 17 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(17), 0);
				leaderBoardRankLabels [60].text = "# "+18; 
				for (int i = 17 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25800000000"))
			{
				for (int i = 0 ; i < 18 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(18), 0);
				leaderBoardRankLabels [60].text = "# "+19; 
				for (int i = 18 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("21600000000"))
			{
				for (int i = 0 ; i < 19 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(19), 0);
				leaderBoardRankLabels [60].text = "# "+20; 
				for (int i = 19 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
				else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("20100000000"))
			{
				for (int i = 0 ; i < 20 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(20), 0);
				leaderBoardRankLabels [60].text = "# "+21; 
				for (int i = 20 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("18100000000"))
			{
				for (int i = 0 ; i < 21 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(21), 0);
				leaderBoardRankLabels [60].text = "# "+22; 
				for (int i = 21 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("17400000000"))
			{
				for (int i = 0 ; i < 22 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(22), 0);
				leaderBoardRankLabels [60].text = "# "+23; 
				for (int i = 22 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("14700000000"))
			{
				for (int i = 0 ; i < 23 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(23), 0);
				leaderBoardRankLabels [60].text = "# "+24; 
				for (int i = 23 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13900000000"))
			{
				for (int i = 0 ; i < 24 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(24), 0);
				leaderBoardRankLabels [60].text = "# "+25; 
				for (int i = 24 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12400000000"))
			{
				for (int i = 0 ; i < 25 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(25), 0);
				leaderBoardRankLabels [60].text = "# "+26; 
				for (int i = 25 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
				else
			if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("11200000000"))
			{
				for (int i = 0 ; i < 26 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
				LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(26), 0);
				leaderBoardRankLabels [60].text = "# "+27; 
				for (int i = 26 ; i < 60 ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
					leaderBoardRankLabels [i].text = "# "+(i+2); 
				}
			}
			else
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10300000000"))
		{
			for (int i = 0 ; i < 27 ; i++ )
			{ 
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
				leaderBoardRankLabels [i].text = "# "+(i+1); 
			}
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(27), 0);
			leaderBoardRankLabels [60].text = "# "+28; 
			for (int i = 27 ; i < 60 ; i++ )
			{ 
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
				leaderBoardRankLabels [i].text = "# "+(i+2); 
			}
		}
		else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("9200000000"))
				{
					for (int i = 0 ; i < 28 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(28), 0);
					leaderBoardRankLabels [60].text = "# "+29; 
					for (int i = 28 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("8200000000"))
				{
					for (int i = 0 ; i < 29 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(29), 0);
					leaderBoardRankLabels [60].text = "# "+30; 
					for (int i = 29 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6900000000"))
				{
					for (int i = 0 ; i < 30 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(30), 0);
					leaderBoardRankLabels [60].text = "# "+31; 
					for (int i = 30 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5700000000"))
				{
					for (int i = 0 ; i < 31 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(31), 0);
					leaderBoardRankLabels [60].text = "# "+32; 
					for (int i = 31 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4900000000"))
				{
					for (int i = 0 ; i < 32 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(32), 0);
					leaderBoardRankLabels [60].text = "# "+33; 
					for (int i = 32 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3900000000"))
				{
					for (int i = 0 ; i < 33 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(33), 0);
					leaderBoardRankLabels [60].text = "# "+34; 
					for (int i = 33 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3400000000"))
				{
					for (int i = 0 ; i < 34 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(34), 0);
					leaderBoardRankLabels [60].text = "# "+35; 
					for (int i = 34 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2880000000"))
				{
					for (int i = 0 ; i < 35 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(35), 0);
					leaderBoardRankLabels [60].text = "# "+36; 
					for (int i = 35 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1800000000"))
				{
					for (int i = 0 ; i < 36 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(36), 0);
					leaderBoardRankLabels [60].text = "# "+37; 
					for (int i = 36 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1200000000"))
				{
					for (int i = 0 ; i < 37 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(37), 0);
					leaderBoardRankLabels [60].text = "# "+38; 
					for (int i = 37 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820000000"))
				{
					for (int i = 0 ; i < 38 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(38), 0);
					leaderBoardRankLabels [60].text = "# "+39; 
					for (int i = 38 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("600000000"))
				{
					for (int i = 0 ; i < 39 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(39), 0);
					leaderBoardRankLabels [60].text = "# "+40; 
					for (int i = 39 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("485000000"))
				{
					for (int i = 0 ; i < 40 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(40), 0);
					leaderBoardRankLabels [60].text = "# "+41; 
					for (int i = 40 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("300000000"))
				{
					for (int i = 0 ; i < 41 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(41), 0);
					leaderBoardRankLabels [60].text = "# "+42; 
					for (int i = 41 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("200000000"))
				{
					for (int i = 0 ; i < 42 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(42), 0);
					leaderBoardRankLabels [60].text = "# "+43; 
					for (int i = 42 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("155000000"))
				{
					for (int i = 0 ; i < 43 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(43), 0);
					leaderBoardRankLabels [60].text = "# "+44; 
					for (int i = 43 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000"))
				{
					for (int i = 0 ; i < 44 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(44), 0);
					leaderBoardRankLabels [60].text = "# "+45; 
					for (int i = 44 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("65000000"))
				{
					for (int i = 0 ; i < 45 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(45), 0);
					leaderBoardRankLabels [60].text = "# "+46; 
					for (int i = 45 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("45000000"))
				{
					for (int i = 0 ; i < 46 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(46), 0);
					leaderBoardRankLabels [60].text = "# "+47; 
					for (int i = 46 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("30000000"))
		{
			for (int i = 0 ; i < 47 ; i++ )
			{ 
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
				leaderBoardRankLabels [i].text = "# "+(i+1); 
			}
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(47), 0);
			leaderBoardRankLabels [60].text = "# "+48; 
			for (int i = 47 ; i < 60 ; i++ )
			{ 
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
				leaderBoardRankLabels [i].text = "# "+(i+2); 
			}
		}
		else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("23000000"))
				{
					for (int i = 0 ; i < 48 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(48), 0);
					leaderBoardRankLabels [60].text = "# "+49; 
					for (int i = 48 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("16000000"))
				{
					for (int i = 0 ; i < 49 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(49), 0);
					leaderBoardRankLabels [60].text = "# "+50; 
					for (int i = 49 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13000000"))
				{
					for (int i = 0 ; i < 50 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(50), 0);
					leaderBoardRankLabels [60].text = "# "+51; 
					for (int i = 50 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000"))
		{
			for (int i = 0 ; i < 51 ; i++ )
			{ 
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
				leaderBoardRankLabels [i].text = "# "+(i+1); 
			}
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(51), 0);
			leaderBoardRankLabels [60].text = "# "+52; 
			for (int i = 51 ; i < 60 ; i++ )
			{ 
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
				leaderBoardRankLabels [i].text = "# "+(i+2); 
			}
		}
		else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6800000"))
				{
					for (int i = 0 ; i < 52 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(52), 0);
					leaderBoardRankLabels [60].text = "# "+53; 
					for (int i = 52 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5100000"))
				{
					for (int i = 0 ; i < 53 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(53), 0);
					leaderBoardRankLabels [60].text = "# "+54; 
					for (int i = 53 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4300000"))
				{
					for (int i = 0 ; i < 54 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(54), 0);
					leaderBoardRankLabels [60].text = "# "+55; 
					for (int i = 54 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
					if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4000000"))
				{
					for (int i = 0 ; i < 55 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(55), 0);
					leaderBoardRankLabels [60].text = "# "+56; 
					for (int i = 55 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2000000"))
				{
					for (int i = 0 ; i < 56 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(56), 0);
					leaderBoardRankLabels [60].text = "# "+57; 
					for (int i = 56 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000"))
				{
					for (int i = 0 ; i < 57 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(57), 0);
					leaderBoardRankLabels [60].text = "# "+58; 
					for (int i = 57 ; i < 60 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
						leaderBoardRankLabels [i].text = "# "+(i+2); 
					}
				}
				else
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000"))
		{
			for (int i = 0 ; i < 58 ; i++ )
			{ 
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
				leaderBoardRankLabels [i].text = "# "+(i+1); 
			}
			LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(58), 0);
			leaderBoardRankLabels [60].text = "# "+59; 
			for (int i = 58 ; i < 60 ; i++ )
			{ 
				LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i+1), 0);
				leaderBoardRankLabels [i].text = "# "+(i+2); 
			}
		}
		else
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("250000"))
				{
					for (int i = 0 ; i < 59 ; i++ )
					{ 
						LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
						leaderBoardRankLabels [i].text = "# "+(i+1); 
					}
					LeaderBoardObjects[60].transform.localPosition = new Vector3 (0, -140*(59), 0);
					leaderBoardRankLabels [60].text = "# "+60; 
					LeaderBoardObjects[59].transform.localPosition = new Vector3 (0, -140*(60), 0);
					leaderBoardRankLabels [59].text = "# "+61; 
		}
		else
		{
				for (int i = 0 ; i < LeaderBoardObjects.Length ; i++ )
				{ 
					LeaderBoardObjects[i].transform.localPosition = new Vector3 (0, -140*(i), 0);
					leaderBoardRankLabels [i].text = "# "+(i+1); 
				}
		}

		
	StartCoroutine(UICenterOnChildfunction());
	}

	/// <summary>
	/// Lets the list centre on the player's row, which the callers switch on, for a second, then
	/// switches the centring off so the list scrolls freely again.
	/// </summary>
	System.Collections.IEnumerator UICenterOnChildfunction()
	{
		yield return new WaitForSeconds(1f);
		LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = false;
	}
}
